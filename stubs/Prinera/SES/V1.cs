// 代替厂商 iTextSharp.Prinera.SES.V1：GM/T 0031-2014 电子印章与签章数据结构（用 BouncyCastle ASN.1 编码、解析）
using Org.BouncyCastle.Asn1;

namespace iTextSharp.Prinera.SES.V1
{
    /// <summary>
    /// SES_Header ::= SEQUENCE { ID IA5String ("ES"), version INTEGER, Vid IA5String }
    /// </summary>
    public class SES_Header : Asn1Encodable
    {
        public DerInteger Version { get; set; }
        public DerIA5String Vid { get; set; }

        public static SES_Header GetInstance(object obj)
        {
            if (obj == null || obj is SES_Header)
                return (SES_Header)obj;
            Asn1Sequence seq = Asn1Sequence.GetInstance(obj);
            return new SES_Header { Version = DerInteger.GetInstance(seq[1]), Vid = DerIA5String.GetInstance(seq[2]) };
        }

        public override Asn1Object ToAsn1Object() => new DerSequence(new DerIA5String("ES"), Version, Vid);
    }

    /// <summary>
    /// SES_ESPropertyInfo ::= SEQUENCE { type INTEGER, name UTF8String, certList SEQUENCE OF OCTET STRING,
    /// createDate UTCTime, validStart UTCTime, validEnd UTCTime }
    /// </summary>
    public class SES_ESPropertyInfo : Asn1Encodable
    {
        public DerInteger Type { get; set; }
        public DerUtf8String Name { get; set; }
        public Asn1Sequence CertList { get; set; }
        public Asn1UtcTime CreateDate { get; set; }
        public Asn1UtcTime ValidStart { get; set; }
        public Asn1UtcTime ValidEnd { get; set; }

        public static SES_ESPropertyInfo GetInstance(object obj)
        {
            if (obj == null || obj is SES_ESPropertyInfo)
                return (SES_ESPropertyInfo)obj;
            Asn1Sequence seq = Asn1Sequence.GetInstance(obj);
            return new SES_ESPropertyInfo
            {
                Type = DerInteger.GetInstance(seq[0]),
                Name = DerUtf8String.GetInstance(seq[1]),
                CertList = Asn1Sequence.GetInstance(seq[2]),
                CreateDate = Asn1UtcTime.GetInstance(seq[3]),
                ValidStart = Asn1UtcTime.GetInstance(seq[4]),
                ValidEnd = Asn1UtcTime.GetInstance(seq[5])
            };
        }

        public override Asn1Object ToAsn1Object() => new DerSequence(Type, Name, CertList, CreateDate, ValidStart, ValidEnd);
    }

    /// <summary>
    /// SES_ESPictrueInfo ::= SEQUENCE { type IA5String, data OCTET STRING, width INTEGER, height INTEGER }（宽高单位毫米）
    /// </summary>
    public class SES_ESPictrueInfo : Asn1Encodable
    {
        public DerIA5String Type { get; set; }
        public Asn1OctetString Data { get; set; }
        public DerInteger Width { get; set; }
        public DerInteger Height { get; set; }

        public static SES_ESPictrueInfo GetInstance(object obj)
        {
            if (obj == null || obj is SES_ESPictrueInfo)
                return (SES_ESPictrueInfo)obj;
            Asn1Sequence seq = Asn1Sequence.GetInstance(obj);
            return new SES_ESPictrueInfo
            {
                Type = DerIA5String.GetInstance(seq[0]),
                Data = Asn1OctetString.GetInstance(seq[1]),
                Width = DerInteger.GetInstance(seq[2]),
                Height = DerInteger.GetInstance(seq[3])
            };
        }

        public override Asn1Object ToAsn1Object() => new DerSequence(Type, Data, Width, Height);
    }

    /// <summary>
    /// SES_SealInfo ::= SEQUENCE { header, esID IA5String, property, picture, extDatas OPTIONAL }
    /// </summary>
    public class SES_SealInfo : Asn1Encodable
    {
        public SES_Header Header { get; set; }
        public DerIA5String ESID { get; set; }
        public SES_ESPropertyInfo Property { get; set; }
        public SES_ESPictrueInfo Pictrue { get; set; }
        public Asn1Sequence ExtDatas { get; set; }

