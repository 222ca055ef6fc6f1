// 代替厂商 iText 分支在 iTextSharp.text.pdf 中加的 PRINERAMessageDigest、PRINERABase64（HashPDFDoc10 计算文档摘要用）
using System.Text;
using Org.BouncyCastle.Crypto;

namespace iTextSharp.text.pdf
{
    /// <summary>
    /// 摘要计算：Update 累加，Digest 取结果并复位
    /// </summary>
    public class PRINERAMessageDigest
    {
        private readonly IDigest _digest;

        public PRINERAMessageDigest(IDigest digest)
        {
            _digest = digest;
        }

        public void Update(byte[] data)
        {
            _digest.BlockUpdate(data, 0, data.Length);
        }

        public byte[] Digest()
        {
            byte[] result = new byte[_digest.GetDigestSize()];
            _digest.DoFinal(result, 0);
            return result;
        }
    }

    /// <summary>
    /// 自定义码表的 Base64 编码：码表前 64 个字符为编码字符，第 65 个为补位字符
    /// </summary>
    public class PRINERABase64
    {
        private string _table = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";

        public void SetBase64Table(string table)
        {
            _table = table;
        }

        public string Encode(byte[] data)
        {
            var sb = new StringBuilder((data.Length + 2) / 3 * 4);
            for (int i = 0; i < data.Length; i += 3)
            {
                int n = data.Length - i;
                int b = data[i] << 16 | (n > 1 ? data[i + 1] << 8 : 0) | (n > 2 ? data[i + 2] : 0);
                sb.Append(_table[b >> 18 & 63]);
                sb.Append(_table[b >> 12 & 63]);
                sb.Append(n > 1 ? _table[b >> 6 & 63] : _table[64]);
                sb.Append(n > 2 ? _table[b & 63] : _table[64]);
            }
            return sb.ToString();
        }
    }
}
