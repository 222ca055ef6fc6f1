/*
 * Declares shared iTextSharp PDF names, numbers and strings for seal annotations and their
 * signatures. The PdfName fields look like entry keys, and the PdfNumber and PdfString fields like
 * the values used with them. All members are static readonly, so callers read them directly
 * without creating an instance.
 */
using iTextSharp.text.pdf;

namespace PdfiumViewer
{
    public class ESealName
    {
        public ESealName()
        {
        }

        public static readonly PdfName Id = new PdfName("id");
        public static readonly PdfName SignId = new PdfName("signId");
        public static readonly PdfName SEAL = new PdfName("PRINERA:AddSeal");


        public static readonly PdfName HASH_TYPE = new PdfName("hashType");

        public static readonly PdfName NEWHASH = new PdfName("NewHash");

        /// <summary>
        /// The hash-type codes do not follow declaration order: SHA256 is 0, SM3 is 1 and SHA1 is
        /// 2, so compare against these fields, never position.
        /// </summary>
        public static readonly PdfNumber HASH_TYPE_SHA256 = new PdfNumber(0);

        public static readonly PdfNumber HASH_TYPE_SHA1 = new PdfNumber(2);

        public static readonly PdfNumber HASH_TYPE_SM3 = new PdfNumber(1);


        public static readonly PdfName SIG_MSG = new PdfName("SigMsg");

        //类型
        public static readonly PdfName SignType = new PdfName("signType");

        //计密云签名方式
        public static readonly PdfNumber Sign_Type_JIMIJI = new PdfNumber(0);


        /// <summary>
        /// With Sign_Type_JIMIJI, these give the three numeric sign-type codes 0, 1 and 2.
        /// </summary>
        public static readonly PdfNumber Sign_Type_TIMES = new PdfNumber(1);

        public static readonly PdfNumber Sign_Type_KEY = new PdfNumber(2);

        //KEY区分是那个key签名
        public static readonly PdfName Sign_KEY_Type = new PdfName("SignKeyType");

        //海泰value
        public static readonly PdfString HaiTaiKey = new PdfString("HaiTai");

        /// <summary>
        /// Further key identifiers alongside HaiTaiKey, each held as PDF string text.
        /// </summary>
        public static readonly PdfString GM3000Key = new PdfString("GM3000");

        public static readonly PdfString WT = new PdfString("YDX");

        //E签宝
        public static readonly PdfString ESKey = new PdfString("ES");

        public static readonly PdfName Sig= new PdfName("Sig");

        //印章添加时间
        public static readonly PdfName AnnotAddTime= new PdfName("AnnotAddTime");

        public static readonly PdfName AnnotImg = new PdfName("AnnotImg");
    }
}
