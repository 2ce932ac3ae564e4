using System;
using System.Text;

namespace dravoro
{
    /// <summary>
    /// Conversions between bytes and the text the pages show. Hex text is upper case with no
    /// separators, so "0A1B" is { 0x0A, 0x1B }.
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Cuts the text into pieces of len characters; the last piece may be shorter.
        /// </summary>
        public static string[] StringToStringArray(string str, int len)
        {
            string[] result = new string[(str.Length + len - 1) / len];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = str.Substring(i * len, Math.Min(len, str.Length - i * len));
            }
            return result;
        }

        /// <summary>
        /// Parses the first len hex pieces; throws when a piece is not hex or there are fewer.
        /// </summary>
        public static byte[] StringArrayToByteArray(string[] strArray, int len)
        {
            byte[] result = new byte[len];
            for (int i = 0; i < len; i++)
            {
                result[i] = Convert.ToByte(strArray[i], 16);
            }
            return result;
        }

        public static string ByteArrayToString(byte[] data, int start, int len)
        {
            return ByteArrayToHexString(data, start, len);
        }

        public static string ByteArrayToHexString(byte[] data)
        {
            return ByteArrayToHexString(data, 0, data.Length);
        }

        public static string ByteArrayToHexString(byte[] data, int start, int len)
        {
            StringBuilder sb = new StringBuilder(len * 2);
            for (int i = start; i < start + len; i++)
            {
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Parses hex text of even length; throws FormatException on anything else.
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            if (hex.Length % 2 != 0)
            {
                throw new FormatException("hex text of odd length");
            }
            string[] pieces = StringToStringArray(hex, 2);
            return StringArrayToByteArray(pieces, pieces.Length);
        }

        public static byte[] HesSrtingToBytes(string hex)
        {
            return HexStringToByteArray(hex);
        }

        /// <summary>
        /// Reads ASCII text up to the first zero byte.
        /// </summary>
        public static string ByteArrayTOAscallString(byte[] data)
        {
            int len = Array.IndexOf(data, (byte)0);
            return Encoding.ASCII.GetString(data, 0, len < 0 ? data.Length : len);
        }

        public static byte[] GetSubArray(byte[] data, int start, int len)
        {
            byte[] result = new byte[len];
            Array.Copy(data, start, result, 0, len);
            return result;
        }
    }
}
