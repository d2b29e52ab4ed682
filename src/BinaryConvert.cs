using System;
using System.Text;

namespace ElnoNix
{
    /// <summary>
    /// Turns the hex text of a camera command into the bytes sent on the port, and the bytes of a
    /// reply back into hex text.
    /// </summary>
    public static class BinaryConvert
    {
        // "8101043900FF" gives the 6 bytes 81 01 04 39 00 FF.
        public static byte[] HexStrToBytes(string hexStr)
        {
            byte[] bytes = new byte[hexStr.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hexStr.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        // Upper-case hex with no separators, for example "9041FF".
        public static string BytesToHexStr(byte[] bytes)
        {
            StringBuilder hexStr = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                hexStr.Append(b.ToString("X2"));
            }
            return hexStr.ToString();
        }
    }
}
