/*
 * Decodes a Base64 string, then reads the resulting bytes as UTF-16 little-endian text.
 */
namespace RALNONO.SPiiPlusNET.Internal {
    internal partial class StringDecoder {
        // base64decode for string literals
        internal static string Decode(string e) {
            // Throws FormatException when the input is not valid Base64.
            byte[] n = System.Convert.FromBase64String(e);
            return System.Text.Encoding.Unicode.GetString(n, 0, n.Length);
        }
    }
}
