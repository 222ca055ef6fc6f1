/*
 * Signs PDF streams with a seal read from a UKey and inspects seals already in a document. SignPDF
 * can watermark the input through a temp file first. It then reads the SignetImage seal from the
 * key, maps the caller's sign type to an SDK category and returns the signed bytes through the ref
 * stream. Failures come back as a message in SignPDFResult instead of as exceptions.
 * VerifyPdfAnnot and VerifyPdfAnnotSingle share FindAnnot, which finds the seal annotation under a
 * point. The other two methods pass their work to the SDK or to the remote seal service.
 */
using GalviMex;
using iTextSharp.Prinera.Common;
using iTextSharp.Prinera.Key;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using PelviVex;
using SelvaRa.API;
using SelvaRa.Models.API.ESignet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PdfiumViewer
{
    /// <summary>
    /// UKey 签章、文档验证、印章批注验证与签章密码校验（SignControl、frmSign 使用）
    /// </summary>
    public static class PDFHelper
    {
        public static string _sourceFile;

        #region UKey签章
        /// <summary>
        /// UKey签章（PDFAPIHelper.CloudSignPDF 的 UKey 版本）：印章取自 Key 中的 SignetImage 文件（SES 印章），由 SDK 的 SignPDFByKey 签署
        /// </summary>
        /// <param name="SignType">签名类型 0单页 1连续页(pages 为起止页) 2骑缝章 3自定义页 5关键字</param>
        public static SignPDFResult SignPDF(MemoryStream fs_pdf_source, ref MemoryStream fs_pdf_out, string picPath, int height, int width, int x, int y, int SignType, int[] pages, int pageIndex, int PageCount, bool _bWatermark, string _watermark, string pin, string SerialNumber, UKeyType keyType, string TempPath, PdfMatches _matches, List<IList<PdfRectangle>> _bounds)
        {
            SignPDFResult result = new SignPDFResult();
            try
            {
                if (_bWatermark)
                {
                    string RoutePDFPath;
                    if (!PDFAPIHelper.SetWaterMark(fs_pdf_source, out RoutePDFPath, _watermark, TempPath))
                    {
                        result.Message = "水印添加失败。";
                        return result;
                    }
                    // Only the local reference is replaced, so the caller's source stream is left
                    // as it was.
                    fs_pdf_source = new MemoryStream(File.ReadAllBytes(RoutePDFPath));
                }
                // A non-zero Code means the seal could not be read, and its Msg is passed on
                // unchanged.
                ReadFileResp seal = new HTUKeyBusiness().ReadFile("SignetImage", keyType, pin);
                if (seal.Code != 0)
                {
                    result.Message = seal.Msg;
                    return result;
                }
                //SDK 签章类型：0单页 1页码列表 2骑缝 3自定义页 4关键字
                string signCategory;
                int[] signPages = pages;
                string keyword = string.Empty;
                switch (SignType)
                {
                    case 0:
                        signCategory = "0";
                        break;
                    case 1:
                        signCategory = "1";
                        // Only the first and last entries are used. For example, pages {3, 7}
                        // gives Range(3, 5) = 3, 4, 5, 6, 7. An empty or null array throws here
                        // and ends in the catch below.
                        signPages = Enumerable.Range(pages[0], pages[pages.Length - 1] - pages[0] + 1).ToArray();
                        break;
                    case 2:
                        signCategory = "2";
                        break;
                    case 3:
                        signCategory = "3";
                        break;
                    case 5:
                        signCategory = "4";
                        // Only the first match supplies the keyword; with no matches it stays
                        // empty.
                        keyword = _matches != null && _matches.Items.Count > 0 ? _matches.Items[0].Text : string.Empty;
                        break;
                    default:
                        result.Message = "不支持的签章方式。";
                        return result;
                }
                byte[] targetPdf;
                // keyType is passed as its enum name string.
                if (!new AYYESignSDKAPIV1().SignPDFByKey(seal.File, fs_pdf_source.ToArray(), signCategory, x, y, signPages, pageIndex, 1, PageCount, out targetPdf, keyword, keyType.ToString(), pin))
                {
                    result.Message = "UKey签章失败。";
                    return result;
                }
                // The caller's output stream is replaced only on success and is left untouched on
                // every failure path.
                fs_pdf_out = new MemoryStream(targetPdf);
                result.Result = true;
            }
            catch (Exception ex)
            {
                // Any exception, including a bad pages array, ends with Result unset and the
                // exception text as the message.
                result.Message = ex.Message;
            }
            return result;
        }
        #endregion

        #region 验证
        /// <summary>
        /// 验证文档中的全部签章（SDK 的 VerifyPDF）；读不出文档时为 null
        /// </summary>
        public static VerifyPDFResult VerifyPDF(MemoryStream ms)
        {
            // ToArray copies the whole stream whatever its Position is.
            return new AYYESignSDKAPIV1().VerifyPDF(new MemoryTributary(ms.ToArray()));
        }

        /// <summary>
        /// 查找 page 页上 (x, y) 处的印章批注并验证其签名；该处没有印章时为 null
        /// </summary>
        public static VerifyPdfAnnotMod VerifyPdfAnnot(MemoryStream ms, int page, float x, float y)
        {
            return FindAnnot(ms, page, x, y, true);
        }

        /// <summary>
        /// 只查找 page 页上 (x, y) 处的印章批注（右键菜单判断用），不验证签名
        /// </summary>
        public static VerifyPdfAnnotMod VerifyPdfAnnotSingle(MemoryStream ms, int page, float x, float y)
        {
            return FindAnnot(ms, page, x, y, false);
        }

        /// <summary>
        /// Returns the first seal annotation whose rectangle contains (x, y), or null. Parse and
        /// verification errors are swallowed into the same null, so callers cannot tell "no seal
        /// here" from "unreadable file".
        /// </summary>
        private static VerifyPdfAnnotMod FindAnnot(MemoryStream ms, int page, float x, float y, bool verify)
        {
            try
            {
                PdfReader reader = new PdfReader(ms.ToArray());
                // Page numbers are 1-based, as iTextSharp expects.
                if (page < 1 || page > reader.NumberOfPages)
                    return null;
                PdfArray annots = reader.GetPageN(page).GetAsArray(PdfName.ANNOTS);
                if (annots == null)
                    return null;
                // Scanning from the end finds later annotations first. Those are painted over
                // earlier ones, so where seals overlap the one on top wins.
                for (int i = annots.Size - 1; i >= 0; i--)
                {
                    PdfDictionary annot = annots.GetAsDict(i);
                    PdfArray rect = annot?.GetAsArray(PdfName.RECT);
                    // Entries that are not dictionaries, have no Rect, or whose Subtype is not the
                    // seal subtype are skipped.
                    if (rect == null || !ESealName.SEAL.Equals(annot.GetAsName(PdfName.SUBTYPE)))
                        continue;
                    float[] r = { rect.GetAsNumber(0).FloatValue, rect.GetAsNumber(1).FloatValue, rect.GetAsNumber(2).FloatValue, rect.GetAsNumber(3).FloatValue };
                    // Rect corners may come in either order, so min and max normalise them, and
                    // the edges count as hits. For example, Rect [200,100,100,50] with point
                    // (150,80) falls inside x 100..200 and y 50..100.
                    if (x < Math.Min(r[0], r[2]) || x > Math.Max(r[0], r[2]) || y < Math.Min(r[1], r[3]) || y > Math.Max(r[1], r[3]))
                        continue;
                    VerifyPdfAnnotMod mod = new VerifyPdfAnnotMod();
                    // Posi keeps the corners in their raw order, not normalised.
                    mod.Posi = r.Select(v => (double)v).ToArray();
                    mod.AnnoId = annot.GetAsString(ESealName.Id)?.ToUnicodeString();
                    mod.SignId = annot.GetAsString(ESealName.SignId)?.ToUnicodeString();
                    PdfString addTime = annot.GetAsString(ESealName.AnnotAddTime);
                    // When the annotation has no add-time entry, SignDate is left unset.
                    if (addTime != null)
                        mod.SignDate = PdfDate.Decode(addTime.ToString());
                    // The signature is checked only when verification is asked for and the
                    // annotation names a signature; otherwise Cert stays unset.
                    if (verify && mod.SignId != null)
                    {
                        AcroFields form = reader.AcroFields;
                        // SignId is used as the name of the AcroForm signature field that belongs
                        // to this seal.
                        PdfPKCS7 pkcs7 = form.VerifySignature(mod.SignId);
                        mod.Cert = pkcs7.SigningCertificate;
                        // The seal counts as tampered if the document signature fails its check or
                        // the annotation signature does not match. Because of short-circuiting,
                        // the second check runs only when the first passes.
                        mod.IsTamper = !pkcs7.Verify() || !VerifyAnnotSignature(annot, mod.Cert);
                    }
                    return mod;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// 批注签名（SigMsg）是否为签名证书对批注摘要（NewHash）的签名（SM2 证书 SM3withSM2，RSA 证书 SHA256withRSA，同 PDFAPIHelper.GetAnnotSignedValue）
        /// </summary>
        private static bool VerifyAnnotSignature(PdfDictionary annot, X509Certificate cert)
        {
            PdfStream hash = annot.GetAsStream(ESealName.NEWHASH);
            PdfStream sig = annot.GetAsStream(ESealName.SIG_MSG);
            // If either stream is missing, the check fails and the seal is reported as tampered.
            if (hash == null || sig == null)
                return false;
            byte[] hashBytes = PdfReader.GetStreamBytes((PRStream)hash);
            byte[] sigBytes = PdfReader.GetStreamBytes((PRStream)sig);
            // Any EC public key is treated as SM2, and every other key as RSA.
            string algorithm = cert.GetPublicKey() is Org.BouncyCastle.Crypto.Parameters.ECPublicKeyParameters ? "SM3withSM2" : "SHA256withRSA";
            var signer = SignerUtilities.GetSigner(algorithm);
            // The raw NewHash bytes are the signed message, and the signer digests them again with
            // SM3 or SHA-256 before it checks sigBytes.
            signer.Init(false, cert.GetPublicKey());
            signer.BlockUpdate(hashBytes, 0, hashBytes.Length);
            return signer.VerifySignature(sigBytes);
        }
        #endregion

        /// <summary>
        /// 在电子印章服务上校验签章密码
        /// </summary>
        public static bool VerifySignPassword(string url, string keySn, string signaturePwd, string isAssign, string assignPhone)
        {
            // isAssign becomes 1 only for "True" in any letter case; null or any other text gives
            // 0.
            APIReturn ret = ESignetHelper.Post<APIReturn>(url, "VerifySignPassword", new { KeySn = keySn, SignaturePwd = signaturePwd, IsAssign = "True".Equals(isAssign, StringComparison.OrdinalIgnoreCase) ? 1 : 0, AssignPhone = assignPhone });
            return ret.Code == ErrorCode.Success;
        }
    }
}
