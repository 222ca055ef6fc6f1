/*
 * Signs PDF documents with a stamp image and a digital signature. CloudSignPDF checks the stamp's
 * usage allowance and can add a watermark. It then gets a signing implementation and optional
 * private key from BuildParameter (which may create a key pair and PKCS#10 request through
 * GenerateP10), fetches a certificate from the signing service and passes control to one placement
 * routine chosen by SignType. Every placement routine except the QR-code one opens the PDF in
 * append mode, hashes it with GetAnnotHash, signs that hash with GetAnnotSignedValue and adds
 * stamp annotations through AddAnnotation. Each routine ends with a detached CMS signature. The
 * signed bytes come back through a ref MemoryStream. The HTTP and upload helpers at the end work
 * on their own.
 */
using GalviMex;
using JalnoTra.Common.BitmapHelper;
using PelviVex;
using SelvaRa.API;
using SelvaRa.Common;
using SelvaRa.Models.API.ESignet;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;
using Newtonsoft.Json;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Text;
using Org.BouncyCastle.Security;
using Image = iTextSharp.text.Image;
using Rectangle = iTextSharp.text.Rectangle;

namespace PdfiumViewer
{
    /// <summary>
    /// All members are static, so the class holds no per-call state; the methods share data only
    /// through their arguments and through the temporary files they write under TempPath or
    /// ApplicationData.
    /// </summary>
    public class PDFAPIHelper
    {
        public static string _sourceFile;

        #region 云签名
        /// <summary>
        /// 云签名
        /// </summary>
        /// <param name="fs_pdf_source">源文件</param>
        /// <param name="fs_pdf_out">签名后文件</param>
        /// <param name="picPath">印章</param>
        /// <param name="height"></param>
        /// <param name="width"></param>
        /// <param name="x">坐标X</param>
        /// <param name="y">坐标Y</param>
        /// <param name="SignType">签名类型 0单页 1每页 2骑缝章 3自定义 4二维码 5关键字</param>
        /// <param name="pages">页码数组</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageCount">页数</param>
        /// <param name="_bWatermark">是否生成水印</param>
        /// <param name="_watermark">水印文字</param>
        /// <param name="pin">印章密码</param>
        /// <param name="SerialNumber">印章证书</param>
        /// <param name="signet"></param>
        /// <param name="user">印章人身份信息</param>
        /// <param name="SignaturePwd">私钥保护密码</param>
        /// <param name="url">电子印章接口地址</param>
        /// <returns></returns>
        public static SignPDFResult CloudSignPDF(MemoryStream fs_pdf_source, ref MemoryStream fs_pdf_out, string picPath, int height, int width, int x, int y, int SignType, int[] pages, int pageIndex, int PageCount, bool _bWatermark, string _watermark, string pin, string SerialNumber, SignetsItem signet, APIUserInfo user, string SignaturePwd, string url, string TempPath, PdfMatches _matches, List<IList<PdfRectangle>> _bounds)
        {
            // Every early return hands back this object with only Message set; Result is assigned
            // only by the SignType switch further down.
            SignPDFResult result = new SignPDFResult();
            try
            {
                //检测印章使用次数
                if (bool.Parse(signet.IsAssign))
                {
                    // IsAssign, AssignCount and AssignEndTime are strings parsed here, and a value
                    // that does not parse throws into the catch at the end. An assigned stamp is
                    // refused when its count is 0 or less, or when its end date is today or
                    // earlier; an AssignEndTime equal to today's date is already rejected.
                    if (int.Parse(signet.AssignCount) <= 0 || DateTime.Parse(signet.AssignEndTime) <= DateTime.Today)
                    {
                        result.Message = "该印章授权次数或者日期无效，请联系管理员确认！";
                        return result;
                    }
                }

                IExternalSignature pks = null;
                AsymmetricKeyParameter priKey = null;
                // The watermark goes through a temporary file: SetWaterMark writes the stamped PDF
                // to TempPath\TempFile, and it is read back here. fs_pdf_source is a by-value
                // parameter, so rebinding it points every later step at the watermarked bytes
                // without touching the caller's stream.
                if (_bWatermark)
                {
                    string RoutePDFPath = string.Empty;
                    if (SetWaterMark(fs_pdf_source, out RoutePDFPath, _watermark, TempPath))
                    {
                        using (FileStream fs = new FileStream(RoutePDFPath, FileMode.Open))
                        {
                            byte[] filebyte = new byte[fs.Length];
                            fs.Read(filebyte, 0, filebyte.Length);
                            fs.Close();
                            fs_pdf_source = new MemoryStream(filebyte);
                            fs_pdf_source.Seek(0, SeekOrigin.Begin);
                        }
                    }
                    else
                    {
                        result.Message = "水印添加失败。";
                        return result;
                    }

                }
                //根据电子印章接口构造证书所需参数  
                priKey = null;
                // For IsTimesSign 0 this gives null content, a server-side signature and a null
                // priKey. For other values it makes a new key pair and returns a JSON request
                // holding its PKCS#10, and pks wraps the new private key. pks signs the CMS below
                // and cer is embedded with it, so the certificate fetched next has to belong to
                // the same key for the signature to verify.
                string paraContent = BuildParameter(signet, user, out pks, out priKey);
                //获取pdf签名所需密钥及证书链

                SelvaRa.Models.API.ESignet.APIReturnMod<SelvaRa.Models.API.ESignet.ClientCertInfoMod> clientCert;
                //是否走电子印章接口
                if (signet.IsTimesSign == 0)
                {
                    // IsTimesSign 0 looks up an existing certificate by company name and credit
                    // code; paraContent is null on this path and is not sent.
                    clientCert = new SelvaRa.API.ESignetHelper().ClientGetServerCert(signet.CorpName, signet.CreditCode);
                }
                else
                {
                    // Other values submit the new request together with the stamp id, key serial,
                    // password and assignment flag (1 or 0 from IsAssign). long.Parse throws on a
                    // non-numeric ESignetID.
                    clientCert = new SelvaRa.API.ESignetHelper().ClientGetCert(url, paraContent, long.Parse(signet.ESignetID), signet.KeySn, SignaturePwd, bool.Parse(signet.IsAssign) ? 1 : 0, signet.AssignPhone);
                }
                // A non-success code stops before any PDF work, and the service's own message is
                // appended to the text shown to the user.
                if (clientCert.Code != SelvaRa.Models.API.ESignet.ErrorCode.Success)
                {
                    result.Message = "获取证书失败。" + clientCert.Msg;
                    return result;
                }

                X509CertificateParser contentOfCer = new X509CertificateParser();
                // CertData is read as Base64 DER. Malformed Base64 throws into the outer catch,
                // while a parser result of null is reported by the check below.
                X509Certificate cer = contentOfCer.ReadCertificate(Convert.FromBase64String(clientCert.Data.CertData));
                if (cer == null)
                {
                    result.Message = "获取证书失败。";
                    return result;
                }
                // A SignType outside 0–5 matches no case and leaves result.Result at its default.
                switch (SignType)
                {
                    case 0:
                        // Single page: pageIndex is 1-based as iText's page calls expect. The
                        // stamp's size inside is derived from the image's pixels and DPI.
                        result.Result = SignPDFSingle(fs_pdf_source, ref fs_pdf_out, signet, priKey, picPath, height, width, x, y, pageIndex, pin, cer, pks);
                        break;
                    case 1:
                        // Every page: the first and last elements of pages bound an inclusive
                        // range. An empty array throws IndexOutOfRangeException into the outer
                        // catch, and a first element larger than the last makes the page loop run
                        // zero times.
                        result.Result = SignPDFEveryPage(fs_pdf_source, ref fs_pdf_out, signet, priKey, picPath, height, width, x, y, pages[0], pages[pages.Length - 1], pageIndex, pin, cer, pks, TempPath);
                        break;
                    case 2:
                        // Cross-page stamp: the image is cut into PageCount slices placed against
                        // the right edge of pages 1 to PageCount at height y.
                        result.Result = SignPDFQF(fs_pdf_source, ref fs_pdf_out, signet, priKey, PageCount, picPath, pin, cer, x, y, pks, TempPath);
                        break;
                    case 3:
                        // Custom pages: each listed 1-based page gets its own annotation, and the
                        // signature field goes on the last listed page.
                        result.Result = SignPDFCustomPage(fs_pdf_source, ref fs_pdf_out, signet, priKey, picPath, height, width, x, y, pages, pageIndex, pin, cer, pks, TempPath);
                        break;
                    case 4:
                        // QR code: no stamp annotation and no signet data are used; a fixed
                        // 100-point graphic goes onto the last page.
                        result.Result = SignPDFQRCode(fs_pdf_source, ref fs_pdf_out, picPath, height, width, x, y, pageIndex, pin, cer, pks);
                        break;
                    case 5:
                        // 关键字签章：印章中心对准第一处关键字（_bounds 为 PDF 坐标，Bounds.Y 为文字上沿、Height 为负，页码从 0 开始；印章像素按 96dpi 折算为磅）
                        var kw = _bounds[0][0];
                        // Example: a keyword with Bounds X 100, Width 40, Y 700, Height -12 and a
                        // 100 x 100 px stamp gives x = 100 + 20 - 37.5 = 82.5 → 82 and y = 700 - 6
                        // - 37.5 = 656.5 → 656, centring a 75 pt square on the text. This holds
                        // only when the image is 96 dpi or has no DPI, because SignPDFSingle sizes
                        // the stamp from the image. An empty _bounds throws into the catch.
                        result.Result = SignPDFSingle(fs_pdf_source, ref fs_pdf_out, signet, priKey, picPath, height, width, (int)(kw.Bounds.X + kw.Bounds.Width / 2 - width * 0.75 / 2), (int)(kw.Bounds.Y + kw.Bounds.Height / 2 - height * 0.75 / 2), kw.Page + 1, pin, cer, pks);
                        break;
                }

                //修改印章使用次数
                if (bool.Parse(signet.IsAssign))
                {
                    // This changes only this signet object in memory. It runs once the switch
                    // finishes without throwing, whether the chosen routine returned true or
                    // false.
                    signet.AssignCount = (int.Parse(signet.AssignCount) - 1).ToString();
                }
            }
            catch (Exception ex)
            {
            }
            // Any exception above (parsing, network, certificate decoding, PDF or file errors) is
            // caught, and result comes back with whatever fields had been set before the throw.
            return result;
        }
        #endregion

