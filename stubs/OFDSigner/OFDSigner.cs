// 代替厂商的 BouncyCastle.PRINERA（OFD 签章库，无法取得，且比它唯一的调用方 006 OFDHelper 大得多）：一个朴素的替身，
// 只有 OFDHelper 用到的成员。OFDReader 读源 OFD（zip 包）；OFDSigner 把源包的全部条目连同签章写到目标文件：
// 按 GB/T 33190 的布局加 Doc_N/Signs/Signatures.xml、Sign_0/Signature.xml（各文件的 SM3 摘要、每个印章位置一个
// StampAnnot）、Seal.esl（印章）与 SignedValue.dat（签名容器对 Signature.xml 的签名），并在 OFD.xml 中登记。
// UKey 接到 stubs/Prinera 的软件 Key（同一个 Key 目录，校验 PIN）。
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using BouncyCastle.PRINERA.GM.SES.V1;
using BouncyCastle.PRINERA.Reader;
using BouncyCastle.PRINERA.Sign.SignContainer;
using BouncyCastle.PRINERA.Sign.Stamppos;
using iTextSharp.Prinera.Key;
using Org.BouncyCastle.Crypto.Digests;

namespace BouncyCastle.PRINERA.GM.SES.V1
{
    /// <summary>
    /// GM/T 0031 电子印章，与 iTextSharp.Prinera.SES.V1.SESeal 同一结构
    /// </summary>
    public class SESeal : iTextSharp.Prinera.SES.V1.SESeal
    {
        public static SESeal GetInstance(byte[] data)
        {
            var s = iTextSharp.Prinera.SES.V1.SESeal.GetInstance(data);
            return new SESeal { ESealInfo = s.ESealInfo, SignInfo = s.SignInfo };
        }
    }
}

namespace BouncyCastle.PRINERA.Reader
{
    /// <summary>
    /// 打开的 OFD 包
    /// </summary>
    public class OFDReader
    {
        internal ZipArchive Archive { get; }

        public OFDReader(string path)
        {
            Archive = ZipFile.OpenRead(path);
        }

        public void Close() => Archive.Dispose();
    }
}

namespace BouncyCastle.PRINERA.Sign.SignContainer
{
    public interface IExtendSignatureContainer
    {
        /// <summary>
        /// 签名原文，返回签名值
        /// </summary>
        byte[] Sign(byte[] data);

        /// <summary>
        /// 印章（DER）
        /// </summary>
        byte[] GetSeal();
    }
}

namespace BouncyCastle.PRINERA.Sign.Stamppos
{
    /// <summary>
    /// 普通签章位置：页码（从 1 起）与页面上的矩形（毫米）
    /// </summary>
    public class NormalStampPos
    {
        public int Page { get; }
        public double X { get; }
        public double Y { get; }
        public double Width { get; }
        public double Height { get; }

        public NormalStampPos(int page, double x, double y, double w, double h)
        {
            Page = page; X = x; Y = y; Width = w; Height = h;
        }
    }
}

namespace BouncyCastle.PRINERA.Sign.UKey
{
    public static class HTUKeyBuisiness
    {
        /// <summary>
        /// 校验 PIN 后读出 Key 中的印章文件（SignetImage）；sealId 为 Key 中印章的序号
        /// </summary>
        public static byte[] ExportSignetFile(string pin, ref uint sealId)
        {
            VerifyPasswordResp v = HTKeyBuiness.VerifyPassword(pin);
            if (v.Code != 0)
                throw new Exception(v.Msg);
            ReadFileResp f = HTKeyBuiness.ReadFile("SignetImage");
            if (f.Code != 0)
                throw new Exception(f.Msg);
            sealId = 1;
            return f.File;
        }
    }

    /// <summary>
    /// 用 Key 的 SM2 私钥（SM3withSM2）签名的容器
    /// </summary>
    public class HTKeySignContainer : IExtendSignatureContainer
    {
        private readonly string _pin;
        private readonly SESeal _seal;

        public HTKeySignContainer(string pin, SESeal seal)
        {
            _pin = pin;
            _seal = seal;
        }

        public byte[] Sign(byte[] data)
        {
            SignedDataResp r = GMKeyBuiness.SignECCData(_pin, data);
            if (r.Code != 0)
                throw new Exception(r.Msg);
            return r.SignedData;
        }

        public byte[] GetSeal() => _seal.GetDerEncoded();
    }
}

namespace BouncyCastle.PRINERA.Sign
{
    public enum SignMode
    {
        normal
    }

    public class OFDSigner
    {
        private const string Ns = "http://www.ofdspec.org/2016";
        private readonly OFDReader _reader;
        private readonly string _target;

        public SignMode SignMode { get; set; }
        public IExtendSignatureContainer SignContainer { get; set; }
        public LinkedList<NormalStampPos> StampAppearances { get; } = new LinkedList<NormalStampPos>();

