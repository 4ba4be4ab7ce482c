/*
 * Turns a string of two-digit hex pairs into text, one character per pair, so "4142" becomes "AB".
 */
namespace BrireLio
{
    using System;

    class HexToString
    {
        /// <summary>
        /// 字符串样式的16进制形式转换成字符串
        /// </summary>

        /// <param name="hexString">待转换的字符串</param>
        /// <returns>转换后的字符串</returns>
        public static string ConvertHex(string hexString)
        {
            try
            {
                string ascii = string.Empty;
                // An odd length makes the last Substring throw.
                for (int i = 0; i < hexString.Length; i += 2)
                {
                    string str = hexString.Substring(i, 2);
                    uint result = Convert.ToUInt32(str, 16);
                    char character = Convert.ToChar(result);
                    ascii += character.ToString();
                }
                return ascii;
            }
            catch (Exception ex)
            {
                // A non-hex pair or an odd length is only printed here, and the call returns an
                // empty string rather than the partial text.
                Console.WriteLine(ex.Message);
            }
            return string.Empty;
        }

    }
}
