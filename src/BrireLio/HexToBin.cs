using System;
using System.IO;
using System.Windows.Forms;
namespace BrireLio
{
    /// <summary>
    /// Reads Intel HEX text records; each line is ':' then byte count, four-digit address, record
    /// type, data and a two-digit checksum.
    /// </summary>
    class HexToBin
    {
        public byte[] getHex(string fileAddr)
        {
            StreamReader myFile = new StreamReader(fileAddr);
            string strLoadData = "";
            while (true)
            {
                string myLine = myFile.ReadLine();
                if (myLine == null)
                {
                    break;
                }
                if (myLine.Length == 0 || myLine.Substring(0, 1) != ":")
                {
                    continue;
                }
                // A zero-length type 01 record ends the file, so nothing after it is read.
                if (myLine.Substring(1, 8) == "00000001")
                {
                    break;
                }
                // A byte count of 16 or more (first digit not '0') is a data record; a shorter
                // record counts only when its type is 00 (data).
                if (myLine.Substring(1, 1) != "0")
                {//直接数据
                    // Length minus 11 drops the nine header characters and the two checksum
                    // characters, e.g. a 43-character line gives 32 hex digits.
                    strLoadData = strLoadData + myLine.Substring(9, myLine.Length - 11);
                }
                else if (myLine.Substring(7, 2) == "00")//data record; address records are left out
                {
                    strLoadData = strLoadData + myLine.Substring(9, myLine.Length - 11);
                }
            }
            int i = 0;
            int len = strLoadData.Length;
            Byte[] bytArray = new byte[len / 2];
            // Every two hex digits become one byte, so 32 digits give 16 bytes.
            for (int index = 0; index < len; index += 2)
            {
                bytArray[i] = (byte)Int16.Parse(strLoadData.Substring(index, 2), System.Globalization.NumberStyles.HexNumber);
                i++;
            }
            myFile.Close();
            return bytArray;
        }
        /// <summary>
        /// 获取地址
        /// </summary>
        /// <param name="fileAddr">文件地址</param>
        /// <returns>十六进制字符串</returns>
        public string getAddress(string fileAddr)
        {
            StreamReader myFile = new StreamReader(fileAddr);
            while (true)
            {
                string myLine = myFile.ReadLine();
                // Loops until a matching record appears; a file without one gives null.
                if (myLine == null)
                {
                    myFile.Close();
                    return null;
                }
                if (myLine.Length > 0 && myLine.Substring(0, 1) == ":" && myLine.Substring(1, 1) != "0")
                //说明该条记录包含直接数据，也就是我们所要提取的指令
                {
                    // Returns the four hex digits of the record's load address.
                    string temp = myLine.Substring(3, 4);
                    myFile.Close();
                    return temp;
                }
            }
        }
    }
}
