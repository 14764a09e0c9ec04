// Stand-in for the Base32 library, which NuGet does not serve here: only the member that
// Form.cs calls (Base32Encoder.Decode), handing the work on to Otp.NET's Base32 decoding.
namespace Base32
{
    public static class Base32Encoder
    {
        public static byte[] Decode(string text)
        {
            return OtpNet.Base32Encoding.ToBytes(text);
        }
    }
}
