using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talvaria.Tests
{
    // Drives the real Form on the test's own thread, and starts stubs/serve for the tests.
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static readonly string Root = FindRoot();

        // Every form lives on this one thread, which pumps its messages: xunit may run a test on
        // another thread than its fixture, and the program's timer and awaits come back to the
        // thread that made the form.
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            var ui = new Thread(() => { foreach (var job in work.GetConsumingEnumerable()) job(); }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public static void Run(Action test)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { test(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                dir = dir.Parent;
            return dir.FullName;
        }

        // The real Form, pointed at the built program so that it reads src/config.txt.
        public static Form Open(string exe = null)
        {
            var form = new Form();
            Set(form, "path", exe ?? Path.Combine(Root, "src", "bin", "Debug", "Talvaria.exe"));
            form.Init();
            form.Show();
            Pump(() => false, 0.3);
            return form;
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, All).GetValue(form);
        }

        // The item names of one of the form's lists (items, itemsDeals, itemsShow), in order.
        public static string[] Names(object form, string list)
        {
            return Get<System.Collections.Generic.List<Item>>(form, list).Select(i => i.name).ToArray();
        }

        public static void Set(object form, string name, object value)
        {
            form.GetType().GetField(name, All).SetValue(form, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, All).Invoke(target, args);
        }

        // Raises an event the way the control itself does (OnPreviewKeyDown, OnMouseDown, ...).
        public static void Raise(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, All).Invoke(control, new object[] { args });
        }

        public static void Key(Control control, Keys keys)
        {
            Raise(control, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(keys));
        }

        public static bool Pump(Func<bool> until, double seconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                if (until())
                    return true;
                Thread.Sleep(20);
            }
            return until();
        }

        public static string Status(Form form)
        {
            return Get<ToolStripLabel>(form, "tsPrgStatus").Text;
        }

        // File > Download items, pumped until the status says `until` (or, for "", until it ends).
        public static void Download(Form form, string until)
        {
            Get<ToolStripMenuItem>(form, "downloadItemsToolStripMenuItem").PerformClick();
            Assert.True(Pump(() => until == "" ? !Get<bool>(form, "isDownloading") : Status(form).Contains(until), 60), Status(form));
        }

        // stubs/serve with a Steam limit; disposing it stops the server.
        public static IDisposable Serve(int limit)
        {
            var serve = Process.Start(new ProcessStartInfo("python3", "stubs/serve --limit " + limit)
            { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true });
            serve.OutputDataReceived += (o, e) => { };
            serve.BeginOutputReadLine();
            Assert.True(Pump(() => Listens(443) && Listens(80), 10), "stubs/serve did not start");
            return new Stopper(serve);
        }

        static bool Listens(int port)
        {
            try
            {
                using (var client = new TcpClient("127.0.0.1", port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        class Stopper : IDisposable
        {
            readonly Process serve;
            public Stopper(Process serve) { this.serve = serve; }
            public void Dispose()
            {
                serve.Kill();
                serve.WaitForExit();
                Pump(() => !Listens(443), 5);
            }
        }
    }
}
