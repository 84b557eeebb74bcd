/*
 * Decodes Base64 text to a string by reading its bytes as UTF-16 little-endian.
 */
namespace Core
{
    internal partial class EmbeddedStrings
    {
        internal static string DecodeBase64Unicode(string encoded)
        {
            // Malformed Base64 throws FormatException.
            byte[] bytes = System.Convert.FromBase64String(encoded);
            return System.Text.Encoding.Unicode.GetString(bytes, 0, bytes.Length);
        }
    }
}
