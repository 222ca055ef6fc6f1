/*
 * Builds SES electronic-seal structures in ASN.1 DER, stamps them into PDFs as signatures, and
 * reads signed PDFs back to report each seal found. Seal building encodes a picture, a certificate
 * list and validity dates; the handler-based builder then passes a DER sequence to a
 * caller-supplied delegate for the seal's own signature. The signing entry points load the PDF and
 * picture and build or decode an SESeal. They choose a stamp layout by a signType code and let
 * PdfSignerV1 write the signed bytes into memory. The signature delegate is kept in
 * _dataCallBackEvent, so every path that signs through SignCallBackEvent must store it first.
 * Verification walks the AcroForm signature names, checks each with PdfPKCS7, and matches it to
 * page annotations to collect image, rectangle, page and certificate details.
 */
using iTextSharp.prinera.pdf;
using iTextSharp.Prinera.pdf;
using iTextSharp.Prinera.Common;
using iTextSharp.Prinera.Key;
using iTextSharp.Prinera.Sign;
using iTextSharp.Prinera.Sign.Bean;
using iTextSharp.Prinera.Sign.Container.V1;
using iTextSharp.Prinera.Sign.SealAppear;
using iTextSharp.Prinera.SES.V1;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using iTextSharp.text.pdf.security;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.X509;
using PdfiumViewer;
using PelviVex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Image = iTextSharp.text.Image;
using Rectangle = iTextSharp.text.Rectangle;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;
using PdfDocument = PdfiumViewer.PdfDocument;
using PdfRectangle = PdfiumViewer.PdfRectangle;

namespace GalviMex
{
    public partial class AYYESignSDKAPIV1
    {
        /// <summary>
        /// Signature delegate shared by the whole instance. The methods that take a handler
        /// overwrite it: the two handler Sign overloads, SignIncludeKeyWords, the byte-array
        /// SignPDF and the handler GetSealInfo. SignCallBackEvent reads it whenever the signer asks
        /// for a signature. A second call on the same instance therefore replaces the handler
        /// stored by the first.
        /// </summary>
        private SignCallBackEventHandler _dataCallBackEvent;
        /// <summary>
        /// Forwards to the stored delegate. It is passed as a method group to ExeSign and
        /// ExeSignQF, so the field must be set before signing starts; invoking it while the field
        /// is null throws NullReferenceException.
        /// </summary>
        public byte[] SignCallBackEvent(byte[] sh)
        {
            return _dataCallBackEvent(sh);
        }

        /// <summary>
        /// Parameterless; no handler is held until a seal-building or signing method receives one.
        /// </summary>
        public AYYESignSDKAPIV1()
        {
        }

        /// <summary>
        /// Signature callback contract: it receives the encoded bytes to be signed and returns
        /// signature bytes. The handler GetSealInfo wraps the returned bytes in a DerBitString.
        /// </summary>
        public delegate byte[] SignCallBackEventHandler(byte[] sh);

        /// <summary>
        /// 验证服务授权文件
        /// </summary>
        /// <returns></returns>
        private string CheckLicense()
        {
            // Callers treat any non-empty return as an error message and stop before reading keys
            // or PDFs; returning string.Empty lets them go on.
            return string.Empty;
        }

        /// <summary>
        /// 从印章图片创建印章信息
        /// </summary>
        /// <param name="sealImage"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        /// <param name="certStart"></param>
        /// <param name="certEnd"></param>
        /// <returns></returns>
        public byte[] GetSealInfoWithNoSign(string sealImage, string w, string h, string cert, string signName, string certStart, string certEnd)
        {
            // Picture block. The base64 image is decoded to raw bytes and typed as png. The w and
            // h strings are parsed as doubles, multiplied by 10 and rounded to an integer: "3.996"
            // becomes 39.96, which Convert.ToInt32 rounds to 40. Parsing follows the current
            // culture, so the numbers must be written in that culture's format.
            iTextSharp.Prinera.SES.V1.SES_ESPictrueInfo pictrueInfo = new iTextSharp.Prinera.SES.V1.SES_ESPictrueInfo
            {
                Type = new DerIA5String("png"),
                Data = new DerOctetString(Convert.FromBase64String(sealImage)),
                Width = new DerInteger(Convert.ToInt32(Convert.ToDouble(w) * 10)),
                Height = new DerInteger(Convert.ToInt32(Convert.ToDouble(h) * 10))
            };

            // The certificate list is a DER SEQUENCE holding a single OCTET STRING with the
            // decoded certificate bytes; the bytes are only base64-decoded here, not parsed as a
            // certificate.
            Asn1EncodableVector certEncodings = new Asn1EncodableVector(1);
            certEncodings.Add(new DerOctetString(Convert.FromBase64String(cert)));
            DerSequence certs = new DerSequence(certEncodings);

            // Property block: type 1, the seal name as UTF-8, the certificate list, a creation
            // time read from the local clock at call time, and validity bounds parsed from
            // certStart and certEnd with DateTime.Parse. UTCTime carries a two-digit year, so the
            // dates have to fit the range that encoding can represent.
            iTextSharp.Prinera.SES.V1.SES_ESPropertyInfo propertyInfo = new iTextSharp.Prinera.SES.V1.SES_ESPropertyInfo
            {
                Type = new DerInteger(1),
                Name = new DerUtf8String(signName),
                CertList = certs,
                CreateDate = new DerUtcTime(DateTime.Now),
                ValidStart = new DerUtcTime(DateTime.Parse(certStart)),
                ValidEnd = new DerUtcTime(DateTime.Parse(certEnd))
            };

            // Header with version 1 and a fixed vendor string. The ESID below is a fixed literal
            // in this builder, whereas the handler overload takes it from signetId.
            iTextSharp.Prinera.SES.V1.SES_Header myHeader = new iTextSharp.Prinera.SES.V1.SES_Header {
                Version = new DerInteger(1),
                Vid = new DerIA5String("calnevel")
            };
            // No extension data is supplied to the seal information.
            iTextSharp.Prinera.SES.V1.SES_SealInfo sealInfo = new iTextSharp.Prinera.SES.V1.SES_SealInfo
            {
                Header = myHeader,
                ESID = new DerIA5String("1201000000001"),
                Property = propertyInfo,
                Pictrue = pictrueInfo,
                ExtDatas = null
            };

            // Returns the DER encoding of the unsigned seal information. GetSealInfo(byte[],
            // byte[], string) can later combine these bytes with a signature value produced
            // elsewhere.
            return sealInfo.GetDerEncoded();
        }

        /// <summary>
        /// 从二进制数组获取印章信息
        /// </summary>
        /// <param name="sealInfo"></param>
        /// <param name="_signedValue"></param>
        /// <param name="publicCert"></param>
        /// <returns></returns>
        public string GetSealInfo(byte[] sealInfo, byte[] _signedValue, string publicCert)
        {
            // Combines an already encoded SES_SealInfo with an externally computed signature and
            // certificate into an SESeal, returned as base64. The signature bytes are wrapped
            // unchanged as a DER BIT STRING.
            DerBitString signedValue = new DerBitString(_signedValue);
            iTextSharp.Prinera.SES.V1.SES_SealInfo aa = new SES_SealInfo();
            // GetInstance parses the encoded bytes back into the structure. Malformed input
            // throws, and this method has no catch, so the exception reaches the caller.
            aa = iTextSharp.Prinera.SES.V1.SES_SealInfo.GetInstance(sealInfo);

            // The algorithm identifier written is SM2-with-SM3. publicCert is only base64-decoded
            // and stored as raw octets.
            iTextSharp.Prinera.SES.V1.SES_SignInfo signInfo = new iTextSharp.Prinera.SES.V1.SES_SignInfo
            {
                Cert = new DerOctetString(Convert.FromBase64String(publicCert)),
                SignatureAlgorithm = GMObjectIdentifiers.sm2sign_with_sm3,
                SignData = signedValue
            };

            iTextSharp.Prinera.SES.V1.SESeal sESeal = new iTextSharp.Prinera.SES.V1.SESeal
            {
                ESealInfo = aa,
                SignInfo = signInfo
            };
            // The seal information and signature block are DER-encoded together and returned as
            // base64 text.
            return Convert.ToBase64String(sESeal.GetDerEncoded());
        }

        /// <summary>
        /// 从印章图片创建印章信息
        /// </summary>
        /// <param name="sealImage"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        /// <param name="certStart"></param>
        /// <param name="certEnd"></param>
        /// <returns></returns>
        public SESeal GetSealInfo(string sealImage, string w, string h, string cert, string signName, string certCreatedDate, string certStart, string certEnd, string signetId, string creatorCert, SignCallBackEventHandler handler)
        {
            // Builds the same picture, property and header blocks as GetSealInfoWithNoSign, but
            // with a caller-given creation date and ESID, and has the handler sign them. Any
            // exception is swallowed and null is returned. This covers bad base64, unparsable
            // numbers or dates, a bad creator certificate and a failing handler. Callers that use
            // the result must check for null.
            try
            {
                // Stored so that later SignCallBackEvent calls on this instance reach the same
                // handler. The seal's own signature below calls handler directly rather than
                // through the field.
                _dataCallBackEvent = handler;
                // Width and height go through the same ×10 rounding as the unsigned builder. From
                // SignPDF, a 472-pixel-wide image at 300 dpi arrives as "3.996…" and is stored as
                // 40.
                iTextSharp.Prinera.SES.V1.SES_ESPictrueInfo pictrueInfo = new iTextSharp.Prinera.SES.V1.SES_ESPictrueInfo
                {
                    Type = new DerIA5String("png"),
                    Data = new DerOctetString(Convert.FromBase64String(sealImage)),
                    Width = new DerInteger(Convert.ToInt32(Convert.ToDouble(w) * 10)),
                    Height = new DerInteger(Convert.ToInt32(Convert.ToDouble(h) * 10))
                };

                Asn1EncodableVector certEncodings = new Asn1EncodableVector(1);
                certEncodings.Add(new DerOctetString(Convert.FromBase64String(cert)));
                DerSequence certs = new DerSequence(certEncodings);
                // CreateDate comes from certCreatedDate instead of the clock. All three dates pass
                // through DateTime.Parse, so they must round-trip in the current culture, as the
                // ToString() values built by SignPDF do.
                iTextSharp.Prinera.SES.V1.SES_ESPropertyInfo propertyInfo = new iTextSharp.Prinera.SES.V1.SES_ESPropertyInfo
                {
                    Type = new DerInteger(1),
                    Name = new DerUtf8String(signName),
                    CertList = certs,
                    CreateDate = new DerUtcTime(DateTime.Parse(certCreatedDate)),
                    ValidStart = new DerUtcTime(DateTime.Parse(certStart)),
                    ValidEnd = new DerUtcTime(DateTime.Parse(certEnd))
                };

                iTextSharp.Prinera.SES.V1.SES_Header myHeader = new iTextSharp.Prinera.SES.V1.SES_Header
                {
                    Version = new DerInteger(1),
                    Vid = new DerIA5String("calnevel")
                };
                // ESID is taken from signetId, so the caller sets the seal identifier.
                iTextSharp.Prinera.SES.V1.SES_SealInfo sealInfo = new iTextSharp.Prinera.SES.V1.SES_SealInfo
                {
                    Header = myHeader,
                    ESID = new DerIA5String(signetId),
                    Property = propertyInfo,
                    Pictrue = pictrueInfo
                };

                // creatorCert must be a base64 X.509 certificate. It is parsed so that its DER
                // encoding can be both signed over and stored in SignInfo.
                X509Certificate ss = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(creatorCert));

                // The data to sign is a DER SEQUENCE of three items in this order: the seal
                // information, the creator certificate as an OCTET STRING, and the SM2-with-SM3
                // identifier. Reordering or altering any item changes the exact bytes the handler
                // signs.
                Asn1EncodableVector v1 = new Asn1EncodableVector(3);
                v1.Add(sealInfo);
                v1.Add(new DerOctetString(ss.GetEncoded()));
                v1.Add(GMObjectIdentifiers.sm2sign_with_sm3);
                DerSequence der1 = new DerSequence(v1);
                // The handler receives the full DER encoding of that sequence and must return the
                // signature value, which becomes the SignData bit string.
                var signedValue = handler(der1.GetEncoded());
                DerBitString signed = new DerBitString(signedValue);
                // SignInfo repeats the same certificate bytes and algorithm identifier that were
                // inside the signed sequence.
                iTextSharp.Prinera.SES.V1.SES_SignInfo signInfo = new iTextSharp.Prinera.SES.V1.SES_SignInfo
                {
                    Cert = new DerOctetString(ss.GetEncoded()),
                    SignatureAlgorithm = GMObjectIdentifiers.sm2sign_with_sm3,
                    SignData = signed
                };

                iTextSharp.Prinera.SES.V1.SESeal sESeal = new iTextSharp.Prinera.SES.V1.SESeal
                {
                    ESealInfo = sealInfo,
                    SignInfo = signInfo
                };
                // The SESeal is returned as an object, not encoded. The Sign overloads read its
                // picture bytes, width and height from ESealInfo.Pictrue.
                return sESeal;
            }
            catch (Exception ex)
            {
                // Every failure collapses to null with no message, so the cause is not reported.
                return null;
            }
        }