        /// <summary>
        /// 从 DER 字节（或 ASN.1 对象）读取
        /// </summary>
        public static SES_SealInfo GetInstance(object obj)
        {
            if (obj == null || obj is SES_SealInfo)
                return (SES_SealInfo)obj;
            Asn1Sequence seq = Asn1Sequence.GetInstance(obj);
            return new SES_SealInfo
            {
                Header = SES_Header.GetInstance(seq[0]),
                ESID = DerIA5String.GetInstance(seq[1]),
                Property = SES_ESPropertyInfo.GetInstance(seq[2]),
                Pictrue = SES_ESPictrueInfo.GetInstance(seq[3]),
                ExtDatas = seq.Count > 4 ? Asn1Sequence.GetInstance(seq[4]) : null
            };
        }

        public override Asn1Object ToAsn1Object()
        {
            var v = new Asn1EncodableVector(Header, ESID, Property, Pictrue);
            v.AddOptional(ExtDatas);
            return new DerSequence(v);
        }
    }

    /// <summary>
    /// SES_SignInfo ::= SEQUENCE { cert OCTET STRING, signatureAlgorithm OBJECT IDENTIFIER, signData BIT STRING }
    /// </summary>
    public class SES_SignInfo : Asn1Encodable
    {
        public Asn1OctetString Cert { get; set; }
        public DerObjectIdentifier SignatureAlgorithm { get; set; }
        public DerBitString SignData { get; set; }

        public static SES_SignInfo GetInstance(object obj)
        {
            if (obj == null || obj is SES_SignInfo)
                return (SES_SignInfo)obj;
            Asn1Sequence seq = Asn1Sequence.GetInstance(obj);
            return new SES_SignInfo
            {
                Cert = Asn1OctetString.GetInstance(seq[0]),
                SignatureAlgorithm = DerObjectIdentifier.GetInstance(seq[1]),
                SignData = DerBitString.GetInstance(seq[2])
            };
        }

        public override Asn1Object ToAsn1Object() => new DerSequence(Cert, SignatureAlgorithm, SignData);
    }

    /// <summary>
    /// 电子印章 SESeal ::= SEQUENCE { esealInfo SES_SealInfo, signInfo SES_SignInfo }
    /// </summary>
    public class SESeal : Asn1Encodable
    {
        public SES_SealInfo ESealInfo { get; set; }
        public SES_SignInfo SignInfo { get; set; }

        /// <summary>
        /// 从 DER 字节（或 ASN.1 对象）读取
        /// </summary>
        public static SESeal GetInstance(object obj)
        {
            if (obj == null || obj is SESeal)
                return (SESeal)obj;
            Asn1Sequence seq = Asn1Sequence.GetInstance(obj);
            return new SESeal { ESealInfo = SES_SealInfo.GetInstance(seq[0]), SignInfo = SES_SignInfo.GetInstance(seq[1]) };
        }

        public override Asn1Object ToAsn1Object() => new DerSequence(ESealInfo, SignInfo);
    }

    /// <summary>
    /// 签章数据 SES_Signature ::= SEQUENCE { toSign TBS_Sign, signature BIT STRING }；
    /// TBS_Sign ::= SEQUENCE { version INTEGER, eseal SESeal, timeInfo BIT STRING, dataHash BIT STRING,
    /// propertyInfo IA5String, cert OCTET STRING, signatureAlgorithm OBJECT IDENTIFIER }
    /// </summary>
    public static class SES_Signature
    {
        public static DerSequence ToSign(SESeal eseal, string timeInfo, byte[] dataHash, string propertyInfo, byte[] cert, DerObjectIdentifier signatureAlgorithm)
        {
            return new DerSequence(new DerInteger(1), eseal, new DerBitString(System.Text.Encoding.ASCII.GetBytes(timeInfo)),
                new DerBitString(dataHash), new DerIA5String(propertyInfo), new DerOctetString(cert), signatureAlgorithm);
        }

        public static byte[] Encode(DerSequence toSign, byte[] signature) => new DerSequence(toSign, new DerBitString(signature)).GetDerEncoded();
    }
}
