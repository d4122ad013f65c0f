using System.Text;

namespace Holders
{
    // Not a reader of hidden data: each verb turns a text into bytes with the given Encoding.
    internal static class Cipher
    {
        internal static byte[] Call(Encoding a, string b) { return a.GetBytes(b); }
        internal static byte[] CallVirt(Encoding a, string b) { return a.GetBytes(b); }
        internal static byte[] Decompress(Encoding a, string b) { return a.GetBytes(b); }
        internal static byte[] Decrypt(Encoding a, string b) { return a.GetBytes(b); }
        internal static byte[] Invoke(Encoding a, string b) { return a.GetBytes(b); }
    }
}
