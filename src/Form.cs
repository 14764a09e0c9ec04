/*
 * Runs a borderless window that downloads market data for app 730 from the BitSkins API and the
 * Steam market, ranks items by deal values and lets the user step through them. A download first
 * reads every BitSkins record into items by string searching the response text, then sorts that
 * list by name. It then walks Steam search pages from the highest start offset down and fills in
 * each matching item's Steam price and listing count by binary search. sortBestDeals copies the
 * items that have a positive deal into itemsDeals and itemsShow and orders them; showBestItem and
 * displayItemStats move dealIndex through itemsShow and fill the labels, loading the picture from
 * a disk cache or the Steam listing. Menu check handlers keep each option pair exclusive and
 * re-sort, the search box narrows itemsShow, and a one-second timer shows a countdown while Steam
 * requests are paused.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Threading.Tasks;
using OtpSharp;
using System.Net.Http;

namespace Talvaria
{
    public partial class Form : System.Windows.Forms.Form
    {

        /// <summary>
        /// Every record read from BitSkins, sorted by name with comp at the end of the BitSkins
        /// pass; updateSteamItemAttributes depends on that order for BinarySearch.
        /// </summary>
        private List<Item> items=new List<Item>();
        /// <summary>
        /// Copies of the items that pass the deal filter, in the chosen sort order; this is the
        /// full list that a cleared search or a click in the search box restores itemsShow from.
        /// </summary>
        private List<Item> itemsDeals=new List<Item>();
        /// <summary>
        /// The list the user browses with dealIndex; it holds either the same items as itemsDeals
        /// or a search subset of them.
        /// </summary>
        private List<Item> itemsShow=new List<Item>();
        /// <summary>
        /// Only its Count bounds the image download loop in ProcessDowloadAllImages, whose index is
        /// then used into items.
        /// </summary>
        private List<String> itemsimg=new List<String>();

        /// <summary>
        /// One instance of each comparer is reused for every sort and for the name lookups.
        /// </summary>
        private INameComparer comp = new INameComparer();
        private IStringComparer compstr = new IStringComparer();
        private IDealComparer dealComp = new IDealComparer();
        private IPriceBitskinsComparer priceCompBitskins = new IPriceBitskinsComparer();
        private IPriceSteamComparer priceCompSteam = new IPriceSteamComparer();

        /// <summary>
        /// Created in Form_Load, so takeTime and Form_FormClosed need Load to have run first; its
        /// Elapsed event fires on a thread-pool thread.
        /// </summary>
        private System.Timers.Timer t;

        /// <summary>
        /// Set by readConfigFile; base folder for config.txt, items.csv and the Images/Weapons
        /// picture cache.
        /// </summary>
        DirectoryInfo root_Path;
        /// <summary>
        /// Set by sortBestDeals once it has produced a non-empty ordered list; the next
        /// showBestItem then jumps to one end of the list instead of stepping, and clears it.
        /// </summary>
        private bool updatedDeals = false;
        /// <summary>
        /// True shows prices and balance in dollars; false converts them with dollarToEuro.
        /// </summary>
        private bool dollarOverEuro = true;
        /// <summary>
        /// When true the Steam search URLs leave out the sort_column parameter.
        /// </summary>
        private bool randPriceDownloadOrder=false;
        /// <summary>
        /// Stays true until the Steam pass has entered a wait or finished. While true, the arrow
        /// keys and walk buttons do not reveal itemPanel, Enter does not search, and
        /// DownloadButton_Click reports a Steam error at the end.
        /// </summary>
        private bool firstCycle=true;
        /// <summary>
        /// While true, sortBestDeals only re-sorts itemsShow instead of rebuilding it from items;
        /// callers set it around a single call and reset it right after.
        /// </summary>
        private bool showOnlySearchQuery=false;
        /// <summary>
        /// s and min are the seconds and minutes of the countdown that OnTimeEvent shows.
        /// </summary>
        private int s = 0;
        private int min = 0;
        /// <summary>
        /// Position of the shown item in itemsShow.
        /// </summary>
        private int dealIndex = 0;
        private float balanceInDollar;
        /// <summary>
        /// Dollar to euro factor parsed by extractCurrency; it stays 0 until a rate has been read,
        /// so euro values show as 0 before that.
        /// </summary>
        private float dollarToEuro;
        private string path = Application.ExecutablePath ?? "";
        /// <summary>
        /// Guards DownloadButton_Click against starting a second download while one is running.
        /// </summary>
        private bool isDownloading = false;
        /// <summary>
        /// mouseDown and lastLocation drag the borderless window: the grab point is kept so that
        /// the same point stays under the cursor.
        /// </summary>
        private bool mouseDown;
        private Point lastLocation;

        /// <summary>
        /// Request URLs are built by concatenating this base, an endpoint prefix ending in
        /// api_key=, the key, auth_def and, for item data, gameId.
        /// </summary>
        private String api_url = "https://bitskins.com/api/v1/";
        private String api_key = "";
        private String api_get_acc_balance = "get_account_balance/?api_key=";
        private String api_get_items_data = "get_price_data_for_items_on_sale/?api_key=";

        /// <summary>
        /// Holds "&amp;code=" followed by the latest one-time code; doBSAuth rewrites it before
        /// each BitSkins request, since the code changes every 30 seconds.
        /// </summary>
        private String auth_def = "";
        /// <summary>
        /// Base32 text read from config.txt; doBSAuth decodes it into the one-time code key.
        /// </summary>
        private String secret = "";
        private String gameId = "&app_id=730";//CSGO

        /// <summary>
        /// The controls are built before Init runs, because readConfigFile writes the key text
        /// boxes and Init sets itemImage's size mode.
        /// </summary>
        public Form()
        {
            this.InitializeComponent();
            Init();
        }

        #region Events

        // Timer Init
        private void Form_Load(object sender, EventArgs e)
        {
            // Ticks every 1000 ms once started; only takeTime starts it.
            t = new System.Timers.Timer();
            t.Interval = 1000;
            t.Elapsed += new ElapsedEventHandler(OnTimeEvent);
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the countdown so no further tick tries to Invoke on the closed form.
            t.Stop();
        }


        //Event Handler for Save Btn
        private void Button1_Click(object sender, EventArgs e)
        {
            // Writes the browsed list, in its order, as a ';'-separated file that Excel opens.
            String file = root_Path + "/items.csv";
            List<String> lines = new List<String>();
            lines.Add("Name;BitSkins quantity;Steam quantity;BitSkins price;Steam price;BitSkins average;Deal;Multiplier");
            // Columns follow the header: ammountMK and lowestMK are the Steam values, getDeal1 and
            // getDeal2 fill the deal and multiplier columns.
            foreach (Item item in itemsShow)
                lines.Add(item.name + ";" + item.ammountBS + ";" + item.ammountMK + ";" + item.lowestBS + ";" + item.lowestMK
                    + ";" + item.averageBS + ";" + item.getDeal1() + ";" + item.getDeal2());
            // WriteAllLines replaces any earlier items.csv; UTF-8 keeps the ★ and ™ characters
            // that appear in names.
            System.IO.File.WriteAllLines(file, lines, System.Text.Encoding.UTF8);
            this.tsPrgStatus.Text = "Saved to " + file;
        }
        #endregion


        /// <summary>
        /// AUTHENICATION AND CONFIG
        /// </summary>

        #region Authentication
        //Authentication
        public void doBSAuth()
        {
            // The secret is Base32 text; the code uses a 30 second step, SHA-1 and 6 digits, the
            // usual authenticator settings, computed for the current time.
            byte[] secretKey = Base32.Base32Encoder.Decode(this.secret);
            Totp totp = new Totp(secretKey,  30, OtpHashMode.Sha1, 6, null);          
            string otp = totp.ComputeTotp();
            // Only stores the code; every caller appends auth_def to its URL right after calling
            // this, so the code is current when the request goes out.
            auth_def = "&code=" + otp;
        }

        //reads configfile and gets the secretkey and publickey
        private bool readConfigFile()
        {
            // path is the executable file itself, so the three GetParent calls end two levels
            // above the executable's folder: for /a/b/c/d/app.exe root_Path is /a/b.
            root_Path = Directory.GetParent((Directory.GetParent(Directory.GetParent(path).ToString())).ToString());
            
            // The whole file is read as one string; the values are found by tag search, not by
            // line.
            StreamReader file = new StreamReader(root_Path?.ToString() + "/config.txt");
            String text = file.ReadToEnd();
            file.Dispose();
            file.Close();
            // Each value sits between its tag text and the next '<'. "bitskins-api-key>" is 17
            // characters and "google-auth-key>" is 16, which are the offsets used below. Example:
            // "<bitskins-api-key>abc</bitskins-api-key>" gives the key "abc".
            int keyindex = text.IndexOf("bitskins-api-key>");
            int secretindex = text.IndexOf("google-auth-key>");

            int keyindexEnd = text.IndexOf("<", keyindex);
            int secretindexEnd = text.IndexOf("<", secretindex);
            // Both tags must be found at an index above 0; a tag at the very first character of
            // the file counts as absent.
            if (keyindex > 0 && secretindex > 0)
            {
                string key = text.Substring(keyindex + 17, keyindexEnd - keyindex - 17);
                string sec = text.Substring(secretindex + 16, secretindexEnd - secretindex - 16);
                api_key = key;
                secret = sec;
                // The read-only menu text boxes show the loaded values.
                toolStripTextBox1.Text = key;
                toolStripTextBox2.Text = sec;
                // True only when both values are non-empty; Init contacts BitSkins and the rate
                // service only then.
                if (api_key.Equals("") || secret.Equals(""))
                    return false;
                else
                    return true;
            }
            // Reached when either tag is missing.
            return false;
        }


        public void Init()
        {          
            // Any exception from reading the file or from the network is printed, and the form
            // still opens, with no balance and a rate of 0.
            try
            {
                if (readConfigFile())
                {
                    //readBalance
                    extractBalance();
                    // get value for euro currency
                    extractCurrency();
                }
            }
            catch(Exception e)
            {
                Console.WriteLine("\n"+e.ToString());
            }
            this.itemImage.SizeMode = PictureBoxSizeMode.StretchImage;
        }
        public void extractBalance()
        {          
            // A fresh code is made right before the request because the code is only good for its
            // 30 second step.
            doBSAuth();
            String balanceApiRequest = (api_url) + (api_get_acc_balance) + (this.api_key) + (auth_def);          
            String html2 = getHtml(balanceApiRequest);
            //Hämta balance
            if (html2.IndexOf("available_balance") > 0)
            {
                // The balance is read as the six characters that start 21 past
                // "available_balance"; '.' becomes ',' before float.Parse, so parsing expects a
                // culture whose decimal separator is a comma. Example: "57.210" becomes "57,210"
                // and parses to 57.21.
                int balIndex = html2.IndexOf("available_balance");
                String balTxt = html2.Substring(balIndex + 21, 6);
                balanceInDollar = float.Parse(balTxt.Replace(".", ","));
                // balanceInDollar is kept so the currency toggle can convert it later without a
                // new request.
                this.balanceField.Text = balanceInDollar.ToString() + "$";
            }
        }

        #endregion


        /// <summary>
        /// API EXTRACTION PROCESS
        /// </summary>

        #region Extraction
        public int getItems(string html)
        {
            // Counts "market_hash_name" occurrences, used only for progress. counter starts at 1
            // and also grows on the final miss, so n occurrences return n + 2: three records give
            // 5. A miss gives -1 + 1 = 0, which ends the loop.
            int counter =1;
            int index = 1;
            while (index > 0)
            {
                index =html.IndexOf("market_hash_name",index) + 1;               
                counter++;
            }
            return counter;
        }

        //Fetches from bitskins
        private async Task ProcessDowloadAllImages(IProgress<ExtractionProgressReport> progress)
        {                       
            // The same report object is reused for every Report call.
            var rep = new ExtractionProgressReport();                      
            int index = 0;
            bool catched=false;
            await Task.Run(() =>
            {
                // A failed Steam request leaves index unchanged, so the same item is retried after
                // the wait; only a result of false advances index.
                while (index < itemsimg.Count)
                {                  
                    // extractImage sets itemImage itself and returns true only when a Steam
                    // request failed or an exception occurred.
                    catched = extractImage(items[index].name);
                    if (catched)
                    {
                        rep.statusMessage = "Waiting for Steam... ";
                        progress.Report(rep);
                        // Starts the visible countdown, then blocks this worker thread for 300
                        // seconds before the retry.
                        takeTime(5);
                        Thread.Sleep(5*60*1000);
                        t.Stop();
                    }else
                    {
                        Thread.Sleep(100);
                    index++;
                    rep.statusMessage = "Downloading Images... ";
                    // Example: 40 of 200 done gives 20.
                    rep.percentageComplete = (int)(100f * ((float)index / itemsimg.Count));
                    progress.Report(rep);
                    }
                }
            });


        }

        //Fetches from bitskins
        private async Task ProcessItemExtration(IProgress<ExtractionProgressReport> progress)
        {

            // A Progress created on the UI thread runs its handler there, so the labels are
            // updated on the UI thread although the loop below runs on a worker.
            var rep = new ExtractionProgressReport();
            rep.statusMessage = "Fetching from Bitskins... ";
            progress.Report(rep);
            // The code and request below run on the calling thread before Task.Run; getHtml blocks
            // until the whole response has arrived.
            doBSAuth();
            String req = (api_url) + (api_get_items_data) + (this.api_key) + (auth_def) + (gameId);
            string html = getHtml(req);
            int hashName = 1;
            int hashTot = 0;
            int hashLow = 0;
            int hashAvg = 0;
            int ammountBS = 0;
            int nums = 1;
            float averageBS = 0;
            float lowestBS = 0;
            String name = "";

            await Task.Run(() =>
            {
                // tot is the record count plus 2, used only as the progress denominator.
                int tot = getItems(html);
                rep.percentageComplete = 5;
                rep.statusMessage = "Handling items... ";
                progress.Report(rep);

                // Same termination rule as getItems: each pass starts one past the last
                // "market_hash_name", and a miss turns hashName into 0 and ends the loop.
                while (hashName > 0)
                {

                    //Ta varje nameAddress lägg in i ordning 
                    hashName = html.IndexOf("market_hash_name", hashName) + 1;
                    if (hashName == 0)
                        break;
                    // These searches start at the current record, so they find that record's
                    // fields; the offsets below assume they follow the name in this order.
                    hashTot = html.IndexOf("total_items", hashName);
                    hashLow = html.IndexOf("lowest_price", hashName);
                    hashAvg = html.IndexOf("average_price", hashName);
                    //Denna delen skriver till Items

                    try
                    {
                        // The fixed offsets cut each value out of its quotes and punctuation: the
                        // name runs from hashName + 19 to 12 characters before "total_items", the
                        // quantity from 14 past "total_items" to 11 before "lowest_price", and the
                        // lowest price from 16 past "lowest_price" to 12 before "highest_price".
                        name = html.Substring(hashName + 19, hashTot - (hashName) - (31));
                        ammountBS = int.Parse(html.Substring(hashTot + 14, hashLow - hashTot - 25));
                        // '.' becomes ',' before float.Parse, as for the balance.
                        lowestBS = float.Parse(html.Substring(hashLow + 16, html.IndexOf("highest_price", hashName) - hashLow - 28).Replace('.', ','));

                        // An "average_price" found after this record's "updated_at" belongs to a
                        // later record, so it is used only when it comes first; otherwise the
                        // average is 0. Its value runs from 17 past the key to 22 before
                        // "updated_at".
                        int updatedAt = html.IndexOf("updated_at", hashName);
                        if ((hashAvg > 0) && (hashAvg < updatedAt))
                        {
                            averageBS = float.Parse(html.Substring(hashAvg + 17, (html.IndexOf("updated_at", hashName)) - hashAvg - 39).Replace('.', ','));
                        }
                        else
                            averageBS = 0;

                        // The try block covers the whole record, so a record whose slice fails to
                        // parse is skipped and not added.
                        items.Add(new Item(name, ammountBS, lowestBS, averageBS));

                        // Example with tot = 5: nums goes 2, 3, 4 over three records, giving 41,
                        // 59 and 77 percent; the final report sets 100.
                        rep.percentageComplete = (int)(90f * (++nums / (float)(tot))) + 5;
                        progress.Report(rep);
                    }
                    catch (Exception e) { };

                }

                rep.percentageComplete = 100;
                progress.Report(rep);
                // This name order lets updateSteamItemAttributes find items with BinarySearch; it
                // is in place before the Steam pass starts.
                items.Sort(comp);
                Console.WriteLine("HORA : " + items.Count.ToString());
             
            });
        }
        /// <summary>
        /// Walks the Steam search result pages and copies Steam prices into items; it must run
        /// after ProcessItemExtration, because it looks items up by name in the sorted list.
        /// </summary>
        private async Task ProcessItemExtrationFromSteam(IProgress<ExtractionProgressReport> progress)
        {
            var rep = new ExtractionProgressReport();
            // The first page is fetched only to read total_count, which sets how many pages to
            // walk.
            string fstrequest = "https://steamcommunity.com/market/search/render/?query=&start=0&search_descriptions=0&sort_column=price&sort_dir=price&appid=730&norender=1&count=100";
            string firstHtml = getHtml(fstrequest);
            bool catched = false;
            int index = 0;
            int sz = 0;
            float cycles = 100f;

            // A failed first request leaves index at 0, so the page loop below does not run.
            if (firstHtml.Equals("Error:Agg"))
            {
                catched = true;
            }
            else
            {
                // Reset at the start of every Steam pass. It is cleared once a wait has been entered
                // or the walk has finished.
                firstCycle = true;//firstCycle används bl.a. för att indikera fel i steg2.
                // Only the first 100 characters are searched for the count; extract skips 13
                // characters from the start of "total_count" and stops 2 before "searchdata".
                sz = int.Parse(extract(firstHtml.Substring(0, 100), "total_count", "searchdata", 13, 2,false));

                // Integer division comes first: sz = 1234 gives cycles 13 and index 14, so the
                // loop requests start offsets 1400, 1300 and so on down to 100, one page of 100
                // each.
                cycles = sz / 100 + 1;
                index = (int)(cycles) + 1;
            }
            // With no BitSkins items there is nothing to match, so the walk is skipped and
            // firstCycle keeps its value.
            if (items.Count <= 0)
            {
                Console.WriteLine("Items är fucking noll igen");
                await Task.Run(() =>
                {
                    return;
                });
                return;
            }
            //denna delen hämtar varje item från steam
            await Task.Run(() =>
            {
                while (index > 0)
                {
                    // The two URLs differ only in the sort_column parameter.
                    if (!randPriceDownloadOrder)
                        catched = updateSteamItemAttributes("https://steamcommunity.com/market/search/render/?query=&start=" + (100 * index).ToString() + "&search_descriptions=0&sort_column=price&sort_dir=price&appid=730&norender=1&count=100");
                    else
                        catched = updateSteamItemAttributes("https://steamcommunity.com/market/search/render/?query=&start=" + (100 * index).ToString() + "&search_descriptions=0&sort_dir=price&appid=730&norender=1&count=100");

                    if (catched)//Flyttade hit viktigt!
                    {
                        // A failure on the first page of the walk aborts it; this status text is
                        // what DownloadButton_Click watches for to hide itemPanel and allow a new
                        // download.
                        if (index == ((int)cycles+1))
                        {
                            rep.statusMessage = "Error fetching fr. Steam";
                            Console.WriteLine("Aborting thread steam");
                            rep.percentageComplete = 0;
                            progress.Report(rep);                           
                            return;
                        }
                        // The wait report lets DownloadButton_Click show the results gathered so
                        // far during the pause; index is not changed, so the same page is retried
                        // after the sleep.
                        rep.statusMessage = "Waiting for Steam... ";                      
                        firstCycle = false;
                        progress.Report(rep);
                        takeTime(5);
                        // The countdown from takeTime(5) needs 302 one-second ticks to clear
                        // itself, the same length as this 302000 ms sleep; t.Stop ends it in any
                        // case.
                        Thread.Sleep(302000); // Sleep 5 mins 2 sec.
                        t.Stop();
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100);
                        index--;
                        rep.statusMessage = "Handling items... ";
                        // index / cycles is float division. Example with cycles 13: after the
                        // first page index is 13 and the bar shows 0; at index 0 it shows 100.
                        float perc = 100f * (1 - index / cycles);
                        rep.percentageComplete = (int)(perc);
                        progress.Report(rep);
                    }
                }
                // Clearing firstCycle marks a finished walk; if it is still true when
                // DownloadButton_Click resumes, that handler reports a Steam error.
                firstCycle = false;
                rep.percentageComplete = 100;
                progress.Report(rep);
                return;
            });
        }
        //Ful (onödig)
        public void extractCurrency()
        {
            // Blocks on Result until the rate page has been read; it runs on the UI thread from
            // Init and from the currency toggle.
            HttpClient clientCurr = new HttpClient();
            var responsePageCurr = clientCurr.GetStringAsync("http://www.floatrates.com/daily/usd.json").Result;
            // Takes the 8 characters that start 13 past the first "Euro" and parses them with '.'
            // turned into ','.
            if (responsePageCurr.IndexOf("Euro") > 0)//Kolla om en sida finns
            {
                int eurID = responsePageCurr.IndexOf("Euro");
                string balTxt = responsePageCurr.Substring(eurID + 13, 8);
                this.dollarToEuro = float.Parse(balTxt.Replace(".", ","));
            }
        }

        //Parsar JSON!!!!!!
        public bool updateSteamItemAttributes(string req)
        {
            // Returns true only when the request failed, which the caller treats as a reason to
            // wait and retry the same page.
            string html=getHtml(req);
            if (html.Equals("Error:Agg"))
                return true;            
            int steam_index = 0;
            int steam_indexEnd = 1;
            int ammountSteam = 0;
            // count forces one pass although steam_index starts at 0; after that the loop runs
            // while a further "hash_name" is found.
            bool count =true;
            int itemlist = html.IndexOf("asset_description", steam_index) + 1;
            string filter = html.Substring(0, itemlist);
            while ((steam_index > 0)|count)
            {
                count = false;
                // The + 1 turns a miss into 0, which ends the loop; a hit leaves steam_index one
                // past the match, so the next search moves on.
                steam_index = html.IndexOf("hash_name", steam_index) + 1;
                steam_indexEnd = html.IndexOf("app_name", steam_index);

                if ((steam_index > 0) && (steam_indexEnd > 0))
                {
                    // The slice starts at "hash_name" and ends two characters before the next
                    // "app_name", so it holds one listing's fields.
                    string itemHtml = html.Substring(steam_index - 1, steam_indexEnd - (steam_index) - 1);
                    // Listings whose slice contains "market_actions" are skipped and not counted.
                    if (!itemHtml.Contains("market_actions"))//Kolla om item har en CAIS funktion (AKA köbar)
                    {
                        ammountSteam++;
                        // The price runs from 19 past "sell_price_text" to 3 before "app_icon",
                        // with commas dropped and '.' turned into ','; the name runs from 12 past
                        // "hash_name" to 3 before "sell_listings"; the count runs from 15 past
                        // "sell_listings" to 2 before "sell_price".
                        string price = extract(itemHtml, "sell_price_text", "app_icon", 19, 3,true);
                        string itemName = extract(itemHtml, "hash_name", "sell_listings", 12, 3,false);
                        string numItms = extract(itemHtml, "sell_listings", "sell_price", 15, 2,false);
                        // extract returns text beginning with "ERROR:" when a tag is missing, and
                        // Parse throws on it; nothing in this method catches that.
                        float priceF = float.Parse(price);//Hämta data från listningen
                        int numIntems = int.Parse(numItms);

                        itemName = itemName.Replace("\\u2605", "★");
                        itemName = itemName.Replace("\\u2122", "™");
                        itemName = itemName.Replace("\\u9f8d\\u738b", "龍王");
                        // continue returns to the loop test, so Graffiti listings are counted in
                        // ammountSteam but never matched.
                        if (itemName.Contains("Graffiti"))
                        {                                                    
                            continue;
                        }
                        // BinarySearch needs items sorted with this same comp, done at the end of
                        // ProcessItemExtration; a name that is not present gives a negative index
                        // and the listing is ignored.
                        int index = items.BinarySearch(new Item(itemName, 0, 0, 0), comp);                       
                        if (index >= 0)
                        {
                            // Only lowestMK and ammountMK come from Steam; a later page overwrites
                            // earlier values for the same name.
                            items[index].lowestMK = priceF;
                            items[index].ammountMK = numIntems;
                        }                      
                    }
                }              
            }
            return false;
        }
        //FULT.
        public string extract(string itemHtml,string tagStart,string tagEnd,int sttOff,int endOff,bool isFloat)
        {
            // Ta bort substring så att vi börjar bearbeta från början av itemboxen
            itemHtml = " " + itemHtml;

            // The space prepended above shifts every index by one, so a tag at the very start
            // still gives an index above 0 and passes the test below.
            int priceIndex = itemHtml.IndexOf(tagStart);
            int priceIndexEnd = itemHtml.IndexOf(tagEnd, priceIndex);
            string txt = "null";
            if ((priceIndex > 0) && (priceIndexEnd > 0))
            {
                // Takes the text from sttOff characters past the start of tagStart up to endOff
                // characters before tagEnd. Example: in "total_count":1234,"searchdata" with 13
                // and 2 the result is 1234.
                txt = itemHtml.Substring(priceIndex + sttOff, priceIndexEnd - endOff - (priceIndex + sttOff));
                if (isFloat)//Initially used for prices
                {
                    // Thousands commas are removed before the decimal point becomes a comma:
                    // "1,234.56" turns into "1234,56".
                    txt = txt.Replace(",", "");
                    txt = txt.Replace(".", ",");
                }
            }
            else
                txt = "ERROR:" + priceIndex.ToString() + "  " + priceIndexEnd.ToString();


            return txt;
        }

        /// <summary>
        /// Sets itemImage to the picture for the given name, taken from the Images/Weapons cache
        /// under root_Path or downloaded from the Steam listing page and cached there; the result
        /// tells callers whether to pause.
        /// </summary>
        public bool extractImage(String itemName)
        {
            // Spaces, '|', '(' and ')' are percent-encoded so the name serves both as part of a
            // Steam listing URL and as the cached file name.
            String name = itemName.Replace(" ", "%20");
            name = name.Replace("|", "%7C");
            name = name.Replace("(", "%28");
            name = name.Replace(")", "%29");
            // The five wear suffixes in encoded form; the index of the one found in the name goes
            // into curIndex, and index 2 is the variant fetched when no cached picture exists.
            string[] split = new[] { "%28Battle-Scarred%29", "%28Field-Tested%29", "%28Factory%20New%29", "%28Well-Worn%29", "%28Minimal%20Wear%29" };
            bool hasWear = false;
            // 10 stands for no wear suffix found.
            int curIndex = 10;
           
            for (int i = 0; i < 5; i++)//Ln & wear
            {
                if (name.Contains(split[i]))
                {
                    hasWear = true;
                    curIndex = i;
                }

                // StatTrak is removed so all variants share one cached picture: after a leading ★
                // the space before StatTrak goes, otherwise the space after it. The check runs in
                // all five passes but only changes the name the first time.
                if (name.Contains("★%20StatTrak™%20"))
                {
                    name = name.Replace("%20StatTrak™", string.Empty);
                }
                else if (name.Contains("StatTrak™%20"))
                {
                    name = name.Replace("StatTrak™%20", string.Empty);
                }

            }
     
            try
            {
                if (hasWear && curIndex != 10)//Has wear
                {
                    bool foundOnDisk = false;
                    // newName is the name without its wear suffix; a cached picture of any wear of
                    // the same item is accepted, tried in split order.
                    string newName = name.Replace(split[curIndex], "");

                    for (int i = 0; i < 5; i++)//APPLY WEAR Factory New
                    {
                        if (System.IO.File.Exists(root_Path + "/Images/Weapons/" + newName + split[i] + ".png"))
                        {

                            name = newName + split[i];
                            foundOnDisk = true;
                            this.itemImage.BackgroundImage = Image.FromFile(root_Path + "/Images/Weapons/" + name + ".png");
                            // false tells callers that no pause is needed; the fallback icon cases
                            // below return false too.
                            return false;
                        }
                    }
                    if (!foundOnDisk)
                    {
                        //WHEN RECIVES NEW GUN; FETCHES IMAGE
                        name = newName + split[2];
                        string request = "https://steamcommunity.com/market/listings/730/" + name;
                        string listingHtml = getHtml(request);
                        // A failed request shows the fallback icon and returns true, which makes
                        // ProcessDowloadAllImages wait before retrying.
                        if (listingHtml.Equals("Error:Agg"))
                        {
                            this.itemImage.BackgroundImage = new System.Drawing.Bitmap(Talvaria.Properties.Resources.missingicon);
                            return true;
                        }
                        // The image URL is cut from the listing page: first the block between
                        // "market_listing_largeimage" and "largeiteminfo", then within it the text
                        // between "<img src=" and " alt=", dropping the tag text and the quote on
                        // each side.
                        int linkIndex = listingHtml.IndexOf("market_listing_largeimage");
                        int linkIndexEnd = listingHtml.IndexOf("largeiteminfo");
                        if ((linkIndex > 0) && (linkIndexEnd > 0))
                        {
                            string imageLink = listingHtml.Substring(linkIndex, linkIndexEnd - linkIndex);
                            linkIndex = imageLink.IndexOf("<img src=");
                            linkIndexEnd = imageLink.IndexOf(" alt=");
                            if ((linkIndex > 0) && (linkIndexEnd > 0))//Kolla om så att ingen error uppstår
                            {
                                imageLink = imageLink.Substring(linkIndex + 10, linkIndexEnd - linkIndex - 11);

                                try
                                {
                                    using (WebClient webClient = new WebClient())
                                    {
                                        // A failed download shows the fallback icon and is only
                                        // printed; the method still returns false then.
                                        webClient.DownloadFile(new Uri(imageLink), @root_Path + "/Images/Weapons/" + name + ".png");
                                        this.itemImage.BackgroundImage = Image.FromFile(root_Path + "/Images/Weapons/" + name + ".png");//Om inte redan lagd i listan
                                    }    
                                }
                                catch (Exception e)
                                {
                                    this.itemImage.BackgroundImage = new System.Drawing.Bitmap(Talvaria.Properties.Resources.missingicon);//Om inte redan lagd i listan
                                    Console.WriteLine("Exception Error: -> " + e.Message);
                                }
                            }
                        }
                    }
                }
                else//Has no Wear
                {
                    // Names without a wear suffix that contain Graffiti get the fallback icon
                    // without any request.
                    if (name.Contains("Graffiti"))
                    {
                        this.itemImage.BackgroundImage = new System.Drawing.Bitmap(Talvaria.Properties.Resources.missingicon);
                        return false;
                    }
                    if (System.IO.File.Exists(root_Path + "/Images/Weapons/" + name + ".png"))
                    {
                        this.itemImage.BackgroundImage = Image.FromFile(root_Path + "/Images/Weapons/" + name + ".png");//Om inte redan lagd i listan                      
                    }
                    else
                    {
                        string request = "https://steamcommunity.com/market/listings/730/" + name;
                        //Denna rad har gärna flera delar 
                        string listingHtml = getHtml(request);

                        if (listingHtml.Equals("Error:Agg"))
                        {
                            this.itemImage.BackgroundImage = new System.Drawing.Bitmap(Talvaria.Properties.Resources.missingicon);
                            return true;
                        }
                        int linkIndex = listingHtml.IndexOf("market_listing_largeimage");
                        int linkIndexEnd = listingHtml.IndexOf("largeiteminfo");
                        if ((linkIndex > 0) && (linkIndexEnd > 0))
                            {
                            string imageLink = listingHtml.Substring(linkIndex, linkIndexEnd - linkIndex);
                            linkIndex = imageLink.IndexOf("<img src=");
                            linkIndexEnd = imageLink.IndexOf(" alt=");
                                if ((linkIndex > 0) && (linkIndexEnd > 0))//Kolla om så att ingen error uppstår
                                {
                                imageLink = imageLink.Substring(linkIndex + 10, linkIndexEnd - linkIndex - 11);

                                    try
                                    {
                                        using (WebClient webClient = new WebClient())
                                        {
                                            webClient.DownloadFile(new Uri(imageLink), @root_Path + "/Images/Weapons/" + name + ".png");
                                            this.itemImage.BackgroundImage = Image.FromFile(root_Path + "/Images/Weapons/" + name + ".png");//Om inte redan lagd i listan
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        this.itemImage.BackgroundImage = new System.Drawing.Bitmap(Talvaria.Properties.Resources.missingicon);//Om inte redan lagd i listan
                                        Console.WriteLine("Exception Error: -> " + e.Message);
                                    }
                                }
                            }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                // Any other exception, such as a cached file that cannot be read, returns true,
                // which callers treat as a reason to wait.
                return true;
            }
        }
        /// <summary>
        /// Each call makes its own HttpClient and blocks on Result until the whole body has
        /// arrived.
        /// </summary>
        public String getHtml(string url)
        {
            string html="";
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    html = client.GetStringAsync(url).Result;
                }
            }
            catch (AggregateException ex)
            {
                // Request failures surface from Result as AggregateException; the text "Error:Agg"
                // is the marker every caller compares against, while other exception types
                // propagate.
                html = "Error:Agg";
                Console.WriteLine("AggEX:"+ex.Message);
            }
            return html;
        }

        #endregion


        // PRINT TEST!
        public void printItems()
        {
            // Writes every item with its BitSkins and Steam fields and both deal values to the
            // console after each download.
            Console.WriteLine("printall");
            for (int i = 0; i <= items.Count-1; i++)
                Console.WriteLine((i).ToString()+" -> {" + items[i].name + "}  AmmountBS{"
                    + items[i].ammountBS.ToString() + "}  AmmountMK{" + items[i].ammountMK.ToString()
                    + "}  LowestBS{" + items[i].lowestBS.ToString() + "}  LowestMK{"
                    + items[i].lowestMK.ToString() + "}  AverageBS{" + items[i].averageBS.ToString()
                    + "}  Deal1{"+ items[i].getDeal1().ToString() + "}  Deal2{" + items[i].getDeal2().ToString() + "}");
        }

        /// <summary>
        /// With updatedDeals set, increase is ignored: it jumps to index 0 when Descending is
        /// checked and to the last index when Ascending is. The comparers alone fix the order; the
        /// direction only picks the starting end. Otherwise it steps one place.
        /// </summary>
        public void showBestItem(bool increase)
        {
            if (updatedDeals)
            {
                if (itemsShow.Count > 0)
                {
                    updatedDeals = false;
                    if (tsSortByDesc.Checked)
                    {
                        dealIndex = 0;
                        displayItemStats(itemsShow[dealIndex]);
                    }
                    else if (tsSortByAsc.Checked)
                    {
                        dealIndex = itemsShow.Count - 1;
                        displayItemStats(itemsShow[dealIndex]);
                    }
                }
            }
            else
            {
                // At either end the step does nothing. Example with 5 shown items: from dealIndex
                // 4 an increase does nothing, and from 0 a decrease does nothing.
                if ((!increase) && (itemsShow.Count > 0) && (dealIndex > 0))
                    displayItemStats(itemsShow[--dealIndex]);
                else
                {
                    if ((increase) && (itemsShow.Count > 0) && (dealIndex < itemsShow.Count-1))
                        displayItemStats(itemsShow[++dealIndex]);
                }
            }
        }      
        

        /// <summary>
        /// Awaiting each pass keeps the window responsive while the work runs; isDownloading blocks
        /// a second start until the end or a Steam error report.
        /// </summary>
        private async void DownloadButton_Click(object sender, EventArgs e)
        {
            if (!this.isDownloading)
            {
                this.isDownloading = true;
                // items is emptied before the BitSkins pass refills it; itemsShow and itemsDeals
                // keep the previous results until the next sortBestDeals.
                items.Clear();
                var progress = new Progress<ExtractionProgressReport>();
                Console.WriteLine("Starn new bitskins");
                progress.ProgressChanged += (o, report) =>
                {
                    this.tsPrgStatus.Text = report.statusMessage+string.Format("{0}%", report.percentageComplete);
                    this.tsProgressBar.Value = report.percentageComplete;
                };                      
                     await   ProcessItemExtration(progress);
                Console.WriteLine("DONER1");                  
                var progress2 = new Progress<ExtractionProgressReport>();
                progress2.ProgressChanged += (o, report) =>
            {
                this.tsPrgStatus.Text =  report.statusMessage + string.Format("{0}%", report.percentageComplete);                  
                this.tsProgressBar.Value = report.percentageComplete;

                // Matches the wait report of ProcessItemExtrationFromSteam, which comes only after
                // at least one page or the first failure; the results gathered so far are sorted
                // and shown during the pause.
                if ((report.statusMessage != null)&&(report.statusMessage.Contains("aiting for Steam")))//is in second cycle and it has loaded properly
                    {
                        sortBestDeals();
                        showBestItem(true);
                        this.itemPanel.Visible = true;
                    }

                // Matches the abort report: downloading is allowed again from inside this handler
                // and the item panel is hidden.
                if ((report.statusMessage != null) && (report.statusMessage.Contains("ror fetching fr. Ste")))//is in second cycle and it has loaded properly
                    {
                        this.isDownloading = false;
                        this.tsPrgStatus.Text = "Error fetching fr. Steam";
                        this.itemPanel.Visible = false;
                    }
                };

                    await ProcessItemExtrationFromSteam(progress2);
                    Console.WriteLine("DONER2");

                this.tsPrgStatus.Text = "";
                this.tsProgressBar.Value = 0;

                // Still true means the walk neither paused nor finished during this download.
                if (firstCycle == true)
                {
                    this.tsPrgStatus.Text = "Error fetching fr. Steam";
                }
                // Set so the following showBestItem jumps to an end of the new list instead of
                // stepping from the old dealIndex.
                updatedDeals = true;
                sortBestDeals();
                showBestItem(true);
                printItems();
                this.isDownloading = false; return;
            }
        }


        //DEALS
        public void sortBestDeals()
        {
            //denna delen gör så att hela listan läggs i itemsShow,
            if (!showOnlySearchQuery)
            {
                // With an empty items list nothing is rebuilt and the previous lists remain.
                if (items.Count > 0)
                {

                    itemsDeals = new List<Item>();
                    itemsShow = new List<Item>();
                    Console.WriteLine("slumpek "+items.Count.ToString());
                    for (int i = 0; i < items.Count; i++)
                    {

                        // Only items with a positive, non-NaN first deal value are kept, and with
                        // the Below average filter only those priced below their average. Copies
                        // are stored, so later changes to items do not reach the shown list.
                        if ((items[i].getDeal1() > 0) && (!Single.IsNaN(items[i].getDeal1()))
                            && (!bavgFilter.Checked || items[i].lowestBS < items[i].averageBS))
                        {
                            itemsDeals.Add(new Item(items[i]));
                        }
                    }
                    // itemsShow gets its own list of the same copies, so a search can narrow
                    // itemsShow while itemsDeals keeps the full set.
                    itemsShow = itemsDeals.ToList();
                }
            }
            if (itemsShow.Count > 0)
            {
                if (tsSortByDeals.Checked)
                {
                    Console.WriteLine("Sort Deals");
                    // Both lists are sorted the same way, so restoring itemsShow from itemsDeals
                    // keeps the current order.
                    itemsShow.Sort(dealComp);
                    itemsDeals.Sort(dealComp);
                }
                else if (tsSortByPrice.Checked)
                {
                    Console.WriteLine("Sort Price");
                    if (tsSortByPriceTalvaria.Checked)
                    {
                        Console.WriteLine(" by bitskins");
                        itemsShow.Sort(priceCompBitskins);
                        itemsDeals.Sort(priceCompBitskins);
                    }
                    else if (tsSortByPriceSteam.Checked)
                    {
                        Console.WriteLine(" by steam");
                        itemsShow.Sort(priceCompSteam);
                        itemsDeals.Sort(priceCompSteam);
                    }
                }
                // Only set when there is something to show; showBestItem reads it and clears it.
                updatedDeals = true;
            }
       }

        //Link to Bitskins
        private void BSlink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The shown name is encoded as in extractImage, then %20 is turned into '+' for the
            // query string; Process.Start hands the URL to the system to open.
            String lnk = this.itemNameField.Text.Replace(" ", "%20");
            lnk = lnk.Replace("|", "%7C");
            lnk = lnk.Replace("(", "%28");
            lnk = lnk.Replace(")", "%29");
            lnk = lnk.Replace("%20", "+");
            System.Diagnostics.Process.Start
                ("https://bitskins.com/?market_hash_name="
                + lnk + "&appid=730&is_stattrak=0&has_stickers=0&is_souvenir=0&show_trade_delayed_items=0&sort_by=price&order=asc");
        }

        //Link to Steam Marketplace
        private void MKlink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The Steam listing URL keeps %20 for spaces.
            String lnk = this.itemNameField.Text.Replace(" ", "%20");
            lnk = lnk.Replace("|", "%7C");
            lnk = lnk.Replace("(", "%28");
            lnk = lnk.Replace(")", "%29");
            System.Diagnostics.Process.Start("https://steamcommunity.com/market/listings/730/" + lnk);
        }

        

        /// <summary>
        /// Steps forward; the item panel is only revealed once firstCycle is false.
        /// </summary>
        private void RightWalk_Click(object sender, EventArgs e)
        {
            showBestItem(true);
            if (!firstCycle)
                this.itemPanel.Visible = true;//pekar den vänster man valt

        }

        private void LeftWalk_Click(object sender, EventArgs e)
        {
            showBestItem(false);
            if(!firstCycle)
                this.itemPanel.Visible = true;//pekar den vänster man valt
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the Steam listing first, then the BitSkins search, each built as in the two
            // link handlers above.
            String lnk = this.itemNameField.Text.Replace(" ", "%20");
            lnk = lnk.Replace("|", "%7C");
            lnk = lnk.Replace("(", "%28");
            lnk = lnk.Replace(")", "%29");
            String lnk2 = "https://steamcommunity.com/market/listings/730/" + lnk;
            lnk = lnk.Replace("%20", "+");
            String lnk1 = "https://bitskins.com/?market_hash_name="
                + lnk + "&appid=730&is_stattrak=0&has_stickers=0&is_souvenir=0&show_trade_delayed_items=0&sort_by=price&order=asc";

            System.Diagnostics.Process.Start(lnk2);
            System.Diagnostics.Process.Start(lnk1);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Exit closes the form, whose FormClosed handler stops the timer.
            Application.Exit();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #region Move Window
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the cursor position within the form; moving then shifts the form by the
            // cursor's travel. Example: grabbed at (10, 5) with the cursor moving to (15, 5), the
            // form moves 5 pixels right.
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                this.Location = new Point(
                    (this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);
                // Update repaints at once so the window follows the cursor while dragging.
                this.Update();
            }
        }

        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }
        
        private void PanelTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Same dragging for the top panel; its coordinates are relative to the panel, and only
            // differences between them are used.
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void PanelTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                this.Location = new Point(
                    (this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);
                this.Update();
            }
        }

        private void PanelTop_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }
        #endregion

        #region Walk
        private void Walk_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // IsInputKey makes the arrow keys reach this handler instead of moving focus; nearly
            // every control uses this handler, so arrows work wherever focus is.
            e.IsInputKey = true;
            if (e.KeyCode == Keys.Right)
            {
                if (!firstCycle)
                {
                    // Ctrl+Right sets dealIndex to one before the last, so the step below lands on
                    // the last item; Ctrl+Left sets it to 1 so the step lands on 0. Example: 10
                    // items gives 8, then 9. A pending updatedDeals jump overrides either.
                    if (e.Control) dealIndex = itemsShow.Count - 2;
                    this.itemPanel.Visible = true;//pekar den vänster man valt
                }
                showBestItem(true);
            }
            else if (e.KeyCode == Keys.Left)
            {
                if (!firstCycle)
                {
                    if (e.Control) dealIndex = 1;
                    this.itemPanel.Visible = true;//pekar den vänster man valt
                }
                showBestItem(false);
            }
            
        }
        #endregion
        private void TsSortByDeals_CheckStateChanged(object sender, EventArgs e)
        {
            // Each menu pair works like a radio group: checking one unchecks its partner, and
            // unchecking the checked one re-checks it unless the partner is checked. Setting
            // Checked raises the partner's handler, which finds itself unchecked with this one
            // checked and does nothing.
            if (tsSortByDeals.Checked == true)
            {
                // Clearing the search text and re-sorting rebuilds itemsShow from all items,
                // dropping any search subset.
                this.searchField.Text = "";
                this.searchRes.Text = "";
                sortBestDeals();
                if (tsSortByDesc.Checked)
                    showBestItem(true);
                else if (tsSortByAsc.Checked)
                    showBestItem(false);

                // Price is unchecked after the sort, which is fine because sortBestDeals tests
                // Deals first.
                tsSortByPrice.Checked = false;
            }
            else
            {
                if (!tsSortByPrice.Checked)
                    tsSortByDeals.Checked = true;
            }          

        }

        private void TsSortByPrice_CheckStateChanged(object sender, EventArgs e)
        {
            if (tsSortByPrice.Checked == true)
            {
                // Deals is unchecked before sorting, so sortBestDeals takes the price branch.
                tsSortByDeals.Checked = false;
                this.searchField.Text = "";
                this.searchRes.Text = "";
                sortBestDeals();
                if (tsSortByDesc.Checked)
                    showBestItem(true);
                else if (tsSortByAsc.Checked)
                    showBestItem(false);
            }
            else
            {
                if (!tsSortByDeals.Checked)
                    tsSortByPrice.Checked = true;
            }

        }

        //Deals and Price | Descending
        private void DescendingToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking Descending re-sorts and jumps to index 0; Ascending is unchecked
            // afterwards.
            if (tsSortByDesc.Checked == true)
            {
                this.searchField.Text = "";
                this.searchRes.Text = "";
                sortBestDeals();
                showBestItem(true);
                tsSortByAsc.Checked = false;
            }
            else
            {
                if (!tsSortByAsc.Checked)
                    tsSortByDesc.Checked = true;
            }
        }
        //Deals and Price | Ascending
        private void AscendingToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            if (tsSortByAsc.Checked == true)
            {
                // Descending is unchecked first, so showBestItem sees Ascending checked and jumps
                // to the last item.
                tsSortByDesc.Checked = false;
                this.searchField.Text = "";
                this.searchRes.Text = "";
                sortBestDeals();
                showBestItem(false);
            }
            else
            {
                if (!tsSortByDesc.Checked)
                    tsSortByAsc.Checked = true;
            }
        }
        public void displayItemStats(Item item)
        {
            //Kanske använda textbox efter allt
            this.itemNameField.Text = item.name;
            // The old picture is disposed only when extractImage replaced it, so an image that is
            // still shown is never disposed.
            Image oldImage = this.itemImage.BackgroundImage;
            // The result is ignored here; on failure itemImage already holds the fallback icon.
            extractImage(item.name);
            if (oldImage != this.itemImage.BackgroundImage)
                oldImage?.Dispose();

            //Konvertera vid currency byte
            if (dollarOverEuro)
            {
                this.fieldPriceBS.Text = item.lowestBS.ToString() + "$";
                this.fieldPriceMK.Text = item.lowestMK.ToString() + "$";
                this.fieldAvgBS.Text = item.averageBS.ToString() + "$";
            }
            else
            {
                // Euro values are truncated, not rounded, to two decimals. Example: 10.00 at a
                // rate of 0.9234 gives 9.234, times 100 is 923.4, truncated to 923, shown as 9.23.
                float bsPrice = (item.lowestBS) * (dollarToEuro);
                float mkPrice = (item.lowestMK) * (dollarToEuro);
                float avgPrice = (item.averageBS) * (dollarToEuro);
                bsPrice = (float)((Math.Truncate(bsPrice * 100.00)) / 100.00f);
                mkPrice = (float)((Math.Truncate(mkPrice * 100.00)) / 100.00f);
                avgPrice = (float)((Math.Truncate(avgPrice * 100.00)) / 100.00f);
                this.fieldPriceBS.Text = bsPrice.ToString() + "€";
                this.fieldPriceMK.Text = mkPrice.ToString() + "€";
                this.fieldAvgBS.Text = avgPrice.ToString() + "€";
            }

            this.fieldQuantityBS.Text = item.ammountBS.ToString() + "st";
            this.fieldQuantityMK.Text = item.ammountMK.ToString() + "st";

            // The first deal keeps two decimals and is shown as a percent: 0.12345 becomes 0.12
            // and shows as 12%. The second is shown as a multiplier: 1.4567 shows as x1.45.
            this.fieldDealsBS.Text = String.Format("{0}%", 100 * (Math.Truncate((item.getDeal1()) * 100.00) / 100));
            this.fieldDealsMK.Text = String.Format("x{0}",  Math.Truncate((item.getDeal2()) * 100.00) / 100);
        }

        private void TsSortByPriceTalvaria_CheckStateChanged(object sender, EventArgs e)
        {
            if (tsSortByPriceTalvaria.Checked == true)
            {
                // Choosing a market sorts by price (Mono checks no item that has a submenu).
                tsSortByPrice.Checked = true;
                sortBestDeals();
                this.searchField.Text = "";
                this.searchRes.Text = "";
                if (tsSortByDesc.Checked)
                    showBestItem(true);
                else if (tsSortByAsc.Checked)
                    showBestItem(false);

                // The Steam choice is unchecked last; its handler sees this item checked and
                // returns, so tsSortByPriceTalvaria selects priceCompBitskins in sortBestDeals.
                tsSortByPriceSteam.Checked = false;
            }
            else
            {
                if (!tsSortByPriceSteam.Checked)
                    tsSortByPriceTalvaria.Checked = true;
            }
        }

        private void TsSortByPriceSteam_CheckStateChanged(object sender, EventArgs e)
        {
            if (tsSortByPriceSteam.Checked == true)
            {
                // When Price was unchecked, checking it below runs its handler, which sorts and
                // shows once before this handler does so again.
                tsSortByPriceTalvaria.Checked = false;
                tsSortByPrice.Checked = true;
                sortBestDeals();
                this.searchField.Text = "";
                this.searchRes.Text = "";
                if (tsSortByDesc.Checked)
                    showBestItem(true);
                else if (tsSortByAsc.Checked)
                    showBestItem(false);
            }
            else
            {
                if (!tsSortByPriceTalvaria.Checked)
                    tsSortByPriceSteam.Checked = true;
            }
        }

        

        private void TsUpdateBalance_Click(object sender, EventArgs e)
        {
            // Fetches a new code and balance; extractBalance shows the result in dollars even
            // while euros are selected.
            extractBalance();
        }

        private void ToggleCurrencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The rate is fetched again on every toggle, blocking the UI thread during the
            // request.
            extractCurrency();
            dollarOverEuro = !dollarOverEuro;
            if (dollarOverEuro)
            {
                this.balanceField.Text = balanceInDollar.ToString() + "$";
            }
            else
            {
                // The euro balance is truncated to four decimals: 100 at 0.9234 gives 92.34.
                float bal=(float)((Math.Truncate((balanceInDollar * dollarToEuro) * 10000.00)) / 10000.00f);
                this.balanceField.Text = bal.ToString() + "€";
            }
            if (itemsShow.Count > 0)
            {
                // Redraws the current item in the new currency.
                displayItemStats(itemsShow[dealIndex]);
            }
        }

        private void LowestPriceToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            if (lowestPriceToolStripMenuItem.Checked)
            {
                // randPriceDownloadOrder is read at each Steam page request, so a change takes
                // effect even during a walk.
                randPriceDownloadOrder = false;
                randomToolStripMenuItem.Checked = false;
            }
            else
            {
                if (!randomToolStripMenuItem.Checked)
                    lowestPriceToolStripMenuItem.Checked = true;
            }         
        }

        private void RandomToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            if (randomToolStripMenuItem.Checked)
            {
                // Makes the Steam page requests omit sort_column from the next page on.
                randPriceDownloadOrder = true;
                lowestPriceToolStripMenuItem.Checked = false;
            }
            else
            {
                if (!lowestPriceToolStripMenuItem.Checked)
                    randomToolStripMenuItem.Checked = true;
            }
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            Console.WriteLine("searchbtn");
            // A trailing space is appended so the last word also ends in a space. Example: "ak
            // red" gives the words "ak" and "red".
            String query = this.searchField.Text+" ";

            List<int> foundIndexes = new List<int>();

            if ((this.searchField.Text == null) || this.searchField.Text.Equals(""))
            {
                this.searchRes.Text = "Can't be empty.";
                return;
            }

            String subString = query;
            // The split stops at a space in position 0, so a leading space yields no words and
            // then every name matches.
            List<string> querys = new List<string>();

            //Put each word in a list seperated by whitespaces.
            while (subString.IndexOf(" ") > 0)
            {
                querys.Add(subString.Substring(0, subString.IndexOf(" ")));
                subString = subString.Substring(subString.IndexOf(" ")+1);
            }
            Console.WriteLine("\n1f");
            //search in itemsShow for names that contain the words in the list querys
            for (int i = 0; i < itemsShow.Count; i++)
            {
                int c = 0;
                bool same = true;
                while(c < querys.Count)
                {
                    // The comparison ignores case, and an item matches only when its name contains
                    // every word.
                    if (!itemsShow[i].name.ToUpperInvariant().Contains(querys[c].ToUpperInvariant()))
                        same = false;
                    c++;
                }
                if (same)
                {
                    foundIndexes.Add(i);
                }
            }
            Console.WriteLine("2f");
            //checks if anything has been found, 
            if (foundIndexes.Count > 0)
            {
                Console.WriteLine("3f");
                this.searchRes.Text = "Found " + foundIndexes.Count.ToString() + " results.";
                // Runs while showOnlySearchQuery is still false, so itemsShow is rebuilt from the
                // whole item list. foundIndexes refer to the searched list, kept as searched.
                List<Item> searched = itemsShow;
                sortBestDeals();
                List<Item> tmpList = new List<Item>();

                // foundIndexes are positions in the list as it was searched, so the items are read
                // from searched, not from the rebuilt itemsShow.
                for(int i=0; i < foundIndexes.Count; i++)
                {
                    tmpList.Add(searched[foundIndexes[i]]);
                }
                foundIndexes.Clear();
                itemsShow=tmpList.ToList();
                // Set to true so the next sortBestDeals only re-sorts the filtered itemsShow
                // instead of rebuilding it from all items, then reset to false below.
                showOnlySearchQuery = true;
                // With the flag set, sortBestDeals only orders the found items, and showBestItem
                // jumps to the first or last of them.
                sortBestDeals();
                showBestItem(true);
                showOnlySearchQuery = false;
            }
            else
            {
                this.searchRes.Text = "Nothing found.";
            }
            newtext = false;
        }

        private void CleanSearchField_Click(object sender, EventArgs e)
        {
            // Restores the full deal list. The flag keeps sortBestDeals from rebuilding, so only
            // the chosen order is applied; then it is reset as SearchButton_Click does.
            showOnlySearchQuery = true;
            // itemsDeals keeps the full filtered list in the current order, so a copy of it undoes
            // the search.
            itemsShow = itemsDeals.ToList();
            sortBestDeals();
            showBestItem(true);
            showOnlySearchQuery = false;
       
            this.searchField.Text = "";
            this.searchRes.Text = "";
        }

        private void SearchField_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            e.IsInputKey=true;
            // Enter searches only once the Steam pass has paused or finished; every key is then
            // passed on to Walk_PreviewKeyDown, so arrows browse while the box has focus.
            if ((e.KeyCode == Keys.Return && (!firstCycle)))
            {
                SearchButton_Click(sender, e);
            }
            Walk_PreviewKeyDown(sender, e);
        }


        private void SearchField_Click(object sender, EventArgs e)
        {
            // Clicking the box resets itemsShow to the full deal list without redrawing, and
            // dealIndex keeps its value.
            itemsShow = itemsDeals.ToList();
        }
        private bool newtext = false;

        private void SearchField_TextChanged(object sender, EventArgs e)
        {
            newtext = true;
        }

        private void BavgFilter_CheckStateChanged(object sender, EventArgs e)
        {
            // With this filter checked, sortBestDeals keeps only items whose lowestBS is below
            // their averageBS.
            if (this.bavgFilter.Checked == true)
            {
                this.normalFilter.Checked = false;
                this.searchField.Text = "";
                this.searchRes.Text = "";
                sortBestDeals();
                if (tsSortByDesc.Checked)
                    showBestItem(true);
                else if (tsSortByAsc.Checked)
                    showBestItem(false);
            }
            else
            {
                if (!this.normalFilter.Checked)
                    this.bavgFilter.Checked = true;
            }
        }

        private void NormalFilter_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.normalFilter.Checked == true)
            {
                // The normal filter drops the below-average condition, so every item with a
                // positive deal is kept again.
                this.bavgFilter.Checked = false;
                this.searchField.Text = "";
                this.searchRes.Text = "";
                sortBestDeals();
                if (tsSortByDesc.Checked)
                    showBestItem(true);
                else if (tsSortByAsc.Checked)
                    showBestItem(false);
            }
            else
            {
                if (!this.bavgFilter.Checked)
                    this.normalFilter.Checked = true;
            }
        }

        /// <summary>
        /// Needs Form_Load to have created t; the countdown starts from min_ minutes and first
        /// shows min_:00.
        /// </summary>
        public void takeTime(int min_)
        {
            min = min_;
            s = 1;
            t.Start();
        }
        //Klock:
        public void OnTimeEvent(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Elapsed fires on a thread-pool thread, so the label changes run on the UI thread
                // through Invoke; once the form is gone Invoke throws and the error is only
                // printed.
                this.Invoke(new System.Action(() =>
                {
                    this.timeField.Visible = true;
                    // Countdown arithmetic for takeTime(5). The start state is min=5, s=1. The
                    // first tick decrements s to 0 and shows "05:00". The next tick sees s==0, so
                    // it moves to min=4, s=60, then decrements to show "04:59". When both reach
                    // zero, the text is cleared and the timer stopped.
                    if (s == 0)
                    {
                        if (min == 0)
                        {
                            this.timeField.Text = "";
                            // The timer stops itself after showing 00:00 for one tick.
                            t.Stop();
                            return;
                        }
                        else
                        {
                            min--;
                            s = 60;
                        }
                    }
                    s--;
                    this.timeField.Text = String.Format("{0}:{1}", min.ToString().PadLeft(2, '0'), s.ToString().PadLeft(2, '0'));
                }));
            }
            catch(Exception ex)
            {
                Console.WriteLine("Timer_Error:" + ex.Message);
            }
        }
    }
}
