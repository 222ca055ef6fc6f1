/*
 * Converts between byte arrays and Base64 text using a 65-character table, where indices 0 to 63
 * are the digits and index 64 is the padding character. Encode packs each run of three bytes into
 * four 6-bit table indices. Decode reverses this, turning each four characters back into up to
 * three bytes. A helper is built only through Of, with the default table or a caller-supplied one,
 * and both methods read that same table.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace GalviMex
{
    /***
     * Base64 转换类
     */
    public class Base64Helper
    {
        /// <summary>
        /// Position matters: Encode writes padding as the character at index 64, and Decode drops
        /// any character whose index is 64.
        /// </summary>
        private string defaultTable = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";
        private Base64Helper() { }
        private Base64Helper(string base64Table)
        {
            this.defaultTable = base64Table;
        }
        public static Base64Helper Of()
        {
            return new Base64Helper();
        }
        public static Base64Helper Of(string base64Table)
        {
            return new Base64Helper(base64Table);
        }
        /// <summary>
        /// base64编码
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public string Encode(byte[] bytes)
        {
            //获取源数据长度
            int len = bytes.Length;
            //创建字符串写入对象
            StringBuilder builder = new StringBuilder();
            //创建一个4元字节数组转换工具，base64是以6位为一个单位
            byte[] btArr = new byte[4];
            //用于存放每次取出来的8位字节
            byte bt;
            //本组最后一个有效输出位置，-1表示无
            int isRepair = -1;
            //每次取3个字节进行运算，3*8=4*6
            for (int i = 0; i < len; i += 3)
            {
                //循环次数，3个源数据转为4个base64数据
                for (int j = i; j < i + 3 && j < len; j++)
                {
                    //取出8位
                    bt = bytes[j];
                    // j is an absolute index, but i steps by 3, so j % 3 still gives the byte's
                    // position within its group.
                    switch (j % 3)
                    {
                        //第一次循环 一个字节的前6位不改变，后2位和下一个字节的前4位结合成新的6位
                        case 0:
                            btArr[0] = (byte)((bt & 0xfc) >> 2);
                            btArr[1] = (byte)((bt & 0x03) << 4);
                            isRepair = 1;
                            break;
                        //第二次循环 一个字节的前4位面的字节的后2位结合成新的6位
                        case 1:
                            btArr[1] += (byte)((bt & 0xf0) >> 4);
                            btArr[2] = (byte)((bt & 0x0f) << 2);
                            isRepair = 2;
                            break;
                        //第三次循环 一个字节的前2位结合上个字节的后4位形成新的6位，后6位为新的6位
                        case 2:
                            btArr[2] += (byte)((bt & 0xc0) >> 6);
                            btArr[3] = (byte)(bt & 0x3f);
                            isRepair = 3;
                            break;

                    }
                }
                //base64编码
                for (int j = 0; j < 4; j++)
                {
                    // Example: the bytes 0x4D 0x61 give indices 19, 22 and 4, and isRepair ends at
                    // 2. Slot 3 then becomes 64, so the output with the default table is "TWE=".
                    if (j > isRepair)
                    {
                        //"=" 用于补齐长度
                        btArr[j] = 64;
                    }
                    builder.Append(this.defaultTable[btArr[j]]);
                }
                // This reset stops a short final group from taking the previous group's count.
                isRepair = -1;
            }
            return builder.ToString();
        }
        /// <summary>
        /// base64解码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] Decode(string data)
        {
            // Each character is read as one UTF-8 byte, so the input is expected to contain only
            // single-byte table characters.
            byte[] source = Encoding.UTF8.GetBytes(data);
            int len = source.Length;
            MemoryStream writeStream = new MemoryStream();
            byte[] btArr = new byte[3];
            byte bt;
            int isRepair = -1;
            for (int i = 0; i < len; i += 4)
            {
                for (int j = i; j < i + 4 && j < len; j++)
                {
                    //将base64字符转为索引
                    bt = (byte)defaultTable.IndexOf((char)source[j]);
                    //"="为补齐64不计算
                    if (64 == bt)
                    {
                        // Padding changes neither btArr nor isRepair, so the bytes it stands for
                        // are never written.
                        continue;
                    }
                    switch (j % 4)
                    {
                        //bt左移2位作为第一个字节的前6位
                        case 0:
                            btArr[0] = (byte)(bt << 2);
                            break;
                        //bt右移4位补入第一个字节的后2位 bt & 0xf0
                        case 1:
                            btArr[0] += (byte)((bt & 0xf0) >> 4);
                            //bt后4位左移4位形成第二个字节的前4位 bt & 0x0f
                            btArr[1] = (byte)((bt & 0x0f) << 4);
                            // isRepair is the index of the last completed output byte; the second
                            // character of a group is what first completes byte 0.
                            isRepair = 0;
                            break;
                        //bt右移2位补入第二个字节的后4位 bt & 0xfc
                        case 2:
                            btArr[1] += (byte)((bt & 0xfc) >> 2);
                            //bt后2位作为第三个字节前二位 bt & 0x03
                            btArr[2] = (byte)((bt & 0x03) << 6);
                            isRepair = 1;
                            break;
                        //bt为第三个字节的后6位
                        case 3:
                            btArr[2] += bt;
                            isRepair = 2;
                            break;

                    }
                }
                // Example: for "TWE=", isRepair is 1, so only 0x4D and 0x61 are written, undoing
                // the Encode example.
                for (int j = 0; j <= isRepair; j++)
                {
                    writeStream.WriteByte(btArr[j]);
                }
                isRepair = -1;
            }

            // ToArray returns only the bytes written, so its length is 3 per full group, fewer
            // when the input is padded.
            return writeStream.ToArray();
        }
    }
}
