// 代替厂商 iTextSharp.Prinera.SES.V4：GB/T 38540 电子印章数据结构（用 BouncyCastle ASN.1 编码、解析）
using Org.BouncyCastle.Asn1;

namespace iTextSharp.Prinera.SES.V4
{
    /// <summary>
    /// SES_Header ::= SEQUENCE { ID IA5String ("ES"), version INTEGER (4), Vid IA5String }，编码与 V1 相同
    /// </summary>
    public class SES_Header : V1.SES_Header
    {
    }

    /// <summary>
    /// SES_ESPropertyInfo ::= SEQUENCE { type INTEGER, name UTF8String, certListType INTEGER, certList,
    /// createDate GeneralizedTime, validStart GeneralizedTime, validEnd GeneralizedTime }
    /// </summary>
    public class SES_ESPropertyInfo : Asn1Encodable
    {
        public DerInteger Type { get; set; }
        public DerUtf8String Name { get; set; }
        public DerInteger CertListType { get; set; }
        public Asn1Sequence CertList { get; set; }
        public Asn1GeneralizedTime CreateDate { get; set; }
        public Asn1GeneralizedTime ValidStart { get; set; }
        public Asn1GeneralizedTime ValidEnd { get; set; }

        public static SES_ESPropertyInfo GetInstance(object obj)
        {
            if (obj == null || obj is SES_ESPropertyInfo)
                return (SES_ESPropertyInfo)obj;
            Asn1Sequence seq = Asn1Sequence.GetInstance(obj);
            return new SES_ESPropertyInfo
            {
                Type = DerInteger.GetInstance(seq[0]),
                Name = DerUtf8String.GetInstance(seq[1]),
                CertListType = DerInteger.GetInstance(seq[2]),
                CertList = Asn1Sequence.GetInstance(seq[3]),
                CreateDate = Asn1GeneralizedTime.GetInstance(seq[4]),
                ValidStart = Asn1GeneralizedTime.GetInstance(seq[5]),
                ValidEnd = Asn1GeneralizedTime.GetInstance(seq[6])
            };
        }

        public override Asn1Object ToAsn1Object() => new DerSequence(Type, Name, CertListType, CertList, CreateDate, ValidStart, ValidEnd);
    }

    /// <summary>
    /// SES_ESPictrueInfo ::= SEQUENCE { type IA5String, data OCTET STRING, width INTEGER, height INTEGER }（宽高单位毫米），与 V1 相同
    /// </summary>
    public class SES_ESPictrueInfo : V1.SES_ESPictrueInfo
    {
    }

    /// <summary>
    /// SES_SealInfo ::= SEQUENCE { header, esID IA5String, property, picture, extDatas OPTIONAL }
    /// </summary>
    public class SES_SealInfo : Asn1Encodable
    {
        public V1.SES_Header Header { get; set; }
        public DerIA5String ESID { get; set; }
        public SES_ESPropertyInfo Property { get; set; }
        public V1.SES_ESPictrueInfo Pictrue { get; set; }
        public Asn1Sequence ExtDatas { get; set; }

        public static SES_SealInfo GetInstance(object obj)
        {
            if (obj == null || obj is SES_SealInfo)
                return (SES_SealInfo)obj;
            Asn1Sequence seq = Asn1Sequence.GetInstance(obj);
            return new SES_SealInfo
            {
                Header = V1.SES_Header.GetInstance(seq[0]),
                ESID = DerIA5String.GetInstance(seq[1]),
                Property = SES_ESPropertyInfo.GetInstance(seq[2]),
                Pictrue = V1.SES_ESPictrueInfo.GetInstance(seq[3]),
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
    /// 电子印章 SESeal ::= SEQUENCE { eSealInfo SES_SealInfo, cert OCTET STRING（制章人证书）,
    /// signAlgID OBJECT IDENTIFIER, signedValue BIT STRING }
    /// </summary>
    public class SESeal : Asn1Encodable
    {
        public SES_SealInfo ESealInfo { get; set; }
        public Asn1OctetString Cert { get; set; }
        public DerObjectIdentifier SignAlgID { get; set; }
        public DerBitString SignedValue { get; set; }

        public static SESeal GetInstance(object obj)
        {
            if (obj == null || obj is SESeal)
                return (SESeal)obj;
            Asn1Sequence seq = Asn1Sequence.GetInstance(obj);
            return new SESeal
            {
                ESealInfo = SES_SealInfo.GetInstance(seq[0]),
                Cert = Asn1OctetString.GetInstance(seq[1]),
                SignAlgID = DerObjectIdentifier.GetInstance(seq[2]),
                SignedValue = DerBitString.GetInstance(seq[3])
            };
        }

        public override Asn1Object ToAsn1Object() => new DerSequence(ESealInfo, Cert, SignAlgID, SignedValue);
    }
}