        #region 搜索页面盖章（每页盖章）
        /// <summary>
        /// 搜索页面盖章（每页盖章）
        /// </summary>
        /// <param name="fs_pdf_source"></param>
        /// <param name="fs_pdf_out"></param>
        /// <param name="picPath"></param>
        /// <param name="height"></param>
        /// <param name="width"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pin"></param>
        /// <returns></returns>
        public static bool SignPDFEveryPage(MemoryStream fs_pdf_source, ref MemoryStream fs_pdf_out, SignetsItem signet, AsymmetricKeyParameter priKey, string picPath, int height, int width, int x, int y, int startPage, int endPage, int pageIndex, string pin, X509Certificate cer, IExternalSignature signature, string TempPath)
        {
            try
            {
                ///步骤：获取签章数据=>摘要计算＝》做M+G机制hash=>添加印章
                string R_SigningNum = Guid.NewGuid().ToString();
                // The chain holds only the one certificate from the service; no intermediate
                // certificates are added to the CMS.
                List<X509Certificate> chain = new List<X509Certificate>(); //证书链
                chain.Add(cer);
                Image image = GetImage(picPath);
                image.SetAbsolutePosition(0, 0);
                // Points are pixels / dpi * 72, rounded up to one decimal place. Example: 101 px
                // at 96 dpi → 75.75 → ×10 = 757.5 → ceil 758 → 75.8 pt.
                float width2 = (float)(Math.Ceiling(image.Width / image.DpiX * 72.0 * 10)) / 10;
                float height2 = (float)(Math.Ceiling(image.Height / image.DpiY * 72.0 * 10)) / 10;
                PdfReader padeReader = new PdfReader(fs_pdf_source);
                // With append true the stamper writes an incremental update after the original
                // bytes, so earlier revisions and signatures stay intact. '\0' keeps the PDF
                // version, and a null temp file keeps the work in memory. Output goes straight
                // into the caller's fs_pdf_out.
                PdfStamper stamper = PdfStamper.CreateSignature(padeReader, fs_pdf_out, '\0', null, true);
                // This rectangle is fixed once from the unrotated image and reused for every page.
                // AddAnnotation rescales each page's image to it, so it alone sets the stamp's
                // size and position on every page.
                Rectangle rectangle = new Rectangle(x, y, (x + width2), (y + height2));
                image.ScaleAbsolute(width2, height2);
                string R_picPathGuid = Guid.NewGuid().ToString();
                List<string> RotatePath = new List<string>();

                // sm2 selects SM3 rather than SHA-256 for the annotation hash and its type tag.
                // Here only IsTimesSign 1 gives signType 1, while SignPDFSingle also maps 2 to 1.
                bool sm2 = signet.CAType == "SM2";
                int signType = signet.IsTimesSign == 1 ? 1 : 0;

                // pdfData holds the raw bytes of the image file at picPath. It is hashed with the
                // document and embedded in every annotation.
                var pdfData = File.ReadAllBytes(picPath);
                // The hash and its signed value are computed once, from the reader before any
                // annotation is added, and the same two values are stored on every page.
                var annotHash = GetAnnotHash(padeReader, sm2, pdfData);
                var annotSignedValue = GetAnnotSignedValue(sm2, signet.CorpName, signet.CreditCode, priKey, annotHash);

                //添加签章 每页
                for (int i = startPage; i <= endPage; i++)
                {
                    // GetPageN takes 1-based page numbers. A number outside the document's pages
                    // ends in the catch and the method returns false.
                    PdfNumber RR = padeReader.GetPageN(i).GetAsNumber(PdfName.ROTATE);
                    if (RR != null && RR.FloatValue != 0)
                    {
                        //旋转印章
                        string tempBmp = string.Empty;
                        BitmapHelper bmpHelp = new BitmapHelper();
                        // The stamp is turned by 360 minus the page's /Rotate value, so a page
                        // with /Rotate 90 uses angle 270 and a page with /Rotate 270 uses 90.
                        var angle = 360 - RR.FloatValue;
                        // RotatePath caches one rotated PNG per angle within this call, keyed by
                        // the call's GUID plus the angle text, so pages sharing a rotation reuse
                        // one file. The query is deferred and is evaluated by both Count and
                        // First.
                        var enumerable = RotatePath.Where(s => s.Contains(R_picPathGuid + "_" + angle));

                        if (enumerable.Count() == 0)
                        {
                            Bitmap temp_Bitmap = bmpHelp.KiRotate(picPath, angle, Color.Transparent);
                            // TempPath\ConvertBmp must already exist, because File.Create does not
                            // create folders. The PNG is written there and stays after the method
                            // returns.
                            tempBmp = "" + TempPath + "\\ConvertBmp\\C" + R_picPathGuid + "_" + angle + ".png";
                            using (FileStream bmpFile = File.Create(tempBmp)) temp_Bitmap.Save(bmpFile, System.Drawing.Imaging.ImageFormat.Png);//经托管文件流保存（Mono 的 GDI+ 直接按原样使用 \ 路径）
                            temp_Bitmap.Dispose();
                            RotatePath.Add(tempBmp);
                        }
                        else
                        {
                            tempBmp = enumerable.First();
                        }
                        image = GetImage(tempBmp);
                        // The rotated bitmap's pixel width sets height2 and its height sets
                        // width2. For example, a 200 x 100 px image at 96 dpi gives height2 150
                        // and width2 75.
                        height2 = (float)(Math.Ceiling(image.Width / image.DpiX * 72.0 * 10)) / 10;
                        width2 = (float)(Math.Ceiling(image.Height / image.DpiY * 72.0 * 10)) / 10;
                    }
                    else
                    {
                        image = GetImage(picPath);
                        width2 = (float)(Math.Ceiling(image.Width / image.DpiX * 72.0 * 10)) / 10;
                        height2 = (float)(Math.Ceiling(image.Height / image.DpiY * 72.0 * 10)) / 10;
                    }
                    image.SetAbsolutePosition(0, 0);
                    image.ScaleAbsolute(width2, height2);

                    // Each page gets its own annotation carrying the shared hash, signed value and
                    // SignId; rotated pages show the rotated image.
                    AddAnnotation(annotHash, pdfData, annotSignedValue, stamper, signType, sm2, R_SigningNum, image, rectangle, i);
                }
                // 进行电子签章
                PdfSignatureAppearance appearance = stamper.SignatureAppearance;

                // The signature itself is an invisible field with a zero-size rectangle on the
                // last page of the range, named R_SigningNum. The visible stamps are the
                // annotations added in the loop.
                appearance.SetVisibleSignature(new Rectangle(0, 0, 0, 0), endPage, R_SigningNum);
                appearance.Reason = "signed";
                appearance.Location = "Location";
                // SignatureGraphic holds the image from the last loop pass; a zero-size field does
                // not display it.
                appearance.SignatureGraphic = image;
                // Level 0 means an approval signature rather than a certification, so later
                // signatures can still be appended to this file.
                appearance.CertificationLevel = 0;
                appearance.SignatureRenderingMode = PdfSignatureAppearance.RenderingMode.GRAPHIC;
                // Detached CMS: the signature object signs the digest of the signed byte ranges.
                // Null CRL, OCSP and timestamp clients plus size 0 leave iText to reserve its
                // default space. This call also completes the stamper, so nothing more can be
                // added to this revision.
                MakeSignature.SignDetached(appearance, signature, chain, null, null, null, 0, CryptoStandard.CMS);
                // The written bytes are copied into a new stream at position 0, and that stream is
                // assigned to the ref parameter so the caller gets a readable result. ToArray
                // works on a MemoryStream even after it has been closed.
                fs_pdf_source = new MemoryStream(fs_pdf_out.ToArray());
                fs_pdf_out = new MemoryStream();
                fs_pdf_out = new MemoryStream(fs_pdf_source.ToArray());
                fs_pdf_source.Close();
                fs_pdf_source.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure (bad page number, missing image or temp folder, signing error)
                // returns false, and fs_pdf_out keeps whatever bytes had been written.
                return false;
            }
        }
        #endregion

