// Stand-in for the OtpSharp library, which NuGet does not serve here: only the members
// that Form.cs calls (Totp, ComputeTotp, OtpHashMode.Sha1), handing the work on to Otp.NET.
namespace OtpSharp
{
    public enum OtpHashMode
    {
        Sha1
    }

    public class Totp
    {
        private readonly OtpNet.Totp totp;

        public Totp(byte[] secretKey, int step, OtpHashMode mode, int totpSize, object timeCorrection)
        {
            totp = new OtpNet.Totp(secretKey, step, OtpNet.OtpHashMode.Sha1, totpSize);
        }

        public string ComputeTotp()
        {
            return totp.ComputeTotp();
        }
    }
}
