/*
 * Turns Base64 text into a string by reading the decoded bytes as UTF-16 little-endian.
 */
using System;

namespace Base64Text
{
    internal partial class Base64Decoder
    {
        internal static string DecodeBase64(string encoded)
        {
            // Malformed Base64 input throws FormatException here; nothing is caught.
            byte[] arr = Convert.FromBase64String(encoded);
            return System.Text.Encoding.Unicode.GetString(arr, 0, arr.Length);
        }
    }
}