        #region 搜索页面盖章(自定义页盖章）
        /// <summary>
        /// 搜索页面盖章(自定义页盖章）
        /// </summary>
        /// <param name="fs_pdf_source"></param>
        /// <param name="fs_pdf_out"></param>
        /// <param name="picPath"></param>
        /// <param name="height"></param>
        /// <param name="width"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pin"></param>
        /// <returns></returns>
        public static bool SignPDFCustomPage(MemoryStream fs_pdf_source, ref MemoryStream fs_pdf_out, SignetsItem signet, AsymmetricKeyParameter priKey, string picPath, int height, int width, int x, int y, int[] pages, int pageIndex, string pin, X509Certificate cer, IExternalSignature signature, string TempPath)
        {
            try
            {
                ///步骤：获取签章数据=>摘要计算＝》做M+G机制hash=>添加印章
                string R_SigningNum = Guid.NewGuid().ToString();
                // Same setup as SignPDFEveryPage: one certificate in the chain, a call-wide GUID
                // for the field name and SignId, and an append-mode stamper writing into
                // fs_pdf_out.
                List<X509Certificate> chain = new List<X509Certificate>(); //证书链
                chain.Add(cer);
                Image image = GetImage(picPath);
                image.SetAbsolutePosition(0, 0);
                float width2 = (float)(Math.Ceiling(image.Width / image.DpiX * 72.0 * 10)) / 10;
                float height2 = (float)(Math.Ceiling(image.Height / image.DpiY * 72.0 * 10)) / 10;
                PdfReader padeReader = new PdfReader(fs_pdf_source);
                PdfStamper stamper = PdfStamper.CreateSignature(padeReader, fs_pdf_out, '\0', null, true);
                // As in SignPDFEveryPage, this rectangle comes from the unrotated image and is
                // used on every listed page.
                Rectangle rectangle = new Rectangle(x, y, (x + width2), (y + height2));
                image.ScaleAbsolute(width2, height2);
                string R_picPathGuid = Guid.NewGuid().ToString();
                List<string> RotatePath = new List<string>();

                bool sm2 = signet.CAType == "SM2";
                int signType = signet.IsTimesSign == 1 ? 1 : 0;

                // The hash and signed value are computed once for all listed pages; the image file
                // is read again for each annotation below.
                var annotHash = GetAnnotHash(padeReader, sm2, File.ReadAllBytes(picPath));
                var annotSignedValue = GetAnnotSignedValue(sm2, signet.CorpName, signet.CreditCode, priKey, annotHash);
                //添加签章 每页
                for (int i = 0; i < pages.Length; i++)
                {
                    // pages holds 1-based numbers in any order. A repeated number adds one more
                    // annotation to that page.
                    PdfNumber RR = padeReader.GetPageN(pages[i]).GetAsNumber(PdfName.ROTATE);
                    if (RR != null && RR.FloatValue != 0)
                    {
                        //旋转印章
                        string tempBmp = string.Empty;
                        BitmapHelper bmpHelp = new BitmapHelper();
                        // The angle-keyed cache of rotated PNGs works as in SignPDFEveryPage, and
                        // TempPath\ConvertBmp must exist.
                        var angle = 360 - RR.FloatValue;
                        var enumerable = RotatePath.Where(s => s.Contains(R_picPathGuid + "_" + angle));
                        if (enumerable.Count() == 0)
                        {
                            Bitmap temp_Bitmap = bmpHelp.KiRotate(picPath, angle, Color.Transparent);
                            tempBmp = "" + TempPath + "\\ConvertBmp\\C" + R_picPathGuid + "_" + angle + ".png";
                            using (FileStream bmpFile = File.Create(tempBmp)) temp_Bitmap.Save(bmpFile, System.Drawing.Imaging.ImageFormat.Png);//经托管文件流保存（Mono 的 GDI+ 直接按原样使用 \ 路径）
                            temp_Bitmap.Dispose();
                            RotatePath.Add(tempBmp);
                        }
                        else
                        {
                            tempBmp = enumerable.First();
                        }
                        image = GetImage(tempBmp);
                        // Crosswise for rotated stamps: the rotated image's pixel width gives
                        // height2.
                        height2 = (float)(Math.Ceiling(image.Width / image.DpiX * 72.0 * 10)) / 10;
                        width2 = (float)(Math.Ceiling(image.Height / image.DpiY * 72.0 * 10)) / 10;
                    }
                    else
                    {
                        image = GetImage(picPath);
                        width2 = (float)(Math.Ceiling(image.Width / image.DpiX * 72.0 * 10)) / 10;
                        height2 = (float)(Math.Ceiling(image.Height / image.DpiY * 72.0 * 10)) / 10;
                    }
                    // The image is not scaled here, because AddAnnotation scales it to rectangle
                    // before drawing.
                    AddAnnotation(annotHash, File.ReadAllBytes(picPath), annotSignedValue, stamper, signType, sm2, R_SigningNum, image, rectangle, pages[i]);
                }
                // 进行电子签章
                PdfSignatureAppearance appearance = stamper.SignatureAppearance;
                // The field goes on the last array entry rather than the highest page number. An
                // empty array throws here and the method returns false.
                appearance.SetVisibleSignature(new Rectangle(0, 0, 0, 0), pages[pages.Length - 1], R_SigningNum);
                appearance.Reason = "signed";
                appearance.Location = "Location";
                appearance.CertificationLevel = 0;
                MakeSignature.SignDetached(appearance, signature, chain, null, null, null, 0, CryptoStandard.CMS);
                // The signed bytes go back to the caller as a new stream positioned at 0.
                fs_pdf_source = new MemoryStream(fs_pdf_out.ToArray());
                fs_pdf_out = new MemoryStream();
                fs_pdf_out = new MemoryStream(fs_pdf_source.ToArray());
                fs_pdf_source.Close();
                fs_pdf_source.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception during stamping or signing returns false.
                return false;
            }
        }
        #endregion