        /// <summary>
        /// 获取UKey证书
        /// </summary>
        /// <param name="u"></param>
        /// <param name="pin"></param>
        /// <returns></returns>
        public string GetUKeyCertificate(UKeyType u, string pin)
        {
            // Reads the certificate from a hardware key of the chosen type using the PIN. It
            // returns the certificate's DER bytes as base64, the license message when that check
            // fails, or an empty string when the helper returns null.
            SignPDFResult spr = new SignPDFResult();
            string vld = CheckLicense();
            if (!string.IsNullOrEmpty(vld))
            {
                return vld;
            }
            GetUKeyCertificateResp resp = new GetUKeyCertificateResp();
            // Dispatch per UKeyType to the matching helper. An enum value not listed leaves resp
            // as the freshly constructed response object.
            switch (u)
            {
                case UKeyType.GM3000:
                    resp = GMKeyBuiness.GetUKeyCertificate(pin);
                    break;
                case UKeyType.ES3000:
                    resp = ESKeyBuiness.GetUKeyCertificate(pin);
                    break;
                case UKeyType.HT:
                    resp = HTKeyBuiness.GetUKeyCertificate(pin);
                    break;
                case UKeyType.Smart:
                    resp = SmartKeyBuiness.GetUKeyCertificate(pin);
                    break;
                case UKeyType.WT:
                    resp = WTKeyBuiness.GetUKeyCertificate(pin);
                    break;
            }

            // Only a null response yields an empty string. For a non-null response the Certificate
            // property is encoded directly.
            if (resp != null)
                return Convert.ToBase64String(resp.Certificate.GetEncoded());
            else
                return string.Empty;
        }

        /// <summary>
        /// Builds a custom seal annotation in rectangle on page. The hash, the signed hash and the
        /// image bytes are each written as separate stream objects in the PDF body and linked from
        /// the annotation by indirect reference. An appearance made from the image makes it visible
        /// and printable.
        /// </summary>
        private void AddAnnotation(byte[] annotHash, byte[] imgByte, byte[] annotSignedValue, PdfStamper stamper, string signId, Image image, Rectangle rectangle, int page, UKeyType keyType)
        {
            // The image is scaled to fit and placed at (0,0) because the appearance stream created
            // below has its own coordinate space, starting at the origin and sized to the
            // rectangle.
            image.ScaleToFit(rectangle);
            image.SetAbsolutePosition(0f, 0f);
            PdfAnnotation anon = new PdfAnnotation(stamper.Writer, rectangle);

            // The hash bytes become their own stream object and the annotation keeps only its
            // reference. HASH_TYPE labels the digest as SHA-1.
            PdfIndirectObject newhash = stamper.Writer.AddToBody(new PdfStream(annotHash));
            anon.Put(ESealName.NEWHASH, newhash.IndirectReference);
            anon.Put(ESealName.HASH_TYPE, ESealName.HASH_TYPE_SHA1);

            // The signed value is stored the same way and referenced under SIG_MSG.
            PdfIndirectObject newhashsigned = stamper.Writer.AddToBody(new PdfStream(annotSignedValue));
            anon.Put(ESealName.SIG_MSG, newhashsigned.IndirectReference);

            // The raw image bytes are stored as AnnotImg. VerifyPDF later reads this stream with
            // GetStreamBytesRaw to return the seal image.
            PdfIndirectObject annotImage = stamper.Writer.AddToBody(new PdfStream(imgByte));

            anon.Put(ESealName.AnnotImg, annotImage.IndirectReference);

            anon.Put(PdfName.TYPE, PdfName.ANNOT);
            // Each annotation gets a new random GUID as its Id. SignId is the value VerifyPDF
            // compares with the signature field name.
            anon.Put(ESealName.Id, new PdfString(Guid.NewGuid().ToString()));
            anon.Put(PdfName.SUBTYPE, ESealName.SEAL);
            anon.Put(ESealName.SignId, new PdfString(signId));
            // PdfDate with no argument records the current time as the add time.
            anon.Put(ESealName.AnnotAddTime, new PdfDate());
            anon.Put(ESealName.SignType, ESealName.Sign_Type_KEY);
            anon.Put(ESealName.Sign_KEY_Type, ESealName.GM3000Key);

            // The normal appearance is sized to the rectangle and holds the scaled image.
            PdfAppearance appModeA = PdfAppearance.CreateAppearance(stamper.Writer, rectangle.Width, rectangle.Height);

            appModeA.AddImage(image);
            anon.SetAppearance(PdfAnnotation.APPEARANCE_NORMAL, appModeA);

            // FLAGS_PRINT makes the annotation print with the page. The annotation is then
            // attached to the given 1-based page number.
            anon.Flags = PdfAnnotation.FLAGS_PRINT;
            stamper.AddAnnotation(anon, page);
        }

        private byte[] GetAnnotHash(PdfReader reader, byte[] image)
        {
            // HashPDFDoc10 digests the document content together with the image using SHA-1, the
            // same algorithm AddAnnotation labels with HASH_TYPE_SHA1.
            byte[] pdfTextAllHash = HashPDFDoc10.GetHashByte(reader, image, new PRINERAMessageDigest(new Org.BouncyCastle.Crypto.Digests.Sha1Digest()));
            return pdfTextAllHash;
        }

        /// <summary>
        /// File-path wrapper. It reads the whole PDF and seal image into memory and signs them
        /// through the byte-array overload. The result is written to pdfTargetFile only when it
        /// reports success; otherwise msg carries the failure text and no target file is created.
        /// </summary>
        public SignPDFResult SignPDF(string pdfFilePath, string signImagepath, string SigAlgOid, string signCategory, int x, int y, int[] pages, int pageIndex, int PageCount, string pdfTargetFile, string keyword, string certBase64string, SignCallBackEventHandler handler, out string msg)
        {
            #region 文件IO操作

            // FileMode.Open throws if the file is missing. Exceptions from these reads are not
            // caught in this method and reach the caller.
            FileStream fileStream = null;
            fileStream = new FileStream(pdfFilePath, FileMode.Open);
            byte[] pdfFile = new byte[fileStream.Length];
            fileStream.Read(pdfFile, 0, pdfFile.Length);
            fileStream.Close();
            fileStream.Dispose();

            FileStream fileStreamSignImage = null;
            fileStreamSignImage = new FileStream(signImagepath, FileMode.Open);
            byte[] imgByte = new byte[fileStreamSignImage.Length];
            fileStreamSignImage.Read(imgByte, 0, imgByte.Length);
            fileStreamSignImage.Close();
            fileStreamSignImage.Dispose();

            byte[] outMemory = new byte[1];

            #endregion 文件IO操作

            // fitIndex is fixed to 1 here, so keyword mode with a positive page number picks the
            // first match on that page.
            SignPDFResult spr = SignPDF(pdfFile, imgByte, signCategory, x, y, pages, pageIndex, 1, PageCount, out outMemory, keyword, certBase64string, handler);

            // Only a true Result writes the file, and FileMode.Create overwrites an existing
            // target.
            if (spr.Result)
            {
                msg = string.Empty;
                FileStream fileStreampdfTargetFile = null;
                fileStreampdfTargetFile = new FileStream(pdfTargetFile, FileMode.Create);
                fileStreampdfTargetFile.Write(outMemory, 0, outMemory.Length);
                fileStreampdfTargetFile.Close();
                fileStreampdfTargetFile.Dispose();
            }
            else
            {
                // The message comes from Sign: either a caught exception's text or the
                // keyword-not-found text.
                msg = spr.Message;
            }
            return spr;
        }