        public OFDSigner(OFDReader reader, string target)
        {
            _reader = reader;
            _target = target;
        }

        public void ExeSign()
        {
            var files = _reader.Archive.Entries.Where(e => e.Length > 0 || !e.FullName.EndsWith("/"))
                .ToDictionary(e => e.FullName, e => { using (var s = e.Open()) { var m = new MemoryStream(); s.CopyTo(m); return m.ToArray(); } });

            XmlDocument ofd = Load(files["OFD.xml"]);
            var nsm = new XmlNamespaceManager(ofd.NameTable);
            nsm.AddNamespace("ofd", Ns);
            XmlElement docBody = (XmlElement)ofd.SelectSingleNode("//ofd:DocBody", nsm);
            string docRoot = docBody.SelectSingleNode("ofd:DocRoot", nsm).InnerText.TrimStart('/');
            string docDir = docRoot.Contains("/") ? docRoot.Substring(0, docRoot.LastIndexOf('/') + 1) : "";
            XmlDocument document = Load(files[docRoot]);
            XmlNodeList pages = document.SelectNodes("//ofd:Pages/ofd:Page", nsm);

            string signDir = docDir + "Signs/Sign_0/";
            files[signDir + "Seal.esl"] = SignContainer.GetSeal();

            // Signature.xml：被保护文件的摘要与各印章位置
            var sig = new XmlDocument();
            XmlElement root = Add(sig, sig, "Signature");
            XmlElement info = Add(sig, root, "SignedInfo");
            Add(sig, info, "Provider").SetAttribute("ProviderName", "BouncyCastle.PRINERA");
            Add(sig, info, "SignatureMethod").InnerText = "1.2.156.10197.1.501";
            Add(sig, info, "SignatureDateTime").InnerText = DateTime.Now.ToString("yyyyMMddHHmmss");
            XmlElement refs = Add(sig, info, "References");
            refs.SetAttribute("CheckMethod", "1.2.156.10197.1.401");
            foreach (var f in files.OrderBy(f => f.Key))
            {
                XmlElement r = Add(sig, refs, "Reference");
                r.SetAttribute("FileRef", "/" + f.Key);
                Add(sig, r, "CheckValue").InnerText = Convert.ToBase64String(Sm3(f.Value));
            }
            int id = 1;
            foreach (NormalStampPos pos in StampAppearances)
            {
                XmlElement a = Add(sig, info, "StampAnnot");
                a.SetAttribute("ID", (id++).ToString());
                a.SetAttribute("PageRef", ((XmlElement)pages[pos.Page - 1]).GetAttribute("ID"));
                a.SetAttribute("Boundary", $"{pos.X} {pos.Y} {pos.Width} {pos.Height}");
            }
            Add(sig, Add(sig, info, "Seal"), "BaseLoc").InnerText = "/" + signDir + "Seal.esl";
            Add(sig, root, "SignedValue").InnerText = "/" + signDir + "SignedValue.dat";
            byte[] sigXml = Save(sig);
            files[signDir + "Signature.xml"] = sigXml;
            files[signDir + "SignedValue.dat"] = SignContainer.Sign(sigXml);

            var list = new XmlDocument();
            XmlElement sigs = Add(list, list, "Signatures");
            Add(list, sigs, "MaxSignId").InnerText = "1";
            XmlElement one = Add(list, sigs, "Signature");
            one.SetAttribute("ID", "1");
            one.SetAttribute("Type", "Seal");
            one.SetAttribute("BaseLoc", "Sign_0/Signature.xml");
            files[docDir + "Signs/Signatures.xml"] = Save(list);

            if (docBody.SelectSingleNode("ofd:Signatures", nsm) == null)
                Add(ofd, docBody, "Signatures").InnerText = docDir + "Signs/Signatures.xml";
            files["OFD.xml"] = Save(ofd);

            using (var zip = ZipFile.Open(_target, ZipArchiveMode.Create))
                foreach (var f in files)
                    using (var s = zip.CreateEntry(f.Key).Open())
                        s.Write(f.Value, 0, f.Value.Length);
        }

        private static XmlElement Add(XmlDocument doc, XmlNode parent, string name)
        {
            XmlElement e = doc.CreateElement("ofd", name, Ns);
            parent.AppendChild(e);
            return e;
        }

        private static XmlDocument Load(byte[] data)
        {
            var doc = new XmlDocument();
            doc.Load(new MemoryStream(data));
            return doc;
        }

        private static byte[] Save(XmlDocument doc)
        {
            var m = new MemoryStream();
            using (var w = XmlWriter.Create(m, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                doc.Save(w);
            return m.ToArray();
        }

        private static byte[] Sm3(byte[] data)
        {
            var d = new SM3Digest();
            d.BlockUpdate(data, 0, data.Length);
            byte[] h = new byte[d.GetDigestSize()];
            d.DoFinal(h, 0);
            return h;
        }
    }
}