        #region 骑缝章
        /// <summary>
        /// 骑缝章
        /// </summary>
        /// <param name="souceFile"></param>
        /// <param name="outPutPdf"></param>
        /// <param name="signature"></param>
        /// <param name="PageCount"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static bool SignPDFQF(MemoryStream souceFile, ref MemoryStream outPutPdf, SignetsItem signet, AsymmetricKeyParameter priKey, int PageCount, string picPath, string pin, X509Certificate cer, float x, float y, IExternalSignature signature, string TempPath)
        {
            try
            {
                ///步骤：获取签章数据=>摘要计算＝》做M+G机制hash=>添加印章
                string R_SigningNum = Guid.NewGuid().ToString();
                // BH both cuts the stamp into slices and rotates slices for rotated pages.
                BitmapHelper BH = new BitmapHelper();
                float width2 = 0;
                float height2 = 0;
                // These are starting values only; each page assigns its own rectangle in the loop.
                Rectangle rectangle = new Rectangle(100, 100, 200, 200);
                Rectangle newRect = new Rectangle(rectangle);
                int Width = 0, Height = 0;
                // The loop below reads TempPath\TempImages\Cut_H{i}.Png for i from 0 to
                // PageCount-1, so those slice files must exist after this call. When it returns
                // false nothing is signed.
                if (BH.CutPictrueToStream(picPath, PageCount, true, TempPath + "\\TempImages\\", ref Width, ref Height))
                {
                    List<X509Certificate> chain = new List<X509Certificate>(); //证书链
                    chain.Add(cer);
                    float width3 = 0;
                    float height3 = 0;
                    MemoryStream ms = new MemoryStream();
                    // The stamper writes to the local ms; outPutPdf receives the signed bytes only
                    // at the end.
                    PdfReader reader = new PdfReader(souceFile);
                    PdfStamper stamper = PdfStamper.CreateSignature(reader, ms, '\0', null, true);

                    bool sm2 = signet.CAType == "SM2";
                    int signType = signet.IsTimesSign == 1 ? 1 : 0;

                    // As in the other routines, the hash and signed value are computed once from
                    // the unmodified document and the whole stamp image file.
                    var annotHash = GetAnnotHash(reader, sm2, File.ReadAllBytes(picPath));
                    var annotSignedValue = GetAnnotSignedValue(sm2, signet.CorpName, signet.CreditCode, priKey, annotHash);
                    // Page i+1 receives slice i, so PageCount must not exceed the document's page
                    // count. For example, PageCount 3 stamps pages 1 to 3 with slices 0 to 2.
                    for (int i = 0; i < PageCount; i++)
                    {
                        // GetPageSize does not apply /Rotate. The rotated branch sets the
                        // rectangle's right edge at this box's height, and the other branch at its
                        // width.
                        Rectangle pageRect = reader.GetPageSize(i + 1);
                        Image image = null;
                        string CutPictruePath = TempPath + "\\TempImages\\Cut_H" + i + ".Png";
                        PdfNumber RR = reader.GetPageN(i + 1).GetAsNumber(PdfName.ROTATE);
                        if (RR != null && RR.FloatValue != 0)
                        {
                            string tempBmp = string.Empty;
                            var angle = 360 - RR.FloatValue;
                            // Rotated slices are not cached; each rotated page writes its own new
                            // PNG under TempPath\ConvertBmp.
                            Bitmap temp_Bitmap = BH.KiRotate(CutPictruePath, angle, Color.Transparent);
                            tempBmp = TempPath + "\\ConvertBmp\\C" + Guid.NewGuid().ToString() + "_" + angle + ".png";
                            using (FileStream bmpFile = File.Create(tempBmp)) temp_Bitmap.Save(bmpFile, System.Drawing.Imaging.ImageFormat.Png);//经托管文件流保存（Mono 的 GDI+ 直接按原样使用 \ 路径）
                            temp_Bitmap.Dispose();
                            image = GetImage(tempBmp);
                            // Crosswise: the rotated slice's pixel height gives width3 and its
                            // width gives height3.
                            width3 = (float)(Math.Ceiling(image.Height / image.DpiY * 72.0 * 10)) / 10;
                            height3 = (float)(Math.Ceiling(image.Width / image.DpiX * 72.0 * 10)) / 10;
                            rectangle = new Rectangle(pageRect.Height - width3, y, pageRect.Height, y + height3);
                        }
                        else
                        {
                            image = GetImage(CutPictruePath);
                            width3 = (float)(Math.Ceiling(image.Width / image.DpiX * 72.0 * 10)) / 10;
                            height3 = (float)(Math.Ceiling(image.Height / image.DpiY * 72.0 * 10)) / 10;
                            // The slice sits flush with the right edge. Example: a 595 pt wide
                            // page and a 60 x 200 px slice at 96 dpi give 45 x 150 pt, so the
                            // rectangle spans x 550 to 595 and y to y + 150.
                            rectangle = new Rectangle(pageRect.Width - width3, y, pageRect.Width, y + height3);
                        }
                        // The annotation shows the slice, but the image bytes it embeds are those
                        // of the whole stamp file at picPath.
                        AddAnnotation(annotHash, File.ReadAllBytes(picPath), annotSignedValue, stamper, signType, sm2, R_SigningNum, image, rectangle, i + 1);
                    }
                    // 进行电子签章
                    PdfSignatureAppearance appearance = stamper.SignatureAppearance;
                    // The invisible signature field sits on page PageCount, the last sliced page.
                    appearance.SetVisibleSignature(new Rectangle(0, 0, 0, 0), PageCount, R_SigningNum);
                    appearance.Reason = "signed";
                    appearance.Location = "Location";
                    appearance.CertificationLevel = 0;
                    MakeSignature.SignDetached(appearance, signature, chain, null, null, null, 0, CryptoStandard.CMS);
                    // souceFile now refers to a fresh stream with the signed bytes at position 0;
                    // the caller's original stream is left as it was.
                    souceFile = new MemoryStream(ms.ToArray());
                    ms = new MemoryStream();
                }
                else
                {
                    return false;
                }
                // CopyTo writes at outPutPdf's current position, so the caller should pass an
                // empty stream. Unlike the other routines, the ref stream itself is not replaced.
                souceFile.CopyTo(outPutPdf);
                souceFile.Close();
                souceFile.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region 普通章
        /// <summary>
        /// 普通章
        /// </summary>
        /// <param name="fs_pdf_source"></param>
        /// <param name="fs_pdf_out"></param>
        /// <param name="signature"></param>
        /// <param name="picPath"></param>
        /// <param name="height"></param>
        /// <param name="width"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pin"></param>
        /// <returns></returns>
        public static bool SignPDFSingle(MemoryStream fs_pdf_source, ref MemoryStream fs_pdf_out, SignetsItem signet, AsymmetricKeyParameter priKey, string picPath, int height, int width, int x, int y, int pageIndex, string pin, X509Certificate cer, IExternalSignature signature)
        {
            try
            {
                ///步骤：获取签章数据=>摘要计算＝》做M+G机制hash=>添加印章
                string R_SigningNum = Guid.NewGuid().ToString();
                List<X509Certificate> chain = new List<X509Certificate>(); //证书链
                chain.Add(cer);

                PdfReader padeReader = new PdfReader(fs_pdf_source);
                PdfStamper stamper = PdfStamper.CreateSignature(padeReader, fs_pdf_out, '\0', null, true);
                // pageIndex is 1-based, and a number outside the document's pages ends in the
                // catch and the method returns false.
                PdfNumber RR = padeReader.GetPageN(pageIndex).GetAsNumber(PdfName.ROTATE);
                Image image;
                //处理带有旋转对角的PDF
                if (RR != null && RR.FloatValue != 0)
                {
                    //旋转印章
                    BitmapHelper bmpHelp = new BitmapHelper();
                    // The angle is 360 minus /Rotate; for example, /Rotate 180 gives 180.
                    var angle = 360 - RR.FloatValue;
                    Bitmap temp_Bitmap = bmpHelp.KiRotate(picPath, angle, Color.Transparent);

                    // 附件模式，需要存储目录
                    string appmodel = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PRINERA\\ConvertBmp";
                    //判断临时目录是否存在，如果不存在，则创建目录
                    if (!Directory.Exists(appmodel))
                    {
                        // This routine keeps its rotated copies in a fixed subfolder of the user's
                        // ApplicationData folder rather than TempPath, and creates that folder
                        // when it is missing.
                        Directory.CreateDirectory(appmodel);
                    }
                    //生成新的图片 ，用来缓存
                    picPath = appmodel + "\\C" + Guid.NewGuid().ToString() + ".png";
                    // picPath now points at the rotated copy, so the hash, the signed value and
                    // the embedded bytes below all use the rotated image.
                    using (FileStream bmpFile = File.Create(picPath)) temp_Bitmap.Save(bmpFile, System.Drawing.Imaging.ImageFormat.Png);//经托管文件流保存（Mono 的 GDI+ 直接按原样使用 \ 路径）
                    temp_Bitmap.Dispose();
                }
                image = GetImage(picPath);
                float width2 = 0;
                float height2 = 0;
                if ((RR != null) && (RR.FloatValue != 0))
                {
                    // Rotated pages read the image's dimensions crosswise, so a 200 x 100 px image
                    // at 96 dpi gives a 75 x 150 pt box.
                    height2 = (float)(Math.Ceiling(image.Width / image.DpiX * 72.0 * 10)) / 10;
                    width2 = (float)(Math.Ceiling(image.Height / image.DpiY * 72.0 * 10)) / 10;
                }
                else
                {
                    width2 = (float)(Math.Ceiling(image.Width / image.DpiX * 72.0 * 10)) / 10;
                    height2 = (float)(Math.Ceiling(image.Height / image.DpiY * 72.0 * 10)) / 10;
                }
                // The rectangle starts at (x, y) and spans the image size in points; for example,
                // 100 px at 96 dpi gives x to x + 75.
                Rectangle rectangle = new Rectangle(x, y, (x + width2), (y + height2));
                bool sm2 = signet.CAType == "SM2";
                // Here IsTimesSign 2 also selects signType 1, so its annotations are tagged by sm2
                // and marked with the timed sign type.
                int signType = signet.IsTimesSign == 1 || signet.IsTimesSign == 2 ? 1 : 0;

                var annotHash = GetAnnotHash(padeReader, sm2, File.ReadAllBytes(picPath));
                var annotSignedValue = GetAnnotSignedValue(sm2, signet.CorpName, signet.CreditCode, priKey, annotHash);
                AddAnnotation(annotHash, File.ReadAllBytes(picPath), annotSignedValue, stamper, signType, sm2, R_SigningNum, image, rectangle, pageIndex);

                // 进行电子签章
                PdfSignatureAppearance appearance = stamper.SignatureAppearance;

                // The invisible field sits on the same page as the stamp annotation.
                appearance.SetVisibleSignature(new Rectangle(0, 0, 0, 0), pageIndex, R_SigningNum);
                appearance.Reason = "signed";
                appearance.Location = "Location";
                appearance.SignatureGraphic = image;
                appearance.CertificationLevel = 0;
                appearance.SignatureRenderingMode = PdfSignatureAppearance.RenderingMode.GRAPHIC;
                MakeSignature.SignDetached(appearance, signature, chain, null, null, null, 0, CryptoStandard.CMS);
                // The signed bytes go back to the caller as a new stream at position 0.
                fs_pdf_source = new MemoryStream(fs_pdf_out.ToArray());
                fs_pdf_out = new MemoryStream();
                fs_pdf_out = new MemoryStream(fs_pdf_source.ToArray());
                fs_pdf_source.Close();
                fs_pdf_source.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception returns false.
                return false;
            }
        }
        #endregion

        #region 二维码
        /// <summary>
        /// 二维码
        /// </summary>
        /// <param name="fs_pdf_source"></param>
        /// <param name="fs_pdf_out"></param>
        /// <param name="signature"></param>
        /// <param name="picPath"></param>
        /// <param name="height"></param>
        /// <param name="width"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pin"></param>
        /// <returns></returns>
        public static bool SignPDFQRCode(MemoryStream fs_pdf_source, ref MemoryStream fs_pdf_out, string picPath, int height, int width, int x, int y, int pageIndex, string pin, X509Certificate cer, IExternalSignature signature)
        {
            try
            {
                List<X509Certificate> chain = new List<X509Certificate>(); //证书链
                chain.Add(cer);
                // This routine uses no DPI-derived size; the picture is forced to 100 x 100 pt to
                // fill the fixed box.
                Image image = GetImage(picPath);
                image.SetAbsolutePosition(0, 0);
                PdfReader padeReader = new PdfReader(fs_pdf_source);
                PdfStamper stamper = PdfStamper.CreateSignature(padeReader, fs_pdf_out, '\0', null, true);
                // The box spans 10 to 110 points on both axes, measured from the page's lower-left
                // origin.
                Rectangle rectangle = new Rectangle(10, 10, 110, 110);

                image.ScaleAbsolute(100, 100);
                PdfSignatureAppearance appearance = stamper.SignatureAppearance;


                // A visible field goes on the last page. Its name is a fixed prefix plus a GUID,
                // so repeated QR signatures get distinct field names.
                appearance.SetVisibleSignature(rectangle, padeReader.NumberOfPages, "PRINERA_QRCode_" + Guid.NewGuid().ToString());
                appearance.Reason = "QRCode";
                appearance.Location = "QRCode";
                appearance.SignatureGraphic = image;
                appearance.CertificationLevel = 0;
                //设定为不显示描述，只显示图片
                appearance.SignatureRenderingMode = PdfSignatureAppearance.RenderingMode.GRAPHIC;

                // The QR routine signs with the same external signature as the others but adds no
                // stamp annotation or hash.
                MakeSignature.SignDetached(appearance, signature, chain, null, null, null, 0, CryptoStandard.CMS);
                // The signed bytes go back to the caller as a new stream at position 0.
                fs_pdf_source = new MemoryStream(fs_pdf_out.ToArray());
                fs_pdf_out = new MemoryStream();
                fs_pdf_out = new MemoryStream(fs_pdf_source.ToArray());
                fs_pdf_source.Close();
                fs_pdf_source.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 读取印章图片。没有分辨率信息的 PNG（Mono 的 GDI+ 保存时不写 pHYs）DpiX/DpiY 为 0，按 Windows GDI+ 保存时的 96dpi 处理，
        /// 否则下面的“像素 / dpi × 72”得到无穷大。
        /// </summary>
        private static Image GetImage(string path)
        {
            Image image = Image.GetInstance(path);
            if (image.DpiX == 0 || image.DpiY == 0)
            {
                // Example: a 120 px PNG with no DPI becomes 96 dpi, so callers compute 120 / 96 *
                // 72 = 90 pt.
                image.SetDpi(96, 96);
            }
            return image;
        }

        /// <summary>
        /// When there is no priKey (IsTimesSign 0), the signer is built from corpName and corpTaxNO
        /// (the server signs with the company key), and SM3withSM2 is always used. Otherwise the
        /// algorithm follows the certificate type.
        /// </summary>
        private static byte[] GetAnnotSignedValue(bool sm2, string corpName, string corpTaxNO, AsymmetricKeyParameter priKey, byte[] annotHash)
        {
            if (priKey == null)//无私钥：由服务器以单位名称、税号对应的单位私钥签名
            {
                SignatureAnnotation sa1 = new SignatureAnnotation(corpName, corpTaxNO);
                return sa1.Sign(annotHash, "SM3withSM2");
            }
            else
            {
                if (sm2)
                {
                    SignatureAnnotation sa2 = new SignatureAnnotation(priKey);
                    return sa2.Sign(annotHash, "SM3withSM2");
                }
                else
                {
                    SignatureAnnotation sa3 = new SignatureAnnotation(priKey);
                    return sa3.Sign(annotHash, "SHA256withRSA");
                }
            }
        }

        /// <summary>
        /// Passes the reader and the image bytes to HashPDFDoc10.GetHashByte with an SM3 digest
        /// wrapper when sm2 is true and SHA-256 otherwise. Callers run it before adding any
        /// annotation.
        /// </summary>
        private static byte[] GetAnnotHash(PdfReader reader, bool sm2, byte[] image)
        {
            if (sm2)
            {
                return HashPDFDoc10.GetHashByte(reader, image, new PRINERAMessageDigest(new SM3Digest()));
            }
            else
            {
                return HashPDFDoc10.GetHashByte(reader, image, new PRINERAMessageDigest(new Sha256Digest()));
            }
        }

        /// <summary>
        /// Builds one stamp annotation. The hash, the signed value and the image file bytes each go
        /// into their own stream object referenced from custom keys. The visible appearance is a
        /// form the size of rectangle with the image drawn at its origin.
        /// </summary>
        private static void AddAnnotation(byte[] annotHash, byte[] imgByte, byte[] annotSignedValue, PdfStamper stamper, int signType, bool sm2, string signId, Image image, Rectangle rectangle, int page)
        {
            // This scaling replaces any earlier ScaleAbsolute by the caller, so rectangle alone
            // sets the drawn size.
            image.ScaleAbsolute(rectangle.Width, rectangle.Height);
            image.SetAbsolutePosition(0, 0);
            PdfAnnotation annot = new PdfAnnotation(stamper.Writer, rectangle);
            // signType 0 always tags the hash as SM3, which matches GetAnnotSignedValue's
            // SM3withSM2 when there is no private key. signType 1 tags SM3 or SHA-256 according to
            // sm2.
            if (signType == 0)
            {
                // AddToBody writes the byte array as its own indirect object, and the annotation
                // stores only a reference to it.
                PdfIndirectObject hashObj = stamper.Writer.AddToBody(new PdfStream(annotHash));
                annot.Put(ESealName.NEWHASH, hashObj.IndirectReference);
                annot.Put(ESealName.HASH_TYPE, ESealName.HASH_TYPE_SM3);
                PdfIndirectObject annotSignedValueObj = stamper.Writer.AddToBody(new PdfStream(annotSignedValue));
                annot.Put(ESealName.SIG_MSG, annotSignedValueObj.IndirectReference);
                annot.Put(ESealName.SignType, ESealName.Sign_Type_JIMIJI);
            }
            else
            {
                if (sm2)
                {
                    PdfIndirectObject hashObj = stamper.Writer.AddToBody(new PdfStream(annotHash));
                    annot.Put(ESealName.NEWHASH, hashObj.IndirectReference);
                    annot.Put(ESealName.HASH_TYPE, ESealName.HASH_TYPE_SM3);
                    PdfIndirectObject annotSignedValueObj = stamper.Writer.AddToBody(new PdfStream(annotSignedValue));
                    annot.Put(ESealName.SIG_MSG, annotSignedValueObj.IndirectReference);
                }
                else
                {
                    PdfIndirectObject hashObj = stamper.Writer.AddToBody(new PdfStream(annotHash));
                    annot.Put(ESealName.NEWHASH, hashObj.IndirectReference);
                    annot.Put(ESealName.HASH_TYPE, ESealName.HASH_TYPE_SHA256);
                    PdfIndirectObject annotSignedValueObj = stamper.Writer.AddToBody(new PdfStream(annotSignedValue));
                    annot.Put(ESealName.SIG_MSG, annotSignedValueObj.IndirectReference);
                }

                annot.Put(ESealName.SignType, ESealName.Sign_Type_TIMES);
            }
            PdfIndirectObject imgTempObj = stamper.Writer.AddToBody(new PdfStream(imgByte));
            annot.Put(ESealName.AnnotImg, imgTempObj.IndirectReference);

            annot.Put(PdfName.TYPE, PdfName.ANNOT);
            // Id is new for every annotation. SignId is shared by all annotations of one call and
            // equals the name of that call's signature field.
            annot.Put(ESealName.Id, new PdfString(Guid.NewGuid().ToString()));
            annot.Put(PdfName.SUBTYPE, ESealName.SEAL);
            annot.Put(ESealName.SignId, new PdfString(signId));
            annot.Put(ESealName.AnnotAddTime, new PdfDate(DateTime.Now));
            // The appearance form is sized to rectangle, so the scaled image at (0, 0) fills it
            // exactly.
            PdfAppearance template = PdfAppearance.CreateAppearance(stamper.Writer, rectangle.Width, rectangle.Height);
            template.AddImage(image);
            annot.SetAppearance(PdfAnnotation.APPEARANCE_NORMAL, template);
            // Flag 4 is the PDF Print flag, so the stamp is printed as well as shown on screen.
            annot.Flags = 4;
            // page is a 1-based page number.
            stamper.AddAnnotation(annot, page);
        }

        /// <summary>
        /// 生成带水印的PDF
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="wText"></param>
        /// <param name="outfilePath"></param>
        /// <returns></returns>
        public static bool SetWaterMark(string filePath, string wText, out string outfilePath)
        {
            PdfReader reader = null;
            PdfStamper stamp1 = null;
            FileStream fs = null;
            try
            {
                // Example: "C:\a\b.pdf" gives fileName "\b.pdf", so the new file is "C:\a\" plus a
                // GUID plus ".pdf". A path without a backslash makes Substring(-1) throw, and the
                // method returns false.
                string fileName = filePath.Substring(filePath.LastIndexOf("\\"));

                string newfile = filePath.Substring(0, filePath.Length - fileName.Length) + "\\" + Guid.NewGuid().ToString() + ".pdf";
                reader = new PdfReader(filePath);
                fs = new System.IO.FileStream(newfile, System.IO.FileMode.Create);
                stamp1 = new PdfStamper(reader, fs);
                // Number1 is one past the page count, so the loop covers pages 1 to NumberOfPages
                // inclusive.
                int Number1 = int.Parse(reader.NumberOfPages.ToString()) + 1;
                // Only page 1's size is used to centre the text on every page.
                Rectangle PageSize = reader.GetPageSize(1);
                float PageWidth = PageSize.Width;
                float PageHeight = PageSize.Height;
                // The relative path font\STSONG.TTF is resolved from the process's current
                // directory. Identity-H with embedding lets any Unicode text, Chinese included, be
                // drawn.
                BaseFont baseFont = BaseFont.CreateFont("font\\STSONG.TTF", "Identity-H", true);
                PdfGState gs = new PdfGState();
                for (int i = 1; i < Number1; i++)
                {
                    PdfContentByte cover = stamp1.GetOverContent(i);
                    // Opacity 0.3 is applied through a graphics state on each page's over-content
                    // layer, so the text lies above the existing content.
                    gs.FillOpacity = 0.3f;
                    cover.SetGState(gs);
                    cover.BeginText();
                    cover.SetColorFill(BaseColor.BLACK);
                    cover.SetFontAndSize(baseFont, 48);
                    cover.SetTextMatrix(0, 0);
                    // Alignment 1 centres the text on (width/2 - 10, height/2 - 50); it is drawn
                    // at 48 pt and turned 55 degrees.
                    cover.ShowTextAligned(1, wText, (PageWidth / 2) - 10, (PageHeight / 2) - 50, 55);
                    cover.EndText();
                }
                // The path is returned before the finally runs, and the file is complete only
                // after the stamper is closed there.
                outfilePath = newfile;
                return true;
            }
            catch (Exception)
            {
                outfilePath = "";
                return false;
            }
            finally
            {
                // The stamper is closed first because closing it writes the PDF into fs; closing
                // fs earlier would lose that output.
                if (stamp1 != null)
                {
                    stamp1.Close();
                }
                if (reader != null)
                {
                    reader.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
            }
        }

        /// <summary>
        /// Draws the same watermark as the path overload, but reads from a stream and writes to
        /// TempPath\TempFile\{GUID}.bin, a folder that must exist. CloudSignPDF reads this file
        /// back after the call returns.
        /// </summary>
        public static bool SetWaterMark(MemoryStream ms, out string outFile, string wText, string TempPath)
        {
            PdfReader reader = null;
            PdfStamper stamp1 = null;
            FileStream fs = null;
            try
            {
                string newfile = TempPath + "\\TempFile\\" + Guid.NewGuid().ToString() + ".bin";
                reader = new PdfReader(ms);
                fs = new System.IO.FileStream(newfile, System.IO.FileMode.Create);
                stamp1 = new PdfStamper(reader, fs);
                int Number1 = int.Parse(reader.NumberOfPages.ToString()) + 1;
                Rectangle PageSize = reader.GetPageSize(1);
                float PageWidth = PageSize.Width;
                float PageHeight = PageSize.Height;
                // The font comes from TempPath\font, not the working directory.
                BaseFont baseFont = BaseFont.CreateFont("" + TempPath + "\\font\\STSONG.TTF", "Identity-H", true);
                PdfGState gs = new PdfGState();
                for (int i = 1; i < Number1; i++)
                {
                    PdfContentByte cover = stamp1.GetOverContent(i);
                    gs.FillOpacity = 0.3f;
                    cover.SetGState(gs);
                    cover.BeginText();
                    cover.SetColorFill(BaseColor.BLACK);
                    cover.SetFontAndSize(baseFont, 48);
                    cover.SetTextMatrix(0, 0);
                    cover.ShowTextAligned(1, wText, (PageWidth / 2) - 10, (PageHeight / 2) - 50, 55);
                    cover.EndText();
                }
                outFile = newfile;
                return true;
            }
            catch (Exception)
            {
                outFile = string.Empty;
                return false;
            }
            finally
            {
                // As in the other overload, the stamper is closed before fs so its output reaches
                // the file.
                if (stamp1 != null)
                {
                    stamp1.Close();
                }
                if (reader != null)
                {
                    reader.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
            }
        }

        /// <summary>
        /// 生成P10
        /// </summary>
        /// <returns></returns>
        public static string GenerateP10(SignetsItem _signet, out string dn, out AsymmetricCipherKeyPair p, string algorithm)
        {
            // algorithm is "EC" or "RSA" from BuildParameter. The generator is then initialised
            // from CAType, so the two must agree.
            IAsymmetricCipherKeyPairGenerator kpgen = GeneratorUtilities.GetKeyPairGenerator(algorithm);// get the factory and create appropriate generator
            string signingAlg = string.Empty;
            switch (_signet.CAType)
            {
                case "SM2":
                    // SM2 keys are generated on the named curve given by this OID, and the request
                    // is signed with SM3WITHSM2.
                    var gParam = new ECKeyGenerationParameters(new DerObjectIdentifier("1.2.156.10197.1.301"), new SecureRandom());
                    kpgen.Init(gParam);
                    signingAlg = "SM3WITHSM2";
                    break;
                case "RSA":
                default:
                    // RSA keys use public exponent 65537, 2048 bits and prime certainty 25. The
                    // request is signed with SHA1withRSA, while BuildParameter's PDF signature
                    // uses SHA256.
                    var rsaParam = new RsaKeyGenerationParameters(Org.BouncyCastle.Math.BigInteger.ValueOf(0x10001), new SecureRandom(), 2048, 25);
                    kpgen.Init(rsaParam);
                    signingAlg = "SHA1withRSA";
                    break;
            }

            AsymmetricCipherKeyPair kp = kpgen.GenerateKeyPair();
            Hashtable attrs = new Hashtable();

            attrs.Add(X509Name.C, "CN");
            attrs.Add(X509Name.O, _signet.CorpName);
            // OU joins credit code and key serial; for example, CreditCode X and KeySn Y give
            // "X(Y)".
            attrs.Add(X509Name.OU, $"{_signet.CreditCode}({_signet.KeySn})");
            // Commas are removed from RegionName, and a null RegionName throws
            // NullReferenceException.
            attrs.Add(X509Name.L, _signet.RegionName.Replace(",", "")); //省市加区域
            attrs.Add(X509Name.CN, _signet.SignetName);

            // The ordering list comes from attrs.Keys, so the subject's component order is
            // whatever the Hashtable enumerates, not the order of the Add calls.
            X509Name subject = new X509Name(attrs.Keys.Cast<DerObjectIdentifier>().ToList(), attrs.Cast<DictionaryEntry>().ToDictionary(a => (DerObjectIdentifier)a.Key, a => (string)a.Value));//主体信息
            // The request carries the public key and is signed with the private key; the null
            // argument adds no attributes.
            Pkcs10CertificationRequest pkcs10 = new Pkcs10CertificationRequest(signingAlg, subject, kp.Public, null, kp.Private);
            string base64 = Convert.ToBase64String(pkcs10.GetEncoded());
            // The whole key pair goes back to the caller, which keeps the private key for signing
            // once the certificate is issued.
            p = kp;
            dn = subject.ToString();
            return base64;
        }

        /// <summary>
        /// Posts strPost as a form body and returns the response text, or the exception's message
        /// on any failure.
        /// </summary>
        public static string postMessage(string strUrl, string strPost)
        {
            try
            {
                // The container is new on every call, so no cookies carry over between calls.
                CookieContainer cookieContainer = null;
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(strUrl);
                req.Method = "Post";
                req.Accept = "*/*";
                req.ContentType = "application/x-www-form-urlencoded";
                req.Referer = strUrl;
                Console.WriteLine(strUrl);
                if (cookieContainer == null)
                    cookieContainer = new CookieContainer();

                req.CookieContainer = cookieContainer;
                if (!string.IsNullOrEmpty(strPost))
                {
                    // A trailing '&' is trimmed; a null or empty strPost sends no body at all.
                    byte[] bytes = Encoding.UTF8.GetBytes(strPost.ToString().TrimEnd('&'));
                    req.ContentLength = bytes.Length;
                    using (Stream stream = req.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Close();
                    }
                }
                string str = "";
                using (HttpWebResponse response = (HttpWebResponse)req.GetResponse())
                {
                    cookieContainer = req.CookieContainer;
                    // Cookies stored for this URL are copied onto the response object.
                    response.Cookies = cookieContainer.GetCookies(new Uri(strUrl));
                    using (Stream stream = response.GetResponseStream())
                    {

                        byte[] buffer = new byte[1024];
                        int num;
                        // The body is read 1024 bytes at a time, and each chunk is decoded as
                        // UTF-8 on its own.
                        while ((num = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            str = str + Encoding.UTF8.GetString(buffer, 0, num);
                        }
                    }
                    response.Close();
                }
                return str;
            }
            catch (Exception e)
            {
                // Errors come back as message text in place of a body.
                return e.Message;
            }
        }


        /// <summary>
        /// There is no exception handling: network and HTTP errors propagate to the caller.
        /// </summary>
        public static string Post(string url, Dictionary<string, string> dic)
        {
            string result = "";
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";

            #region 添加Post 参数
            StringBuilder builder = new StringBuilder();
            int i = 0;
            // Pairs are joined as key=value with '&' in dictionary order, exactly as given without
            // escaping; for example, {a:1, b:2} becomes "a=1&b=2".
            foreach (var item in dic)
            {
                if (i > 0)
                    builder.Append("&");
                builder.AppendFormat("{0}={1}", item.Key, item.Value);
                i++;
            }
            byte[] data = Encoding.UTF8.GetBytes(builder.ToString());
            req.ContentLength = data.Length;
            using (Stream reqStream = req.GetRequestStream())
            {
                reqStream.Write(data, 0, data.Length);
                reqStream.Close();
            }
            #endregion

            HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
            //获取响应内容
            using (StreamReader reader = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
            {
                result = reader.ReadToEnd();
            }
            return result;
        }
        #region 生成P10
        /// <summary>
        /// 生成P10
        /// </summary>
        /// <returns></returns>
        public static string BuildParameter(SignetsItem _signet, APIUserInfo user, out IExternalSignature sig, out AsymmetricKeyParameter priKey)
        {
            AsymmetricCipherKeyPair p = null;
            // p stays null on this early path and is used only on the key-generating path below.
            if (_signet.IsTimesSign == 0)
            {
                // Server path: the signature object is built from company name and credit code
                // with SM2 and SM3 whatever CAType is. priKey is null, so annotations are signed
                // by the server too, and null is returned because no request is sent.
                ServerSignature noKeysig = new ServerSignature("SM2", "SM3", _signet.CorpName, _signet.CreditCode);
                sig = noKeysig;
                priKey = null;
                return null;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            String dn; //用户dn
            string hashMethod = string.Empty;
            string algorithm = string.Empty;
            // CAType selects the key algorithm and the hash for the PDF signature: "SM2" gives EC
            // with SM3, and any other value gives RSA with SHA256.
            switch (_signet.CAType)
            {
                case "SM2":
                    algorithm = "EC";
                    hashMethod = "SM3";
                    break;
                case "RSA":
                default:
                    algorithm = "RSA";
                    hashMethod = "SHA256";
                    break;
            }
            // GenerateP10 decides the curve or key size from CAType itself, so algorithm has to
            // come from the same switch.
            string p10 = GenerateP10(_signet, out dn, out p, algorithm);

            // The new private key is returned so the annotations can be signed locally with it.
            priKey = p.Private;
            dic.Add("dn", dn);
            dic.Add("userType", "1");
            dic.Add("name", _signet.CorpName);
            dic.Add("credentialType", "1");

            // IDCard fills both credentialId and transactorCredentailId; Phone fills both phone
            // and transactorPhone.
            dic.Add("credentialId", user.IDCard);
            dic.Add("phone", user.Phone);
            dic.Add("email", "");
            dic.Add("postcode", "");
            dic.Add("address", "");
            dic.Add("registerAddress", _signet.RegionName.Replace(",", ""));

            dic.Add("contactAddress", _signet.RegionName.Replace(",", ""));
            dic.Add("transactorName", user.Name);
            dic.Add("transactorPhone", user.Phone);
            dic.Add("transactorAddress", _signet.RegionName.Replace(",", ""));
            dic.Add("transactorCredentialType", "1");
            dic.Add("transactorCredentailId", user.IDCard);
            dic.Add("eventName", "合同");
            dic.Add("description", "合同签署");

            dic.Add("p10String", p10);
            // This wrapper signs the CMS digest with the fresh key using hashMethod. The
            // certificate issued for this p10 carries the matching public key.
            PrivateKeySignature keySig = new PrivateKeySignature(p.Private, hashMethod);
            sig = keySig;
            // The request is sent as a JSON object, not as form data.
            return JsonConvert.SerializeObject(dic);
        }
        #endregion

        #region 方法一
        ///  <summary>    
        ///  Winform上传文件到服务器        
        ///  </summary>        
        ///  <param name="address">网址</param>                
        ///  <param name="fileNamePath">文件路径和名称</param>               
        ///  <param name="saveName">保存的文件名</param>                
        ///  <returns>返回上传的文件地址</returns>  
        public static string UploadFile(string address, string fileNamePath, string saveName, string fileDPWD)
        {
            // The file is opened before the request is built and closed in the finally at the end.
            FileStream fs = new FileStream(fileNamePath, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            #region   拼接文件内容

            // The boundary is ten dashes plus the current tick count in hex, which makes it
            // unlikely to occur inside the file.
            string strBoundary = "----------" + DateTime.Now.Ticks.ToString("x");
            byte[] endBoundaryBytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + strBoundary + "\r\n");

            //声明一个缓冲区StringBuilder对象，用于缓冲数据
            StringBuilder sb = new StringBuilder();

            sb.Append("--");
            sb.Append(strBoundary);
            sb.Append("\r\n");
            sb.Append("Content-Disposition: form-data; name=\"");
            sb.Append("file");
            sb.Append("\"; filename=\"");
            sb.Append(saveName);
            // fileDPWD is sent inside the Content-Disposition header as an extra parameter, not as
            // a separate form field.
            sb.Append("\"; fileDPWD=\"");
            sb.Append(fileDPWD);
            sb.Append("\";");
            sb.Append("\r\n");
            sb.Append("Content-Type: ");
            sb.Append("application/octet-stream");
            sb.Append("\r\n");
            sb.Append("\r\n");
            string strPostHeader = sb.ToString();
            //将组合好的字符串通过字符编码格式放入表单头字节流缓冲区
            byte[] postHeaderBytes = Encoding.UTF8.GetBytes(strPostHeader);
            #endregion            

            #region   发送连接请求

            Uri uri = new Uri(address);
            //实例化连接对象，准备连接，创建请求实例;然后转换为http的请求模式
            HttpWebRequest request = WebRequest.Create(uri) as HttpWebRequest;
            request.Method = "POST";
            // With write buffering off, ContentLength must be set before writing and must equal
            // the bytes actually written, which is why it is computed exactly below.
            request.AllowWriteStreamBuffering = false;//提高效率。禁用缓冲区
            // The timeout is 300000 ms, that is 5 minutes.
            request.Timeout = 300000;//设置超时时间
            //指定使用表单方式提交至服务器 ，用流的方式组合表单
            request.ContentType = "multipart/form-data; boundary=" + strBoundary;

            // The header is counted after UTF-8 encoding, so a non-ASCII saveName still gives the
            // right total of header, file and trailer bytes.
            long length = fs.Length + postHeaderBytes.Length + endBoundaryBytes.Length;//请求流的总数
            request.ContentLength = length;//设置请求的文件总长
            #endregion


            #region  向服务器连接请求并等待响应
            try
            {
                //设置每次读取文件流的大小
                int bufferLength = 4096;//每次一读取4096个字节
                byte[] buffer = new byte[bufferLength];
                //每次读取一部分文件流到缓冲区中                
                int size = br.Read(buffer, 0, bufferLength);//每次读取一部分文件流到缓冲区中
                //获取请求流中的数据
                Stream postStream = request.GetRequestStream();
                //发送头数据到服务器，把先前读取的缓冲区的内容发送到服务器
                postStream.Write(postHeaderBytes, 0, postHeaderBytes.Length);
                //开始循环发送请求
                while (size > 0)
                {//在文件未发送完毕时将缓冲区大小缓存
                    postStream.Write(buffer, 0, size);
                    // DoEvents lets the window process messages while this loop runs on the
                    // calling UI thread.
                    Application.DoEvents();
                    size = br.Read(buffer, 0, bufferLength);
                }
                //发送尾数据到服务器
                postStream.Write(endBoundaryBytes, 0, endBoundaryBytes.Length);
                postStream.Close();

                //获取服务器端的响应流数据，读取服务器响应内容
                Stream ReceiveStream = request.GetResponse().GetResponseStream();
                StreamReader sr = new StreamReader(ReceiveStream);
                // Only the first line of the response is parsed as JSON.
                string boday = sr.ReadLine();

                ReceiveStream.Close();
                sr.Close();

                FileReturnInfo info = JsonConvert.DeserializeObject<FileReturnInfo>(boday);
                // Success is recognised only by this exact message text. Any other reply returns
                // an empty string, and an empty or unparsable reply throws into the catch, which
                // also returns empty.
                if (info.msg == "上传成功")
                {
                    return info.folderName;
                }
                else
                {
                    return string.Empty;
                }

            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                // The file stream and reader are closed whether the upload succeeded or not.
                fs.Close();
                br.Close();
            }
            #endregion


        }
        #endregion
        
    }
}