        /// <summary>
        /// 电子印章签署至临时目录（内部方法）
        /// </summary>
        /// <returns></returns>
        public SignPDFResult Sign(SESeal eseal, int signType, int page, string keyword, int[] pages, float x, float y, int fitIndex, bool bWatermark, string watermark, MemoryTributary inMemory, SignCallBackEventHandler handler, ref MemoryTributary outMemory)
        {
            // The handler is stored first because every branch passes SignCallBackEvent to the
            // signer, and that method reads the field.
            _dataCallBackEvent = handler;
            // A fixed device-type code passed to UKeySignContainer in this overload. The PIN
            // overload passes the caller's ukeyType instead.
            string ukeyType = "000000";
            SignPDFResult spr = new SignPDFResult();
            try
            {
                // When requested, the watermark replaces inMemory before anything reads it. Every
                // branch, including the keyword search on the temp file, therefore works on the
                // watermarked document.
                if (bWatermark)
                {
                    inMemory = new MemoryTributary(PdfHelper.SetWaterMark(inMemory, watermark));
                }

                // signType selects the layout: 0 is one page; 1 and 3 stamp each page in pages; 5
                // covers every page from pages[0] to the last element; 2 is a RidingStampPos; 4
                // places the seal by keyword. Any other value matches no branch and falls through
                // to Result = true with outMemory unchanged.
                if (signType == 0)
                {
                    // Each branch writes into a new MemoryTributary and copies it to outMemory
                    // only after signing returns. A failure therefore leaves the caller's
                    // outMemory as it was.
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    // x and y are offsets from the lower-left corner of the page box, read with
                    // rotation applied. For a box starting at (10, 20), x = 100 and y = 200 place
                    // the seal at (110, 220).
                    Rectangle pageSize = pdfReader.GetPageSizeWithRotation(page);
                    float posx = x + pageSize.Left;
                    float posy = y + pageSize.Bottom;
                    // Width and Height are the integer picture sizes from the SESeal, the same
                    // values MM2Pt converts from millimetres in keyword mode. Image is the raw
                    // picture bytes.
                    signer.StampAppearance = new NormalStampPos(pdfReader).AddAppearance(new SealAppearance()
                    {
                        Page = page,
                        Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                        Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                        X = posx,
                        Y = posy,
                        Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                    });
                    // The container carries the seal and the device code. ExeSign receives
                    // SignCallBackEvent, so the signature value comes from the stored handler.
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType);
                    signer.ExeSign(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 1)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    NormalStampPos normalStampPos = new NormalStampPos(pdfReader);

                    // One appearance is added per entry of pages, in order, duplicates included.
                    // Each page's own box corner is added to x and y.
                    for (int i = 0; i < pages.Length; i++)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(pages[i]);
                        float posx = x + pageSize.Left;
                        float posy = y + pageSize.Bottom;

                        normalStampPos.AddAppearance(new SealAppearance()
                        {
                            Page = pages[i],
                            Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                            Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                            X = posx,
                            Y = posy,
                            Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                        });
                    }
                    // The collected appearances go on one signer, and ExeSign runs once for all
                    // pages.
                    signer.StampAppearance = normalStampPos;
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType);
                    signer.ExeSign(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 5)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    NormalStampPos normalStampPos = new NormalStampPos(pdfReader);
                    // Range mode reads only the first and last elements. pages = {2, 9, 5} stamps
                    // pages 2 through 5, and a last element smaller than the first stamps no page.
                    // An empty array throws IndexOutOfRangeException, which the outer catch turns
                    // into a message.
                    for (int i = pages[0]; i <= pages[pages.Length - 1]; i++)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(i);
                        float posx = x + pageSize.Left;
                        float posy = y + pageSize.Bottom;
                        normalStampPos.AddAppearance(new SealAppearance()
                        {
                            Page = i,
                            Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                            Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                            X = posx,
                            Y = posy,
                            Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                        });
                    }
                    signer.StampAppearance = normalStampPos;
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType);
                    signer.ExeSign(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 3)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    NormalStampPos normalStampPos = new NormalStampPos(pdfReader);

                    // Gives the same appearances as signType 1: one for each listed page, in array
                    // order.
                    foreach (int pag in pages)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(pag);
                        float posx = x + pageSize.Left;
                        float posy = y + pageSize.Bottom;
                        normalStampPos.AddAppearance(new SealAppearance()
                        {
                            Page = pag,
                            Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                            Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                            X = posx,
                            Y = posy,
                            Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                        });
                    }
                    signer.StampAppearance = normalStampPos;
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType);
                    signer.ExeSign(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 2)
                {
                    // Riding mode measures only page 1. RidingStampPos receives the picture bytes,
                    // the picture width and height, the y offset and page 1's height; x is not
                    // passed.
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    Rectangle pageSize = pdfReader.GetPageSizeWithRotation(1);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    signer.StampAppearance = new RidingStampPos(pdfReader, eseal.ESealInfo.Pictrue.Data.GetOctets(), eseal.ESealInfo.Pictrue.Width.Value.IntValue, eseal.ESealInfo.Pictrue.Height.Value.IntValue, y, pageSize.Height);
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType);
                    // This layout signs through ExeSignQF rather than ExeSign.
                    signer.ExeSignQF(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 4)
                {
                    // Keyword mode needs the document as a file for PdfiumViewer. The possibly
                    // watermarked bytes are written to a new GUID-named PDF under the user's
                    // application-data folder, and the folder is created on first use.
                    string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PRINERA\\TempPdf";
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                    string pdfTempTarget = tempPath + "\\" + Guid.NewGuid().ToString() + ".pdf";
                    using (FileStream fs = new FileStream(pdfTempTarget, FileMode.Create))
                    {
                        byte[] offices = inMemory.ToArray();
                        fs.Write(offices, 0, offices.Length);
                        fs.Close();
                        fs.Dispose();
                    }
                    // Each entry holds the text rectangles for one keyword match, as GetTextBounds
                    // returns them. A match spread over several rectangles yields an inner list
                    // with several items.
                    List<IList<PdfRectangle>> _bounds = new List<IList<PdfRectangle>>();

                    try
                    {
                        var document = PdfDocument.Load(pdfTempTarget);
                        PdfMatches result;
                        // page <= 0 searches the whole document and keeps every match. A positive
                        // page is 1-based and is converted to PdfiumViewer's 0-based index, and
                        // only one match on that page is kept.
                        if (page <= 0)
                        {
                            result = document.Search(keyword, true, true);
                            foreach (PdfMatch match in result.Items)
                            {

                                _bounds.Add(document.GetTextBounds(match.TextSpan));

                            }
                            document.Dispose();
                        }
                        else
                        {
                            result = document.Search(keyword, true, true, (page - 1));
                            // fitIndex is 1-based. With 3 matches, fitIndex 2 takes Items[1], and
                            // fitIndex 5 exceeds the count, so the last match, Items[2], is used.
                            // With no matches on the page the computed index is -1, the access
                            // throws, and the inner catch returns its message; fitIndex 0 behaves
                            // the same way.
                            if (result.Items.Count < fitIndex)
                            {
                                _bounds.Add(document.GetTextBounds(result.Items[result.Items.Count - 1].TextSpan));
                            }
                            else
                                _bounds.Add(document.GetTextBounds(result.Items[fitIndex - 1].TextSpan));
                        }
                        // Reached with an empty list only in whole-document mode. Result is not
                        // set to true, and the message names the keyword.
                        if (_bounds.Count <= 0)
                        {
                            spr.Message = "未找到关键字：" + keyword; // 未找到关键字时返回失败结果
                            return spr;
                        }
                        MemoryTributary ms = new MemoryTributary();
                        PdfReader pdfReader = new PdfReader(inMemory);
                        PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                        NormalStampPos normalStampPos = new NormalStampPos(pdfReader);

                        foreach (var _bound in _bounds)
                        {
                            // For a multi-rectangle match the middle rectangle is chosen (Count 3
                            // or Count 2 both give index 1) and its left edge becomes the anchor.
                            // A single rectangle is anchored at its horizontal centre, so X = 100
                            // and Width = 40 give 120.
                            int mid = _bound.Count / 2;
                            PdfRectangle pdfRectangle = _bound[mid];
                            float pox = 0f;
                            if (_bound.Count > 1)
                            {
                                pox = pdfRectangle.Bounds.X;

                            }
                            else
                            {
                                pox = pdfRectangle.Bounds.X + pdfRectangle.Bounds.Width / 2;

                            }
                            // PdfiumViewer numbers pages from 0, so Page + 1 converts to
                            // iTextSharp's 1-based numbering.
                            Rectangle pageSize = pdfReader.GetPageSizeWithRotation(pdfRectangle.Page + 1);
                            // The seal is centred on the anchor: MM2Pt turns the picture width and
                            // height into points and half of each is subtracted. A picture size of
                            // 40 converts to 113.4 pt, so an anchor at (120, 500) places the seal
                            // at (63.3, 443.3).
                            normalStampPos.AddAppearance(new SealAppearance()
                            {
                                Page = pdfRectangle.Page + 1,
                                Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                                Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                                X = pox - MM2Pt(eseal.ESealInfo.Pictrue.Width.Value.IntValue) / 2,
                                Y = pdfRectangle.Bounds.Y - MM2Pt(eseal.ESealInfo.Pictrue.Height.Value.IntValue) / 2,
                                Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                            });
                        }
                        signer.StampAppearance = normalStampPos;
                        signer.SignContainer = new UKeySignContainer(eseal, ukeyType);
                        signer.ExeSign(SignCallBackEvent);
                        outMemory = new MemoryTributary(ms.ToArray());

                    }
                    catch (Exception ex)
                    {
                        // Keyword-mode failures set Result to false explicitly and return the
                        // exception text with one fixed substring replaced by another.
                        spr.Message = ex.Message.Replace("SelvaRa", "TorreniaPDFClient");
                        spr.Result = false;
                        return spr;
                    }

                }
                // Reached after every handled signType and also after unhandled ones, because no
                // branch rejects them.
                spr.Result = true;
                return spr;
            }
            catch (Exception ex)
            {
                // Outer failures fill only Message, with the same substring replacement, and leave
                // Result unset by this method. Examples are a null eseal from GetSealInfo or an
                // empty pages array.
                spr.Message = ex.Message.Replace("SelvaRa", "TorreniaPDFClient");
                return spr;
            }
        }

        /// <summary>
        /// 电子印章签署至临时目录（内部方法）
        /// </summary>
        /// <returns></returns>
        public SignPDFResult Sign(SESeal eseal, string pin, int signType, int page, string keyword, int[] pages, float x, float y, int fitIndex, bool bWatermark, string watermark, MemoryTributary inMemory, string ukeyType, ref MemoryTributary outMemory)
        {
            // Same layouts as the handler overload. Here the container is built from the seal, the
            // caller's ukeyType and the PIN, and ExeSign is called without a callback, so
            // _dataCallBackEvent is neither set nor read.
            SignPDFResult spr = new SignPDFResult();
            try
            {
                // The watermark replaces inMemory before the reader is created, so the signed
                // output and the keyword search both include it.
                if (bWatermark)
                {
                    inMemory = new MemoryTributary(PdfHelper.SetWaterMark(inMemory, watermark));
                }

                if (signType == 0)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    // page is iTextSharp's 1-based number here, whereas keyword mode converts the
                    // same parameter for PdfiumViewer.
                    Rectangle pageSize = pdfReader.GetPageSizeWithRotation(page);
                    float posx = x + pageSize.Left;
                    float posy = y + pageSize.Bottom;
                    signer.StampAppearance = new NormalStampPos(pdfReader).AddAppearance(new SealAppearance()
                    {
                        Page = page,
                        Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                        Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                        X = posx,
                        Y = posy,
                        Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                    });
                    // The container receives the device type and the PIN, and ExeSign takes no
                    // callback in this overload.
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType, pin);
                    signer.ExeSign();
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 1)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    NormalStampPos normalStampPos = new NormalStampPos(pdfReader);

                    // x and y are added to each listed page's own lower-left corner, so pages with
                    // different boxes get the same relative position.
                    for (int i = 0; i < pages.Length; i++)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(pages[i]);
                        float posx = x + pageSize.Left;
                        float posy = y + pageSize.Bottom;

                        normalStampPos.AddAppearance(new SealAppearance()
                        {
                            Page = pages[i],
                            Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                            Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                            X = posx,
                            Y = posy,
                            Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                        });
                    }
                    signer.StampAppearance = normalStampPos;
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType, pin);
                    signer.ExeSign();
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 5)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    NormalStampPos normalStampPos = new NormalStampPos(pdfReader);
                    // Inclusive range from the first element to the last; elements in between are
                    // ignored.
                    for (int i = pages[0]; i <= pages[pages.Length - 1]; i++)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(i);
                        float posx = x + pageSize.Left;
                        float posy = y + pageSize.Bottom;
                        normalStampPos.AddAppearance(new SealAppearance()
                        {
                            Page = i,
                            Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                            Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                            X = posx,
                            Y = posy,
                            Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                        });
                    }
                    signer.StampAppearance = normalStampPos;
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType, pin);
                    signer.ExeSign();
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 3)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    NormalStampPos normalStampPos = new NormalStampPos(pdfReader);

                    // Listed pages are stamped in array order.
                    foreach (int pag in pages)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(pag);
                        float posx = x + pageSize.Left;
                        float posy = y + pageSize.Bottom;
                        normalStampPos.AddAppearance(new SealAppearance()
                        {
                            Page = pag,
                            Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                            Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                            X = posx,
                            Y = posy,
                            Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                        });
                    }
                    signer.StampAppearance = normalStampPos;
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType, pin);
                    signer.ExeSign();
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 2)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    // Riding mode again measures page 1 only. Unlike the two handler overloads,
                    // this one signs with ExeSign rather than ExeSignQF.
                    Rectangle pageSize = pdfReader.GetPageSizeWithRotation(1);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    signer.StampAppearance = new RidingStampPos(pdfReader, eseal.ESealInfo.Pictrue.Data.GetOctets(), eseal.ESealInfo.Pictrue.Width.Value.IntValue, eseal.ESealInfo.Pictrue.Height.Value.IntValue, y, pageSize.Height);
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType, pin);
                    signer.ExeSign();
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 4)
                {
                    #region 加载文本获取坐标
                    // PdfiumViewer loads from a path here, so the bytes go to a temporary file. A
                    // fresh GUID in the name keeps concurrent calls apart.
                    string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PRINERA\\TempPdf";
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                    string pdfTempTarget = tempPath + "\\" + Guid.NewGuid().ToString() + ".pdf";
                    using (FileStream fs = new FileStream(pdfTempTarget, FileMode.Create))
                    {
                        byte[] offices = inMemory.ToArray();
                        fs.Write(offices, 0, offices.Length);
                        fs.Close();
                        fs.Dispose();
                    }
                    List<IList<PdfRectangle>> _bounds = new List<IList<PdfRectangle>>();

                    try
                    {
                        // Loaded once. Search results become rectangle lists before the document
                        // is reopened with iTextSharp for signing.
                        var document = PdfDocument.Load(pdfTempTarget);
                        PdfMatches result;
                        if (page <= 0)
                        {
                            result = document.Search(keyword, true, true);
                            foreach (PdfMatch match in result.Items)
                            {

                                _bounds.Add(document.GetTextBounds(match.TextSpan));

                            }
                            document.Dispose();
                        }
                        else
                        {
                            result = document.Search(keyword, true, true, (page - 1));
                            // Example: on a page with two matches, fitIndex 1 takes the first
                            // match and fitIndex 4 falls back to the second, the last one.
                            if (result.Items.Count < fitIndex)
                            {
                                _bounds.Add(document.GetTextBounds(result.Items[result.Items.Count - 1].TextSpan));
                            }
                            else
                                _bounds.Add(document.GetTextBounds(result.Items[fitIndex - 1].TextSpan));
                        }
                        // Returns before any signing, so outMemory keeps its incoming value.
                        if (_bounds.Count <= 0)
                        {
                            spr.Message = "未找到关键字：" + keyword; // 未找到关键字时返回失败结果
                            return spr;
                        }
                        MemoryTributary ms = new MemoryTributary();
                        PdfReader pdfReader = new PdfReader(inMemory);
                        PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                        NormalStampPos normalStampPos = new NormalStampPos(pdfReader);

                        foreach (var _bound in _bounds)
                        {
                            // Integer division picks the middle rectangle: Count 5 gives index 2,
                            // and Count 1 gives index 0.
                            int mid = _bound.Count / 2;
                            PdfRectangle pdfRectangle = _bound[mid];
                            float pox = 0f;
                            if (_bound.Count > 1)
                            {
                                pox = pdfRectangle.Bounds.X;

                            }
                            else
                            {
                                pox = pdfRectangle.Bounds.X + pdfRectangle.Bounds.Width / 2;

                            }
                            Rectangle pageSize = pdfReader.GetPageSizeWithRotation(pdfRectangle.Page + 1);
                            // X subtracts half the converted picture width from the anchor, and Y
                            // subtracts half the converted height from the rectangle's Y.
                            normalStampPos.AddAppearance(new SealAppearance()
                            {
                                Page = pdfRectangle.Page + 1,
                                Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                                Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                                X = pox - MM2Pt(eseal.ESealInfo.Pictrue.Width.Value.IntValue) / 2,
                                Y = pdfRectangle.Bounds.Y - MM2Pt(eseal.ESealInfo.Pictrue.Height.Value.IntValue) / 2,
                                Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                            });
                        }
                        signer.StampAppearance = normalStampPos;
                        // The container is again built from seal, device type and PIN, as in the
                        // other branches of this overload.
                        signer.SignContainer = new UKeySignContainer(eseal, ukeyType, pin);
                        signer.ExeSign();
                        outMemory = new MemoryTributary(ms.ToArray());

                    }
                    catch (Exception ex)
                    {
                        spr.Message = ex.Message.Replace("SelvaRa", "TorreniaPDFClient");
                        spr.Result = false;
                        return spr;
                    }
                    #endregion
                }
                spr.Result = true;
                return spr;
            }
            catch (Exception ex)
            {
                // Outer failures return the message only; Result keeps whatever a new
                // SignPDFResult holds.
                spr.Message = ex.Message.Replace("SelvaRa", "TorreniaPDFClient");
                return spr;
            }
        }

        /// <summary>
        /// 电子印章签署至临时目录（内部方法）
        /// </summary>
        /// <returns></returns>
        public SignPDFResult Sign(SESeal eseal, string pin, int signType, int page, string keyword, int[] pages, float x, float y, int fitIndex, bool bWatermark, string watermark, MemoryTributary inMemory, SignCallBackEventHandler handler, ref MemoryTributary outMemory)
        {
            // This overload combines a PIN with a callback. The handler is stored for
            // SignCallBackEvent, and the container is built from the seal and PIN alone, with no
            // device type.
            _dataCallBackEvent = handler;
            SignPDFResult spr = new SignPDFResult();
            try
            {
                if (bWatermark)
                {
                    // As in the other overloads, the watermark is applied before any reader or
                    // temp file sees the document.
                    inMemory = new MemoryTributary(PdfHelper.SetWaterMark(inMemory, watermark));
                }

                if (signType == 0)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    Rectangle pageSize = pdfReader.GetPageSizeWithRotation(page);
                    float posx = x + pageSize.Left;
                    float posy = y + pageSize.Bottom;
                    signer.StampAppearance = new NormalStampPos(pdfReader).AddAppearance(new SealAppearance()
                    {
                        Page = page,
                        Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                        Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                        X = posx,
                        Y = posy,
                        Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                    });
                    // Two-argument container carrying the PIN. Signing still passes
                    // SignCallBackEvent, so both the PIN and the stored handler are available to
                    // the signer.
                    signer.SignContainer = new UKeySignContainer(eseal, pin);
                    signer.ExeSign(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 1)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    NormalStampPos normalStampPos = new NormalStampPos(pdfReader);

                    for (int i = 0; i < pages.Length; i++)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(pages[i]);
                        float posx = x + pageSize.Left;
                        float posy = y + pageSize.Bottom;

                        normalStampPos.AddAppearance(new SealAppearance()
                        {
                            Page = pages[i],
                            Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                            Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                            X = posx,
                            Y = posy,
                            Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                        });
                    }
                    signer.StampAppearance = normalStampPos;
                    signer.SignContainer = new UKeySignContainer(eseal, pin);
                    signer.ExeSign(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 5)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    NormalStampPos normalStampPos = new NormalStampPos(pdfReader);
                    // Range mode: the inclusive span from pages[0] to the last element, so {4, 1}
                    // stamps nothing.
                    for (int i = pages[0]; i <= pages[pages.Length - 1]; i++)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(i);
                        float posx = x + pageSize.Left;
                        float posy = y + pageSize.Bottom;
                        normalStampPos.AddAppearance(new SealAppearance()
                        {
                            Page = i,
                            Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                            Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                            X = posx,
                            Y = posy,
                            Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                        });
                    }
                    signer.StampAppearance = normalStampPos;
                    signer.SignContainer = new UKeySignContainer(eseal, pin);
                    signer.ExeSign(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 3)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    NormalStampPos normalStampPos = new NormalStampPos(pdfReader);

                    foreach (int pag in pages)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(pag);
                        float posx = x + pageSize.Left;
                        float posy = y + pageSize.Bottom;
                        normalStampPos.AddAppearance(new SealAppearance()
                        {
                            Page = pag,
                            Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                            Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                            X = posx,
                            Y = posy,
                            Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                        });
                    }
                    signer.StampAppearance = normalStampPos;
                    signer.SignContainer = new UKeySignContainer(eseal, pin);
                    signer.ExeSign(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 2)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    // The riding layout uses page 1's height, whatever the page parameter says.
                    Rectangle pageSize = pdfReader.GetPageSizeWithRotation(1);

                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    signer.StampAppearance = new RidingStampPos(pdfReader, eseal.ESealInfo.Pictrue.Data.GetOctets(), eseal.ESealInfo.Pictrue.Width.Value.IntValue, eseal.ESealInfo.Pictrue.Height.Value.IntValue, y, pageSize.Height);
                    signer.SignContainer = new UKeySignContainer(eseal, pin);
                    // Riding mode here signs with ExeSignQF and the callback, as the handler-only
                    // overload does.
                    signer.ExeSignQF(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 4)
                {
                    #region 加载文本获取坐标
                    string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PRINERA\\TempPdf";
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                    string pdfTempTarget = tempPath + "\\" + Guid.NewGuid().ToString() + ".pdf";
                    using (FileStream fs = new FileStream(pdfTempTarget, FileMode.Create))
                    {
                        byte[] offices = inMemory.ToArray();
                        fs.Write(offices, 0, offices.Length);
                        fs.Close();
                        fs.Dispose();
                    }
                    List<IList<PdfRectangle>> _bounds = new List<IList<PdfRectangle>>();

                    try
                    {
                        var document = PdfDocument.Load(pdfTempTarget);
                        PdfMatches result;
                        if (page <= 0)
                        {
                            result = document.Search(keyword, true, true);
                            foreach (PdfMatch match in result.Items)
                            {

                                _bounds.Add(document.GetTextBounds(match.TextSpan));

                            }
                            document.Dispose();
                        }
                        else
                        {
                            // page - 1 converts the 1-based page to PdfiumViewer's index, so page
                            // 3 searches index 2.
                            result = document.Search(keyword, true, true, (page - 1));
                            if (result.Items.Count < fitIndex)
                            {
                                _bounds.Add(document.GetTextBounds(result.Items[result.Items.Count - 1].TextSpan));
                            }
                            else
                                _bounds.Add(document.GetTextBounds(result.Items[fitIndex - 1].TextSpan));
                        }
                        if (_bounds.Count <= 0)
                        {
                            // No match anywhere in the document: returns with this message and no
                            // signed output.
                            spr.Message = "未找到关键字：" + keyword; // 未找到关键字时返回失败结果
                            return spr;
                        }
                        MemoryTributary ms = new MemoryTributary();
                        PdfReader pdfReader = new PdfReader(inMemory);
                        PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                        NormalStampPos normalStampPos = new NormalStampPos(pdfReader);

                        foreach (var _bound in _bounds)
                        {
                            // The middle rectangle of each match is the anchor source.
                            // Single-rectangle matches use its centre, and multi-rectangle matches
                            // use its left edge.
                            int mid = _bound.Count / 2;
                            PdfRectangle pdfRectangle = _bound[mid];
                            float pox = 0f;
                            if (_bound.Count > 1)
                            {
                                pox = pdfRectangle.Bounds.X;

                            }
                            else
                            {
                                pox = pdfRectangle.Bounds.X + pdfRectangle.Bounds.Width / 2;

                            }
                            // pageSize is read on the converted 1-based page; the appearance
                            // itself uses absolute keyword coordinates.
                            Rectangle pageSize = pdfReader.GetPageSizeWithRotation(pdfRectangle.Page + 1);
                            normalStampPos.AddAppearance(new SealAppearance()
                            {
                                Page = pdfRectangle.Page + 1,
                                Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                                Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                                X = pox - MM2Pt(eseal.ESealInfo.Pictrue.Width.Value.IntValue) / 2,
                                Y = pdfRectangle.Bounds.Y - MM2Pt(eseal.ESealInfo.Pictrue.Height.Value.IntValue) / 2,
                                Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                            });
                        }
                        signer.StampAppearance = normalStampPos;
                        signer.SignContainer = new UKeySignContainer(eseal, pin);
                        signer.ExeSign(SignCallBackEvent);
                        outMemory = new MemoryTributary(ms.ToArray());

                    }
                    catch (Exception ex)
                    {
                        // The inner catch covers PDF loading, searching, index errors and signing
                        // in keyword mode.
                        spr.Message = ex.Message.Replace("SelvaRa", "TorreniaPDFClient");
                        spr.Result = false;
                        return spr;
                    }
                    #endregion
                }
                spr.Result = true;
                return spr;
            }
            catch (Exception ex)
            {
                spr.Message = ex.Message.Replace("SelvaRa", "TorreniaPDFClient");
                return spr;
            }
        }

        /// <summary>
        /// 电子印章签署至临时目录（内部方法）
        /// </summary>
        /// <returns></returns>
        public SignPDFResult SignIncludeKeyWords(SESeal eseal, int signType, int page, string keyword, int[] pages, float x, float y, int fitIndex, bool bWatermark, string watermark, MemoryTributary inMemory, PdfMatches _matches, List<IList<PdfRectangle>> _bounds, SignCallBackEventHandler handler, ref MemoryTributary outMemory)
        {
            // Variant of the handler overload in which keyword mode does not search: the caller
            // supplies _bounds, already grouped per match. There is no signType 1 branch, so 1
            // falls through to success without touching outMemory.
            _dataCallBackEvent = handler;
            // Same fixed device code as the handler-only Sign.
            string ukeyType = "000000";
            SignPDFResult spr = new SignPDFResult();
            try
            {
                if (bWatermark)
                {
                    inMemory = new MemoryTributary(PdfHelper.SetWaterMark(inMemory, watermark));
                }

                // signType 0 stamps the single given 1-based page at the page-box-relative x and
                // y.
                if (signType == 0)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    Rectangle pageSize = pdfReader.GetPageSizeWithRotation(page);
                    float posx = x + pageSize.Left;
                    float posy = y + pageSize.Bottom;
                    signer.StampAppearance = new NormalStampPos(pdfReader).AddAppearance(new SealAppearance()
                    {
                        Page = page,
                        Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                        Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                        X = posx,
                        Y = posy,
                        Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                    });
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType);
                    signer.ExeSign(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }

                else if (signType == 5)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    NormalStampPos normalStampPos = new NormalStampPos(pdfReader);
                    // Range from the first to the last element inclusive, as in the other
                    // overloads.
                    for (int i = pages[0]; i <= pages[pages.Length - 1]; i++)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(i);
                        float posx = x + pageSize.Left;
                        float posy = y + pageSize.Bottom;
                        normalStampPos.AddAppearance(new SealAppearance()
                        {
                            Page = i,
                            Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                            Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                            X = posx,
                            Y = posy,
                            Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                        });
                    }
                    signer.StampAppearance = normalStampPos;
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType);
                    signer.ExeSign(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 3)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    NormalStampPos normalStampPos = new NormalStampPos(pdfReader);

                    // Each listed page receives one appearance.
                    foreach (int pag in pages)
                    {
                        Rectangle pageSize = pdfReader.GetPageSizeWithRotation(pag);
                        float posx = x + pageSize.Left;
                        float posy = y + pageSize.Bottom;
                        normalStampPos.AddAppearance(new SealAppearance()
                        {
                            Page = pag,
                            Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                            Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                            X = posx,
                            Y = posy,
                            Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                        });
                    }
                    signer.StampAppearance = normalStampPos;
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType);
                    signer.ExeSign(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 2)
                {
                    MemoryTributary ms = new MemoryTributary();
                    PdfReader pdfReader = new PdfReader(inMemory);
                    // Riding layout measured from page 1, signed through ExeSignQF.
                    Rectangle pageSize = pdfReader.GetPageSizeWithRotation(1);

                    PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                    signer.StampAppearance = new RidingStampPos(pdfReader, eseal.ESealInfo.Pictrue.Data.GetOctets(), eseal.ESealInfo.Pictrue.Width.Value.IntValue, eseal.ESealInfo.Pictrue.Height.Value.IntValue, y, pageSize.Height);
                    signer.SignContainer = new UKeySignContainer(eseal, ukeyType);
                    signer.ExeSignQF(SignCallBackEvent);
                    outMemory = new MemoryTributary(ms.ToArray());
                }
                else if (signType == 4)
                {
                    string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PRINERA\\TempPdf";
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                    string pdfTempTarget = tempPath + "\\" + Guid.NewGuid().ToString() + ".pdf";
                    using (FileStream fs = new FileStream(pdfTempTarget, FileMode.Create))
                    {
                        byte[] offices = inMemory.ToArray();
                        fs.Write(offices, 0, offices.Length);
                        fs.Close();
                        fs.Dispose();
                    }
                    try
                    {
                        MemoryTributary ms = new MemoryTributary();
                        PdfReader pdfReader = new PdfReader(inMemory);
                        PdfSignerV1 signer = new PdfSignerV1(pdfReader, ms);
                        NormalStampPos normalStampPos = new NormalStampPos(pdfReader);

                        // The supplied bounds must use PdfiumViewer's 0-based page numbers,
                        // because Page + 1 is applied below. An empty inner list makes _bound[mid]
                        // throw, which the inner catch reports. A null list also throws, while an
                        // empty outer list adds no appearances.
                        foreach (var _bound in _bounds)
                        {
                            int mid = _bound.Count / 2;
                            PdfRectangle pdfRectangle = _bound[mid];
                            float pox = 0f;
                            if (_bound.Count > 1)
                            {
                                pox = pdfRectangle.Bounds.X;

                            }
                            else
                            {
                                pox = pdfRectangle.Bounds.X + pdfRectangle.Bounds.Width / 2;

                            }
                            // Converts the caller's 0-based page to iTextSharp numbering before
                            // reading the page box.
                            Rectangle pageSize = pdfReader.GetPageSizeWithRotation(pdfRectangle.Page + 1);
                            // Centring follows the same rule as Sign: half of MM2Pt(width) is
                            // subtracted from the anchor X, and half of MM2Pt(height) from the
                            // rectangle Y.
                            normalStampPos.AddAppearance(new SealAppearance()
                            {
                                Page = pdfRectangle.Page + 1,
                                Width = eseal.ESealInfo.Pictrue.Width.Value.IntValue,
                                Height = eseal.ESealInfo.Pictrue.Height.Value.IntValue,
                                X = pox - MM2Pt(eseal.ESealInfo.Pictrue.Width.Value.IntValue) / 2,
                                Y = pdfRectangle.Bounds.Y - MM2Pt(eseal.ESealInfo.Pictrue.Height.Value.IntValue) / 2,
                                Image = eseal.ESealInfo.Pictrue.Data.GetOctets()
                            });
                        }
                        signer.StampAppearance = normalStampPos;
                        signer.SignContainer = new UKeySignContainer(eseal, ukeyType);
                        signer.ExeSign(SignCallBackEvent);
                        outMemory = new MemoryTributary(ms.ToArray());

                    }
                    catch (Exception ex)
                    {
                        // Keyword-mode failures return Result = false with the substituted
                        // exception text.
                        spr.Message = ex.Message.Replace("SelvaRa", "TorreniaPDFClient");
                        spr.Result = false;
                        return spr;
                    }
                }
                // Success is reported for every signType that did not throw, including codes no
                // branch handles.
                spr.Result = true;
                return spr;
            }
            catch (Exception ex)
            {
                spr.Message = ex.Message.Replace("SelvaRa", "TorreniaPDFClient");
                return spr;
            }
        }

        /// <summary>
        /// 毫米转换为磅(pt)
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        float MM2Pt(float val)
        {
            // Screen graphics from the desktop window supply the horizontal DPI.
            Graphics gs = Graphics.FromHwnd(IntPtr.Zero);

            float dpi = gs.DpiX;//屏幕每英寸像素数
            const double millimererTopixel = 25.4;        //每英寸毫米数

            // Millimetres to device pixels: val divided by 25.4 gives inches, multiplied by the
            // DPI.
            double px_sf = (gs.DpiX / millimererTopixel * (val));

            // Dividing back by the same DPI cancels it, leaving val / 25.4 × 72 points, rounded up
            // to one decimal. For val = 40: 40 / 25.4 × 72 = 113.385…, times 10 is 1133.85,
            // Ceiling gives 1134, and the result is 113.4.
            return (float)Math.Ceiling(px_sf / dpi * 72d * 10d) / 10;
        }
        /// <summary>
        /// 使用电子印章签署PDF
        /// </summary>
        /// <param name="sourceData">pdf文件流</param>
        /// <param name="imgData">印章图片流</param>
        /// <param name="signCategory">签章方式</param>
        /// <param name="certBase64string">签名人对应的证书</param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="pages"></param>
        /// <param name="pageIndex"></param>
        /// <param name="fitIndex"></param>
        /// <param name="PageCount"></param>
        /// <param name="targetPdf"></param>
        /// <param name="keyword"></param>
        /// <param name="handler"></param>
        /// <returns></returns>
        public SignPDFResult SignPDF(byte[] sourceData, byte[] imgData, string signCategory, int x, int y, int[] pages, int pageIndex, int fitIndex, int PageCount, out byte[] targetPdf, string keyword, string certBase64string, SignCallBackEventHandler handler)
        {
            // Builds a fresh SESeal from the image and certificate on every call, with its inner
            // signature produced by the handler. It then signs the PDF through the handler-only
            // Sign overload.
            SignPDFResult spr = new SignPDFResult();
            // A license failure reports OtherError with the message and sets targetPdf to null.
            string vld = CheckLicense();
            if (!string.IsNullOrEmpty(vld))
            {
                spr.Result = false;
                spr.ResultCode = SignPdfResultCode.OtherError;
                spr.Message = vld;
                targetPdf = null;
                return spr;
            }
            // Stored before GetSealInfo runs, and GetSealInfo stores the same handler again.
            _dataCallBackEvent = handler;

            // The signer certificate is parsed first. Its subject DN becomes the seal name and its
            // NotBefore and NotAfter the seal's validity.
            X509Certificate ss = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(certBase64string));

            // System.Drawing decodes the image only to read its pixel size and resolution. The
            // original bytes, not a re-encoded image, go into the seal.
            MemoryTributary ms = new MemoryTributary(imgData);
            ms.Position = 0;
            System.Drawing.Image image = System.Drawing.Image.FromStream(ms);
            ms.Close();
            // Size strings are pixels ÷ dpi × 25.4 ÷ 10, which GetSealInfo multiplies back by 10.
            // A 472 px image at 300 dpi gives "3.996…" and a stored size of 40, i.e. 39.96 mm
            // rounded. The current time, NotBefore and NotAfter become strings that GetSealInfo
            // parses back in the same culture. The certificate serves as both listed and creator
            // certificate, and the ESID is a fixed literal.
            SESeal eseal = GetSealInfo(Convert.ToBase64String(imgData), (image.Width / image.HorizontalResolution * 25.4 / 10.0).ToString(),
            (image.Height / image.VerticalResolution * 25.4 / 10.0).ToString(), certBase64string, ss.SubjectDN.ToString(),
            DateTime.Now.ToString().ToString(), ss.NotBefore.ToString(), ss.NotAfter.ToString(), "1200000000001", certBase64string, handler);

            MemoryTributary mms = new MemoryTributary(sourceData);
            MemoryTributary outMem = new MemoryTributary();
            // signCategory "0" to "4" map to the same signType. Any other string, "5" included,
            // leaves spr as the fresh result and outMem empty.
            switch (signCategory)
            {
                case "0":
                    spr = Sign(eseal, 0, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, handler, ref outMem);
                    break;
                case "1":
                    spr = Sign(eseal, 1, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, handler, ref outMem);
                    break;
                case "2":
                    spr = Sign(eseal, 2, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, handler, ref outMem);
                    break;
                case "3":
                    spr = Sign(eseal, 3, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, handler, ref outMem);
                    break;
                case "4":
                    spr = Sign(eseal, 4, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, handler, ref outMem);
                    break;
                default:
                    break;
            }
            // targetPdf is assigned on every path past the license check. It holds outMem's bytes,
            // which stay empty unless a branch finished signing.
            targetPdf = outMem.ToArray();
            return spr;
        }

        /// <summary>
        /// 使用UKey签章
        /// </summary>
        /// <param name="eseal"></param>
        /// <param name="sourceData"></param>
        /// <param name="signCategory"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="pages"></param>
        /// <param name="pageIndex"></param>
        /// <param name="fitIndex"></param>
        /// <param name="PageCount"></param>
        /// <param name="targetPdf"></param>
        /// <param name="keyword"></param>
        /// <param name="ukeyType"></param>
        /// <param name="pin"></param>
        /// <returns></returns>
        public bool SignPDFByKey(SESeal eseal, byte[] sourceData, string signCategory, int x, int y, int[] pages, int pageIndex, int fitIndex, int PageCount, out byte[] targetPdf, string keyword, string ukeyType, string pin)
        {
            // targetPdf starts null and is replaced only after a successful Sign, so every false
            // return leaves it null.
            targetPdf = null;
            SignPDFResult spr = new SignPDFResult();
            // A license failure returns false; the message stays in the local result and does not
            // reach the caller.
            string vld = CheckLicense();
            if (!string.IsNullOrEmpty(vld))
            {
                spr.Result = false;
                spr.ResultCode = SignPdfResultCode.OtherError;
                spr.Message = vld;
                targetPdf = null;
                return false;
            }

            // The certificate is read from the device by a string key type. Only "WT", "GM3000"
            // and "ZTXA" are recognised, and any other value leaves certResp as a freshly
            // constructed response.
            X509Certificate certificate = null;
            GetUKeyCertificateResp certResp = new GetUKeyCertificateResp();
            switch (ukeyType)
            {
                case "WT":
                    certResp = WTKeyBuiness.GetUKeyCertificate(pin);
                    break;
                case "GM3000":
                    certResp = GMKeyBuiness.GetUKeyCertificate(pin);
                    break;
                case "ZTXA":
                    certResp = ZTXAKeyBuiness.GetUKeyCertificate(pin);
                    break;
            }
            // A non-zero Code from the device read returns false before the PDF is touched.
            if (certResp.Code == 0)
                certificate = certResp.Certificate;
            else
                return false;

            MemoryTributary mms = new MemoryTributary(sourceData);
            MemoryTributary outMem = new MemoryTributary();
            // Categories map to signType 0–4 of the PIN-and-device overload. An unrecognised
            // category leaves spr fresh, so the Result check below decides the outcome.
            switch (signCategory)
            {
                case "0":
                    spr = Sign(eseal, pin, 0, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, ukeyType, ref outMem);
                    break;
                case "1":
                    spr = Sign(eseal, pin, 1, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, ukeyType, ref outMem);
                    break;
                case "2":
                    spr = Sign(eseal, pin, 2, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, ukeyType, ref outMem);
                    break;
                case "3":
                    spr = Sign(eseal, pin, 3, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, ukeyType, ref outMem);
                    break;
                case "4":
                    spr = Sign(eseal, pin, 4, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, ukeyType, ref outMem);
                    break;
                default:
                    break;
            }
            // Any failure inside Sign is reduced to false here and its message is not passed on.
            if (!spr.Result)
                return false;
            targetPdf = outMem.ToArray();
            return true;
        }

        public bool SignPDFByKey(byte[] sealData, byte[] sourceData, string signCategory, int x, int y, int[] pages, int pageIndex, int fitIndex, int PageCount, out byte[] targetPdf, string keyword, string ukeyType, string pin)
        {
            // The seal arrives DER-encoded and is decoded before the license check and outside any
            // try. Malformed bytes therefore throw to the caller instead of returning false.
            SESeal eseal = SESeal.GetInstance(sealData);
            targetPdf = null;
            SignPDFResult spr = new SignPDFResult();
            string vld = CheckLicense();
            if (!string.IsNullOrEmpty(vld))
            {
                spr.Result = false;
                spr.ResultCode = SignPdfResultCode.OtherError;
                spr.Message = vld;
                targetPdf = null;
                return false;
            }

            X509Certificate certificate = null;
            GetUKeyCertificateResp certResp = new GetUKeyCertificateResp();
            // Same device dispatch as the SESeal overload: three recognised key types, read with
            // the PIN.
            switch (ukeyType)
            {
                case "WT":
                    certResp = WTKeyBuiness.GetUKeyCertificate(pin);
                    break;
                case "GM3000":
                    certResp = GMKeyBuiness.GetUKeyCertificate(pin);
                    break;
                case "ZTXA":
                    certResp = ZTXAKeyBuiness.GetUKeyCertificate(pin);
                    break;
            }
            // Signing proceeds only when the device read reports Code 0.
            if (certResp.Code == 0)
                certificate = certResp.Certificate;
            else
                return false;

            MemoryTributary mms = new MemoryTributary(sourceData);
            MemoryTributary outMem = new MemoryTributary();
            // The decoded seal is signed through the PIN-and-device Sign overload with the mapped
            // signType.
            switch (signCategory)
            {
                case "0":
                    spr = Sign(eseal, pin, 0, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, ukeyType, ref outMem);
                    break;
                case "1":
                    spr = Sign(eseal, pin, 1, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, ukeyType, ref outMem);
                    break;
                case "2":
                    spr = Sign(eseal, pin, 2, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, ukeyType, ref outMem);
                    break;
                case "3":
                    spr = Sign(eseal, pin, 3, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, ukeyType, ref outMem);
                    break;
                case "4":
                    spr = Sign(eseal, pin, 4, pageIndex, keyword, pages, x, y, fitIndex, false, "", mms, ukeyType, ref outMem);
                    break;
                default:
                    break;
            }
            // true is returned only when Sign reported success, and only then is targetPdf filled.
            if (!spr.Result)
                return false;
            targetPdf = outMem.ToArray();
            return true;
        }

        /// <summary>
        /// 验证PDF文件签章
        /// </summary>
        /// <param name="pdfFile">PDF文件路径</param>
        /// <returns></returns>
        public VerifyPDFResult VerifyPDF(string pdfFile)
        {
            // Reads the whole file and delegates to the stream overload. A missing file throws
            // here rather than returning a result, because only the stream overload catches
            // exceptions.
            FileStream fileSource = new FileStream(pdfFile, FileMode.Open);
            byte[] sourceBuffer = new byte[fileSource.Length];
            fileSource.Read(sourceBuffer, 0, (int)fileSource.Length);
            fileSource.Close();
            MemoryTributary mtPdfFile = new MemoryTributary(sourceBuffer);
            return VerifyPDF(mtPdfFile);
        }

        /// <summary>
        /// 验证PDF文件签章
        /// </summary>
        /// <param name="pdfFile">PDF文件字节流</param>
        /// <returns></returns>
        public VerifyPDFResult VerifyPDF(MemoryTributary pdfFile)
        {
            // Any exception outside the per-signature loop returns null. A failure inside one
            // signature only marks the whole result unverified, and the loop moves on to the next
            // name.
            try
            {
                VerifyPDFResult resp = new VerifyPDFResult();
                //验证授权
                string vld = CheckLicense();
                if (!string.IsNullOrEmpty(vld))
                {
                    resp.IsVerify = false;
                    resp.Msg = vld;
                    return resp;
                }

                // The reader parses the whole document from the in-memory stream.
                PdfReader reader = new PdfReader(pdfFile);

                AcroFields form = reader.AcroFields;
                // Signature field names drive the loop. SignetCount reports how many there are,
                // even when some names produce no entry.
                List<string> sigNames = form.GetSignatureNames();

                // IsVerify starts true and is AND-ed with each collected seal's PdfPKCS7.Verify
                // result, so one failing seal or one caught exception makes it false.
                resp.IsVerify = true;
                resp.SignetCount = sigNames.Count;
                resp.PDFSignetInfos = new List<PDFSignetInfo>();

                int pagecount = reader.NumberOfPages;

                foreach (string name in sigNames)
                {
                    try
                    {
                        // needBreak stops the page scan after the first page that held a matching
                        // annotation, in the Location-less branch.
                        bool needBreak = false;
                        PdfDictionary fieldValue = form.GetSignatureDictionary(name);

                        PdfString reason = fieldValue.GetAsString(PdfName.REASON);
                        PdfString loaction = fieldValue.GetAsString(PdfName.LOCATION);
                        // Duplicate QF_ signatures are skipped: if an entry with the same Reason
                        // is already collected and that reason starts with "QF_", this name is
                        // neither verified nor listed. Entries from the custom-annotation branch
                        // carry no Reason, so only entries from the field-annotation branch take
                        // part in this check.
                        if (resp.PDFSignetInfos.Where(ww => ww.Reason != null && reason != null && ww.Reason == reason.ToUnicodeString()).Count() > 0 && reason != null && !string.IsNullOrEmpty(reason.ToUnicodeString()) && reason.ToUnicodeString().StartsWith("QF_", StringComparison.Ordinal))
                        {
                            continue;
                        }
                        // Any exception from parsing this signature onward is caught by the
                        // per-name catch below.
                        PdfPKCS7 pkcs7 = form.VerifySignature(name);

                        // An empty Location means no page list was recorded, so pages are scanned
                        // from 1 upward. A non-empty Location is handled as a batch list further
                        // down.
                        if (string.IsNullOrEmpty(pkcs7.Location))
                        {
                            for (int i = 1; i <= pagecount; i++)
                            {
                                PdfDictionary pagedic = reader.GetPageN(i);
                                PdfArray pageArray = pagedic.GetAsArray(PdfName.ANNOTS);
                                if (pageArray != null)
                                {
                                    // Annotations on a page are visited from last to first.
                                    for (int j = pageArray.Size - 1; j >= 0; j--)
                                    {

                                        PdfDictionary annotDic = pageArray.GetAsDict(j);
                                        PdfName pd = annotDic.GetAsName(PdfName.SUBTYPE);
                                        PdfString signid = annotDic.GetAsString(ESealName.SignId);
                                        PdfString checkid = annotDic.GetAsString(PdfName.T);//单个印章验章条件
                                        // First kind of match: a custom annotation with subtype
                                        // PRINERA:AddSeal whose SignId equals the field name.
                                        // Subtype and SignId are read without null checks, so an
                                        // annotation lacking either throws and marks the result
                                        // unverified.
                                        if (pd.Equals(new PdfName("PRINERA:AddSeal")) && signid.ToString() == name)
                                        {
                                            PdfArray array = annotDic.GetAsArray(PdfName.RECT);

                                            X509Certificate cert = pkcs7.SigningCertificate;

                                            string subjecttmep = string.Empty;

                                            // The display name is the text after the first "CN="
                                            // up to the next comma: "O=Example, CN=Test Seal,
                                            // C=CN" gives "Test Seal". Without "CN=" it stays
                                            // empty.
                                            if (cert.SubjectDN.ToString().IndexOf("CN=") >= 0)
                                            {
                                                subjecttmep = cert.SubjectDN.ToString().Substring(cert.SubjectDN.ToString().IndexOf("CN=") + 3);
                                                if (subjecttmep.IndexOf(",") >= 0)
                                                    subjecttmep = subjecttmep.Substring(0, subjecttmep.IndexOf(","));
                                            }
                                            else
                                            {
                                                subjecttmep = string.Empty;
                                            }


                                            byte[] signImageFromPdf = null;
                                            // The seal image is taken raw from the AnnotImg
                                            // stream. An absent or empty stream leaves SignImage
                                            // as an empty string.
                                            PdfStream stream = annotDic.GetAsStream(ESealName.AnnotImg);
                                            if (stream != null && stream.Length > 0)
                                            {
                                                signImageFromPdf = PdfReader.GetStreamBytesRaw((PRStream)stream);
                                            }

                                            PDFSignetInfo info = new PDFSignetInfo();
                                            // The BouncyCastle certificate is converted to
                                            // X509Certificate2 so the result exposes a platform
                                            // certificate and its Subject text.
                                            System.Security.Cryptography.X509Certificates.X509Certificate2 x509certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(pkcs7.SigningCertificate.GetEncoded()); // 用构造函数载入证书（Mono 上 X509Certificate2.Import 不可用）

                                            // Verify checks this signature's integrity; its result
                                            // feeds both the entry and the overall IsVerify.
                                            info.isVerify = pkcs7.Verify();
                                            info.SigAlgorithmName = cert.SigAlgName;
                                            // The title number is the entry's 1-based position
                                            // among collected entries over the total count of
                                            // signature names. The first entry collected from two
                                            // signatures gives "修订版1/2:由\"Test Seal\"签名".
                                            info.SignedTitle = "修订版" + (resp.PDFSignetInfos.Count() + 1) + "/" + sigNames.Count + ":由\"" + subjecttmep + "\"签名";
                                            info.SignDate = pkcs7.SignDate.ToString();
                                            // HasTimeStamp is true exactly when the PKCS#7 object
                                            // reports a timestamp date.
                                            info.HasTimeStamp = pkcs7.TimeStampDate != null ? true : false;
                                            info.SignImage = signImageFromPdf == null ? "" : Convert.ToBase64String(signImageFromPdf);
                                            info.SignPage = i;
                                            info.SignetID = name;
                                            info.SubjectDN = x509certificate2.Subject.ToString();
                                            info.Cert = x509certificate2;
                                            // Rect copies the four numbers of the annotation's
                                            // /Rect array in stored order.
                                            info.Rect = new float[] { array.GetAsNumber(0).FloatValue, array.GetAsNumber(1).FloatValue, array.GetAsNumber(2).FloatValue, array.GetAsNumber(3).FloatValue };
                                            PDFSignetInfo sealInfo = info;
                                            resp.IsVerify = resp.IsVerify && sealInfo.isVerify;
                                            resp.PDFSignetInfos.Add(sealInfo);
                                            // Set on a match so the page loop stops after this
                                            // page; other matches on the same page are still
                                            // collected.
                                            needBreak = true;
                                        }
                                        else
                                        {
                                            //单个印章验章条件
                                            if (checkid != null && checkid.ToString() == name && annotDic.GetAsArray(PdfName.RECT).GetAsNumber(2).FloatValue != annotDic.GetAsArray(PdfName.RECT).GetAsNumber(0).FloatValue)//不可见的签名域（Rect 宽为 0，云签章的签名域）不是印章
                                            {
                                                // Second kind of match: a field annotation whose /T
                                                // equals the name and whose Rect x coordinates
                                                // differ. A zero-width field such as [0 0 0 0] is
                                                // skipped as invisible.
                                                PdfArray array = annotDic.GetAsArray(PdfName.RECT);

                                                X509Certificate cert = pkcs7.SigningCertificate;

                                                string subjecttmep = string.Empty;

                                                if (cert.SubjectDN.ToString().IndexOf("CN=") >= 0)
                                                {
                                                    subjecttmep = cert.SubjectDN.ToString().Substring(cert.SubjectDN.ToString().IndexOf("CN=") + 3);
                                                    if (subjecttmep.IndexOf(",") >= 0)
                                                        subjecttmep = subjecttmep.Substring(0, subjecttmep.IndexOf(","));
                                                }
                                                else
                                                {
                                                    subjecttmep = string.Empty;
                                                }

                                                byte[] signImageFromPdf = null;
                                                PdfStream stream = annotDic.GetAsStream(ESealName.AnnotImg);
                                                if (stream != null && stream.Length > 0)
                                                {
                                                    signImageFromPdf = PdfReader.GetStreamBytesRaw((PRStream)stream);
                                                }
                                                else
                                                {
                                                    // Without an AnnotImg stream, the image held by the
                                                    // PKCS#7 object is used if it has one.
                                                    if (pkcs7.SigImage != null)
                                                        signImageFromPdf = pkcs7.SigImage.GetOctets();
                                                }

                                                X509Certificate2 x509certificate2 = new X509Certificate2(pkcs7.SigningCertificate.GetEncoded()); // 用构造函数载入证书（Mono 上 X509Certificate2.Import 不可用）

                                                PDFSignetInfo info = new PDFSignetInfo();
                                                info.isVerify = pkcs7.Verify();
                                                info.SigAlgorithmName = cert.SigAlgName;
                                                info.SignedTitle = "修订版" + (resp.PDFSignetInfos.Count() + 1) + "/" + sigNames.Count + ":由\"" + subjecttmep + "\"签名";
                                                info.SignDate = pkcs7.SignDate.ToString();
                                                info.HasTimeStamp = pkcs7.TimeStampDate != null ? true : false;
                                                info.SignImage = signImageFromPdf == null ? "" : Convert.ToBase64String(signImageFromPdf);
                                                info.SignPage = i;
                                                info.SignetID = name;
                                                info.SubjectDN = x509certificate2.Subject.ToString();
                                                info.Cert = x509certificate2;
                                                // Reason is recorded only in this branch, and it is
                                                // what the QF_ duplicate checks compare.
                                                info.Reason = pkcs7.Reason;
                                                info.Rect = new float[] { array.GetAsNumber(0).FloatValue, array.GetAsNumber(1).FloatValue, array.GetAsNumber(2).FloatValue, array.GetAsNumber(3).FloatValue };
                                                PDFSignetInfo sealInfo = info;
                                                needBreak = true;
                                                resp.IsVerify = resp.IsVerify && sealInfo.isVerify;
                                                // The entry is dropped only when its Reason starts
                                                // with "QF_" and an entry with that Reason already
                                                // exists. A second "QF_1" seal is skipped, a second
                                                // "Contract" seal is added, and a seal with an empty
                                                // Reason is always added. A dropped seal still
                                                // counts toward IsVerify.
                                                if (!(resp.PDFSignetInfos.Where(kk => kk.Reason == sealInfo.Reason).Count() > 0 && !string.IsNullOrEmpty(pkcs7.Reason)) || (!string.IsNullOrEmpty(pkcs7.Reason) && !pkcs7.Reason.StartsWith("QF_", StringComparison.Ordinal)))
                                                    resp.PDFSignetInfos.Add(sealInfo);
                                            }
                                        }
                                    }
                                }
                                // Leaves the page loop once a match was found on this page.
                                if (needBreak)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            #region 批量验签
                            // Batch signatures list their pages in Location. If the first
                            // comma-separated part is an integer, those pages are scanned in
                            // listed order, so "3,5" scans pages 3 and 5; otherwise every page is
                            // scanned. A later part that is not an integer throws at int.Parse.
                            string[] location = pkcs7.Location.Split(',');
                            int locationcount = 0;
                            bool islocation = false;
                            if (int.TryParse(location[0], out locationcount))
                            {
                                islocation = true;//有明确位置
                                locationcount = location.Length;
                            }
                            else
                                locationcount = pagecount;//没有明确位置
                            for (int i = 0; i < locationcount; i++)
                            {
                                PdfDictionary pagedic = null;
                                // Listed mode uses the parsed page number, and unlisted mode uses
                                // the loop index plus one.
                                if (islocation)
                                    pagedic = reader.GetPageN(int.Parse(location[i]));
                                else
                                    pagedic = reader.GetPageN(i + 1);
                                PdfArray pageArray = pagedic.GetAsArray(PdfName.ANNOTS);
                                if (pageArray != null)
                                {
                                    for (int j = pageArray.Size - 1; j >= 0; j--)
                                    {

                                        PdfDictionary annotDic = pageArray.GetAsDict(j);
                                        PdfName pd = annotDic.GetAsName(PdfName.SUBTYPE);
                                        PdfString signid = annotDic.GetAsString(ESealName.SignId);
                                        PdfString checkid = annotDic.GetAsString(PdfName.T);
                                        // Same custom-annotation match as the Location-less
                                        // branch.
                                        if (pd.Equals(new PdfName("PRINERA:AddSeal")) && signid.ToString() == name)
                                        {
                                            PdfArray array = annotDic.GetAsArray(PdfName.RECT);

                                            X509Certificate cert = pkcs7.SigningCertificate;

                                            string subjecttmep = string.Empty;

                                            if (cert.SubjectDN.ToString().IndexOf("CN=") >= 0)
                                            {
                                                subjecttmep = cert.SubjectDN.ToString().Substring(cert.SubjectDN.ToString().IndexOf("CN=") + 3);
                                                if (subjecttmep.IndexOf(",") >= 0)
                                                    subjecttmep = subjecttmep.Substring(0, subjecttmep.IndexOf(","));
                                            }
                                            else
                                            {
                                                subjecttmep = string.Empty;
                                            }
                                            byte[] signImageFromPdf = null;
                                            PdfStream stream = annotDic.GetAsStream(ESealName.AnnotImg);
                                            if (stream != null && stream.Length > 0)
                                            {
                                                signImageFromPdf = PdfReader.GetStreamBytesRaw((PRStream)stream);
                                            }

                                            PDFSignetInfo info = new PDFSignetInfo();
                                            System.Security.Cryptography.X509Certificates.X509Certificate2 x509certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(pkcs7.SigningCertificate.GetEncoded()); // 用构造函数载入证书（Mono 上 X509Certificate2.Import 不可用）

                                            info.isVerify = pkcs7.Verify();
                                            info.SigAlgorithmName = cert.SigAlgName;
                                            info.SignedTitle = "修订版" + (resp.PDFSignetInfos.Count() + 1) + "/" + sigNames.Count + ":由\"" + subjecttmep + "\"签名";
                                            info.SignDate = pkcs7.SignDate.ToString();
                                            info.HasTimeStamp = pkcs7.TimeStampDate != null ? true : false;
                                            info.SignImage = signImageFromPdf == null ? "" : Convert.ToBase64String(signImageFromPdf);
                                            // SignPage is the listed page, or the 1-based loop
                                            // position when no list was given.
                                            info.SignPage = islocation ? int.Parse(location[i]) : i + 1;
                                            info.SignetID = name;
                                            info.SubjectDN = x509certificate2.Subject.ToString();
                                            info.Cert = x509certificate2;
                                            info.Rect = new float[] { array.GetAsNumber(0).FloatValue, array.GetAsNumber(1).FloatValue, array.GetAsNumber(2).FloatValue, array.GetAsNumber(3).FloatValue };
                                            PDFSignetInfo sealInfo = info;
                                            resp.IsVerify = resp.IsVerify && sealInfo.isVerify;
                                            resp.PDFSignetInfos.Add(sealInfo);
                                        }
                                        else//单个印章验章条件
                                        {
                                            // Same zero-width exclusion as in the Location-less
                                            // branch.
                                            if (checkid != null && checkid.ToString() == name && annotDic.GetAsArray(PdfName.RECT).GetAsNumber(2).FloatValue != annotDic.GetAsArray(PdfName.RECT).GetAsNumber(0).FloatValue)//不可见的签名域（Rect 宽为 0，云签章的签名域）不是印章
                                            {
                                                PdfArray array = annotDic.GetAsArray(PdfName.RECT);

                                                X509Certificate cert = pkcs7.SigningCertificate;

                                                string subjecttmep = string.Empty;

                                                if (cert.SubjectDN.ToString().IndexOf("CN=") >= 0)
                                                {
                                                    subjecttmep = cert.SubjectDN.ToString().Substring(cert.SubjectDN.ToString().IndexOf("CN=") + 3);
                                                    if (subjecttmep.IndexOf(",") >= 0)
                                                        subjecttmep = subjecttmep.Substring(0, subjecttmep.IndexOf(","));
                                                }
                                                else
                                                {
                                                    subjecttmep = string.Empty;
                                                }

                                                byte[] signImageFromPdf = null;
                                                PdfStream stream = annotDic.GetAsStream(ESealName.AnnotImg);
                                                if (stream != null && stream.Length > 0)
                                                {
                                                    signImageFromPdf = PdfReader.GetStreamBytesRaw((PRStream)stream);
                                                }
                                                else
                                                {
                                                    if (pkcs7.SigImage != null)
                                                        signImageFromPdf = pkcs7.SigImage.GetOctets();
                                                }

                                                // When neither the stream nor PKCS#7 holds an image,
                                                // it is taken from the appearance. The chain is /AP
                                                // /N, then the FRM XObject, then n2, then the
                                                // XObject named img1, decoded with PdfImageObject. A
                                                // missing level or unexpected object type throws and
                                                // marks the result unverified.
                                                if (signImageFromPdf == null)
                                                {
                                                    PdfDictionary p1 = annotDic.GetAsDict(PdfName.AP);
                                                    PRIndirectReference pr1 = (PRIndirectReference)p1.GetAsIndirectObject(PdfName.N);
                                                    PRStream pr2 = (PRStream)PdfReader.GetPdfObjectRelease(pr1);

                                                    PdfIndirectReference pdfObject = (PdfIndirectReference)pr2.GetAsDict(PdfName.RESOURCES).GetAsDict(PdfName.XOBJECT).GetAsIndirectObject(PdfName.FRM);
                                                    PdfIndirectReference pdfObject2 = (PdfIndirectReference)((PdfDictionary)PdfReader.GetPdfObjectRelease(pdfObject)).GetAsDict(PdfName.RESOURCES).GetAsDict(PdfName.XOBJECT).GetAsIndirectObject(PdfName.N2);

                                                    PRIndirectReference imgRef = (PRIndirectReference)((PdfDictionary)PdfReader.GetPdfObjectRelease(pdfObject2)).GetAsDict(PdfName.RESOURCES).GetAsDict(PdfName.XOBJECT).GetAsIndirectObject(new PdfName("img1"));
                                                    PRStream image = (PRStream)PdfReader.GetPdfObjectRelease(imgRef);

                                                    PdfImageObject pdfImageObject = new PdfImageObject(image);

                                                    signImageFromPdf = pdfImageObject.GetImageAsBytes();
                                                }
                                                X509Certificate2 x509certificate2 = new X509Certificate2(pkcs7.SigningCertificate.GetEncoded()); // 用构造函数载入证书（Mono 上 X509Certificate2.Import 不可用）

                                                PDFSignetInfo info = new PDFSignetInfo();
                                                info.isVerify = pkcs7.Verify();
                                                info.SigAlgorithmName = cert.SigAlgName;
                                                info.SignedTitle = "修订版" + (resp.PDFSignetInfos.Count() + 1) + "/" + sigNames.Count + ":由\"" + subjecttmep + "\"签名";
                                                info.SignDate = pkcs7.SignDate.ToString();
                                                info.HasTimeStamp = pkcs7.TimeStampDate != null ? true : false;
                                                info.SignImage = signImageFromPdf == null ? "" : Convert.ToBase64String(signImageFromPdf);
                                                info.SignPage = islocation ? int.Parse(location[i]) : i + 1;
                                                info.SignetID = name;
                                                info.SubjectDN = x509certificate2.Subject.ToString();
                                                info.Cert = x509certificate2;
                                                info.Reason = pkcs7.Reason;
                                                info.Rect = new float[] { array.GetAsNumber(0).FloatValue, array.GetAsNumber(1).FloatValue, array.GetAsNumber(2).FloatValue, array.GetAsNumber(3).FloatValue };
                                                PDFSignetInfo sealInfo = info;
                                                resp.IsVerify = resp.IsVerify && sealInfo.isVerify;
                                                // The same QF_ duplicate rule as above decides
                                                // whether the entry is listed.
                                                if (!(resp.PDFSignetInfos.Where(kk => kk.Reason == sealInfo.Reason).Count() > 0 && !string.IsNullOrEmpty(pkcs7.Reason)) || (!string.IsNullOrEmpty(pkcs7.Reason) && !pkcs7.Reason.StartsWith("QF_", StringComparison.Ordinal)))
                                                    resp.PDFSignetInfos.Add(sealInfo);
                                            }
                                        }
                                    }
                                }
                                // needBreak is never set in the batch branch, so all listed pages
                                // are scanned and every matching annotation is collected.
                                if (needBreak)
                                {
                                    break;
                                }
                            }
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        // On a per-signature failure the overall flag becomes false, but the
                        // remaining names are still processed.
                        resp.IsVerify = false;
                    }
                }
                return resp;
            }
            catch (Exception ex)
            {
                // A failure outside the loop, such as an unreadable PDF, returns null instead of a
                // result.
                return null;
            }
        }

        /// <summary>
        /// 指定验证PDF文件签章
        /// </summary>
        /// <param name="pdfFile">PDF文件字节流</param>
        /// <returns></returns>
        public VerifyPDFResult VerifySingel(MemoryTributary pdfFile, string name, int pageN)
        {
            // Verifies one named signature on the page PdfPKCS7 reports for it and returns details
            // for matching annotations on that page. There is no per-name catch, so any failure,
            // an unknown name included, returns null.
            try
            {
                VerifyPDFResult resp = new VerifyPDFResult();
                //验证授权
                string vld = CheckLicense();
                if (!string.IsNullOrEmpty(vld))
                {
                    resp.IsVerify = false;
                    resp.Msg = vld;
                    return resp;
                }

                PdfReader reader = new PdfReader(pdfFile);

                AcroFields form = reader.AcroFields;
                List<string> sigNames = form.GetSignatureNames();

                resp.IsVerify = true;
                // SignetCount is fixed at 1 whatever the document holds, while SignedTitle still
                // uses the full count of signature names.
                resp.SignetCount = 1;
                resp.PDFSignetInfos = new List<PDFSignetInfo>();

                int pagecount = reader.NumberOfPages;

                PdfPKCS7 pkcs7 = form.VerifySignature(name);
                PdfDictionary pagedic = null;
                // pkcs7.Page chooses which page's annotations are scanned; pageN only labels the
                // result.
                pagedic = reader.GetPageN(pkcs7.Page);
                PdfArray pageArray = pagedic.GetAsArray(PdfName.ANNOTS);
                if (pageArray != null)
                {
                    for (int j = pageArray.Size - 1; j >= 0; j--)
                    {

                        PdfDictionary annotDic = pageArray.GetAsDict(j);
                        PdfName pd = annotDic.GetAsName(PdfName.SUBTYPE);
                        PdfString signid = annotDic.GetAsString(ESealName.SignId);
                        PdfString checkId = annotDic.GetAsString(PdfName.T);
                        // Custom seal annotations match on SignId, as in VerifyPDF.
                        if (pd.Equals(new PdfName("PRINERA:AddSeal")) && signid.ToString() == name)
                        {
                            PdfArray array = annotDic.GetAsArray(PdfName.RECT);

                            X509Certificate cert = pkcs7.SigningCertificate;

                            string subjecttmep = string.Empty;

                            if (cert.SubjectDN.ToString().IndexOf("CN=") >= 0)
                            {
                                subjecttmep = cert.SubjectDN.ToString().Substring(cert.SubjectDN.ToString().IndexOf("CN=") + 3);
                                if (subjecttmep.IndexOf(",") >= 0)
                                    subjecttmep = subjecttmep.Substring(0, subjecttmep.IndexOf(","));
                            }
                            else
                            {
                                subjecttmep = string.Empty;
                            }

                            byte[] signImageFromPdf = null;
                            PdfStream stream = annotDic.GetAsStream(ESealName.AnnotImg);
                            if (stream != null && stream.Length > 0)
                            {
                                signImageFromPdf = PdfReader.GetStreamBytesRaw((PRStream)stream);
                            }

                            X509Certificate2 x509certificate2 = new X509Certificate2(pkcs7.SigningCertificate.GetEncoded()); // 用构造函数载入证书（Mono 上 X509Certificate2.Import 不可用）

                            PDFSignetInfo info = new PDFSignetInfo();
                            info.isVerify = pkcs7.Verify();
                            info.SigAlgorithmName = cert.SigAlgName;
                            info.SignedTitle = "修订版" + (resp.PDFSignetInfos.Count() + 1) + "/" + sigNames.Count + ":由\"" + subjecttmep + "\"签名";
                            info.SignDate = pkcs7.SignDate.ToString();
                            info.HasTimeStamp = pkcs7.TimeStampDate != null ? true : false;
                            info.SignImage = signImageFromPdf == null ? "" : Convert.ToBase64String(signImageFromPdf);
                            // SignPage is the caller's pageN, not pkcs7.Page. The id overloads
                            // pass 0.
                            info.SignPage = pageN;
                            info.SignetID = name;
                            info.SubjectDN = x509certificate2.Subject.ToString();
                            info.Cert = x509certificate2;
                            info.Rect = new float[] { array.GetAsNumber(0).FloatValue, array.GetAsNumber(1).FloatValue, array.GetAsNumber(2).FloatValue, array.GetAsNumber(3).FloatValue };
                            PDFSignetInfo sealInfo = info;
                            resp.IsVerify = resp.IsVerify && sealInfo.isVerify;
                            resp.PDFSignetInfos.Add(sealInfo);
                        }
                        //单个印章验章条件
                        else if (checkId != null && checkId.ToString() == name)
                        {
                            // Field annotations match on /T alone, with no width check here, but
                            // they are added only when an image was found.
                            PdfArray array = annotDic.GetAsArray(PdfName.RECT);

                            X509Certificate cert = pkcs7.SigningCertificate;

                            string subjecttmep = string.Empty;

                            if (cert.SubjectDN.ToString().IndexOf("CN=") >= 0)
                            {
                                subjecttmep = cert.SubjectDN.ToString().Substring(cert.SubjectDN.ToString().IndexOf("CN=") + 3);
                                if (subjecttmep.IndexOf(",") >= 0)
                                    subjecttmep = subjecttmep.Substring(0, subjecttmep.IndexOf(","));
                            }
                            else
                            {
                                subjecttmep = string.Empty;
                            }

                            byte[] signImageFromPdf = null;
                            PdfStream stream = annotDic.GetAsStream(ESealName.AnnotImg);
                            if (stream != null && stream.Length > 0)
                            {
                                signImageFromPdf = PdfReader.GetStreamBytesRaw((PRStream)stream);
                            }
                            else
                            {
                                if (pkcs7.SigImage != null)
                                    signImageFromPdf = pkcs7.SigImage.GetOctets();
                            }

                            X509Certificate2 x509certificate2 = new X509Certificate2(pkcs7.SigningCertificate.GetEncoded()); // 用构造函数载入证书（Mono 上 X509Certificate2.Import 不可用）

                            PDFSignetInfo info = new PDFSignetInfo();
                            info.isVerify = pkcs7.Verify();
                            info.SigAlgorithmName = cert.SigAlgName;
                            info.SignedTitle = "修订版" + (resp.PDFSignetInfos.Count() + 1) + "/" + sigNames.Count + ":由\"" + subjecttmep + "\"签名";
                            info.SignDate = pkcs7.SignDate.ToString();
                            info.HasTimeStamp = pkcs7.TimeStampDate != null ? true : false;
                            info.SignImage = signImageFromPdf == null ? "" : Convert.ToBase64String(signImageFromPdf);
                            info.SignPage = pageN;
                            info.SignetID = name;
                            info.SubjectDN = x509certificate2.Subject.ToString();
                            info.Cert = x509certificate2;
                            info.Rect = new float[] { array.GetAsNumber(0).FloatValue, array.GetAsNumber(1).FloatValue, array.GetAsNumber(2).FloatValue, array.GetAsNumber(3).FloatValue };
                            PDFSignetInfo sealInfo = info;
                            resp.IsVerify = resp.IsVerify && sealInfo.isVerify;
                            // An entry with no image from either source is left out of the list,
                            // though it still counts toward IsVerify.
                            if (!String.IsNullOrEmpty(sealInfo.SignImage))
                                resp.PDFSignetInfos.Add(sealInfo);
                        }
                    }

                }
                return resp;
            }
            catch (Exception ex)
            {
                // Every exception, from parsing to certificate conversion, ends in null.
                return null;
            }
        }

        /// <summary>
        /// 指定验证PDF文件签章
        /// </summary>
        /// <param name="pdfFile">PDF文件路径</param>
        /// <param name="id">签名域名称</param>
        /// <returns></returns>
        public VerifyPDFResult VerifyPDF(string pdfFile, string id)
        {
            // Reads the whole file and hands it to the id-based stream overload. File errors are
            // not caught here.
            FileStream fileSource = new FileStream(pdfFile, FileMode.Open);
            byte[] sourceBuffer = new byte[fileSource.Length];
            fileSource.Read(sourceBuffer, 0, (int)fileSource.Length);
            fileSource.Close();
            MemoryTributary mtPdfFile = new MemoryTributary(sourceBuffer);
            return VerifyPDF(mtPdfFile, id);
        }

        /// <summary>
        /// 指定验证PDF文件签章
        /// </summary>
        /// <param name="pdfFile">PDF文件字节流</param>
        /// <param name="id">签名域名称</param>
        /// <returns></returns>
        public VerifyPDFResult VerifyPDF(MemoryTributary pdfFile, string id)
        {
            // Delegates with pageN 0, so every returned entry reports SignPage 0.
            return VerifySingel(pdfFile, id, 0);
        }
    }
}
