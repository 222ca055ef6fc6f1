// 009 SignControl 的作业：云签章（PDFAPIHelper.CloudSignPDF，对 127.0.0.1:18080 的服务替身）、验证（PDFHelper）、
// UKey 授权检查、印章次数与期限检查。服务替身由 .ci/run 启动。
using GalviMex;
using iTextSharp.Prinera.Key;
using PdfiumViewer;
using SelvaRa.API;
using SelvaRa.Models.API.ESignet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace Security.Tests
{
    public class SignControlTests
    {
        private const string Server = "http://127.0.0.1:18080/";
        private const string Pwd = "123456";
        /// <summary>
        /// Root for seal images, test PDFs and the signer's working folders; SealImage creates its
        /// subfolders before each signing.
        /// </summary>
        private static readonly string Temp = Path.Combine(Path.GetTempPath(), "SignControlTests");

        /// <summary>
        /// A4 文档，每页一行文字（第 2 页起有关键字 SIGNHERE）
        /// </summary>
        private static byte[] MakePdf(int pages)
        {
            // PdfWriter closes this stream when the document closes, but ToArray on a closed
            // MemoryStream still returns its bytes.
            var ms = new MemoryStream();
            var doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            iTextSharp.text.pdf.PdfWriter.GetInstance(doc, ms);
            doc.Open();
            for (int i = 1; i <= pages; i++)
            {
                // Starts a new page only from the second iteration, so MakePdf(3) yields exactly
                // three pages.
                if (i > 1) doc.NewPage();
                doc.Add(new iTextSharp.text.Paragraph("Contract page " + i + (i > 1 ? " SIGNHERE" : "")));
            }
            doc.Close();
            return ms.ToArray();
        }

        private static SignetsItem Seal(string keySn)
        {
            // Lists every seal the service offers; a failed call shows the service message in the
            // assertion rather than a null reference.
            var ret = new ESignetHelper().GetSignets(Server, new GetSignetsReq());
            Assert.True(ret.Code == ErrorCode.Success, "服务替身未运行或无印章：" + ret.Msg);
            return ret.Data.Signets.First(s => s.KeySn == keySn);
        }

        private static string SealImage(SignetsItem seal)
        {
            // SignControl 签章前建好的临时目录
            foreach (string dir in new[] { "TempImages", "ConvertBmp", "TempFile" })
                Directory.CreateDirectory(Path.Combine(Temp, dir));
            // A fresh GUID name keeps image files from different tests apart inside the shared
            // folder.
            string path = Path.Combine(Temp, Guid.NewGuid() + ".png");
            File.WriteAllBytes(path, Convert.FromBase64String(seal.ImpressionBase64));
            return path;
        }

        private static SignPDFResult Cloud(byte[] pdf, SignetsItem seal, int signType, int[] pages, out byte[] signedPdf, PdfMatches matches = null, List<IList<PdfRectangle>> bounds = null)
        {
            string pic = SealImage(seal);
            // Only the image's pixel height and width are used, as the seal size passed to the
            // signer.
            var img = Image.FromFile(pic);
            var user = new APIUserInfo { Name = seal.CorpName, Phone = seal.AdminPhone, IDCard = seal.CreditCode };
            // The page count becomes the last page of the 1-to-count range handed to the signer.
            int count = new iTextSharp.text.pdf.PdfReader(pdf).NumberOfPages;
            var output = new MemoryStream();
            // Places the seal at x 100, y 500 with the given sign type and pages; output is passed
            // by ref, so the bytes are read from whatever stream it refers to afterwards.
            var result = PDFAPIHelper.CloudSignPDF(new MemoryStream(pdf), ref output, pic, img.Height, img.Width, 100, 500, signType, pages, 1, count, false, "", Pwd, "", seal, user, Pwd, Server, Temp, matches, bounds);
            signedPdf = output.ToArray();
            return result;
        }

        [Fact]
        public void CloudSignPDF_ServerSeal_SignsAndVerifies()
        {
            // Sign type 0 with page {1} puts one seal at the fixed position, which the Rect checks
            // below confirm.
            var result = Cloud(MakePdf(1), Seal("TESTKEY0002"), 0, new[] { 1 }, out byte[] signed);
            Assert.True(result.Result, result.Message);
            VerifyPDFResult verify = PDFHelper.VerifyPDF(new MemoryStream(signed));
            Assert.Equal(1, verify.SignetCount);
            Assert.True(verify.IsVerify);
            Assert.Equal(1, verify.SealInfos[0].Page);
            // Rect[0] and Rect[1] are the seal's lower-left corner and must match the 100, 500
            // given in Cloud to within one decimal place.
            Assert.Equal(100f, verify.SealInfos[0].Rect[0], 1);
            Assert.Equal(500f, verify.SealInfos[0].Rect[1], 1);
        }

        [Fact]
        public void CloudSignPDF_SM2Seal_SignsAndVerifies()
        {
            // TESTKEY0001：SM2 印章，每次签章申请 SM2 证书（SM3withSM2）
            var result = Cloud(MakePdf(1), Seal("TESTKEY0001"), 0, new[] { 1 }, out byte[] signed);
            Assert.True(result.Result, result.Message);
            VerifyPDFResult verify = PDFHelper.VerifyPDF(new MemoryStream(signed));
            Assert.Equal(1, verify.SignetCount);
            Assert.True(verify.IsVerify);
        }

        [Fact]
        public void CloudSignPDF_ServerKeySeal_SignsAndVerifies()
        {
            // TESTKEY0003：IsTimesSign 0，无本地私钥，由服务器以单位私钥签名，证书来自 ClientGetServerCert
            var seal = Seal("TESTKEY0003");
            var result = Cloud(MakePdf(1), seal, 0, new[] { 1 }, out byte[] signed);
            Assert.True(result.Result, result.Message);
            VerifyPDFResult verify = PDFHelper.VerifyPDF(new MemoryStream(signed));
            Assert.Equal(1, verify.SignetCount);
            Assert.True(verify.IsVerify);
            // 批注签名与 PDF 签名都出自该单位的服务器私钥，证书即其证书
            VerifyPdfAnnotMod annot = PDFHelper.VerifyPdfAnnot(new MemoryStream(signed), 1, 110, 510);
            Assert.False(annot.IsTamper);
            Assert.Contains(seal.CorpName, annot.Cert.SubjectDN.ToString());
        }

        [Fact]
        public void VerifyPDF_AlteredSignedBytes_NotVerified()
        {
            Assert.True(Cloud(MakePdf(1), Seal("TESTKEY0002"), 0, new[] { 1 }, out byte[] signed).Result);
            // 改动文档信息里的创建日期（在签名覆盖的字节范围内，文档仍可读）
            int at = System.Text.Encoding.ASCII.GetString(signed).IndexOf("/CreationDate(D:");
            Assert.True(at > 0);
            // Index at+17 is the second character after "D:", the second digit of the year;
            // swapping '1' and '2' (and turning any other digit into '1') always changes the byte.
            signed[at + 17] = (byte)(signed[at + 17] == (byte)'1' ? '2' : '1');
            VerifyPDFResult verify = PDFHelper.VerifyPDF(new MemoryStream(signed));
            Assert.Equal(1, verify.SignetCount);
            Assert.False(verify.IsVerify);
        }

        [Fact]
        public void VerifyPdfAnnot_FindsSealAtPointOnly()
        {
            Assert.True(Cloud(MakePdf(1), Seal("TESTKEY0002"), 0, new[] { 1 }, out byte[] signed).Result);
            VerifyPdfAnnotMod mod = PDFHelper.VerifyPdfAnnot(new MemoryStream(signed), 1, 110, 510);
            Assert.NotNull(mod);
            Assert.False(mod.IsTamper);
            Assert.Contains("CN=", mod.Cert.SubjectDN.ToString());
            // 400, 100 lies outside the seal placed at 100, 500, so no annotation is found there.
            Assert.Null(PDFHelper.VerifyPdfAnnotSingle(new MemoryStream(signed), 1, 400, 100));
        }

        [Fact]
        public void CloudSignPDF_Keyword_SealCentredOnFirstMatch()
        {
            byte[] pdf = MakePdf(2);
            string file = Path.Combine(Temp, Guid.NewGuid() + ".pdf");
            Directory.CreateDirectory(Temp);
            File.WriteAllBytes(file, pdf);
            var renderer = new PdfRenderer();
            // PdfiumViewer finds the keyword bounds that the signer receives as its matches and
            // bounds arguments.
            renderer.Load(PdfiumViewer.PdfDocument.Load(file));
            var search = new PdfSearchManager(renderer) { MatchCase = true, MatchWholeWord = true };
            Assert.True(search.Search("SIGNHERE"));
            // Sign type 5 places the seal by keyword; SIGNHERE appears only from page 2 onward, so
            // the seal must land on page 2 even though pages is {1}.
            var result = Cloud(pdf, Seal("TESTKEY0002"), 5, new[] { 1 }, out byte[] signed, search._matches, search._bounds);
            Assert.True(result.Result, result.Message);
            var info = PDFHelper.VerifyPDF(new MemoryStream(signed)).SealInfos.Single();
            RectangleF word = search._bounds[0][0].Bounds;
            Assert.Equal(2, info.Page);
            // The seal centre, the mean of Rect[0] and Rect[2], must lie within 2 units of the
            // word centre; the next line checks y the same way.
            Assert.InRange((info.Rect[0] + info.Rect[2]) / 2, word.X + word.Width / 2 - 2, word.X + word.Width / 2 + 2);
            Assert.InRange((info.Rect[1] + info.Rect[3]) / 2, word.Y + word.Height / 2 - 2, word.Y + word.Height / 2 + 2);
        }

        [Fact]
        public void CloudSignPDF_RidingSeal_OneSliceAtRightEdgeOfEveryPage()
        {
            // Sign type 2 is given pages {1}, yet the assertions expect one slice on each of the
            // three pages.
            var result = Cloud(MakePdf(3), Seal("TESTKEY0002"), 2, new[] { 1 }, out byte[] signed);
            Assert.True(result.Result, result.Message);
            var infos = PDFHelper.VerifyPDF(new MemoryStream(signed)).SealInfos;
            Assert.Equal(new[] { 1, 2, 3 }, infos.Select(i => i.Page).OrderBy(p => p).ToArray());
            // Rect[2] is the right edge of each slice and must equal the A4 page width.
            Assert.All(infos, i => Assert.Equal(iTextSharp.text.PageSize.A4.Width, i.Rect[2], 1));
        }

        [Fact]
        public void CloudSignPDF_Range_SignsFirstToLastPage()
        {
            // Sign type 1 with pages {2, 3} must sign exactly those pages and leave page 1
            // unsealed.
            var result = Cloud(MakePdf(3), Seal("TESTKEY0002"), 1, new[] { 2, 3 }, out byte[] signed);
            Assert.True(result.Result, result.Message);
            Assert.Equal(new[] { 2, 3 }, PDFHelper.VerifyPDF(new MemoryStream(signed)).SealInfos.Select(i => i.Page).OrderBy(p => p).ToArray());
        }

        [Fact]
        public void CloudSignPDF_AssignedSealUsedUpOrExpired_Refused()
        {
            // 服务替身：TESTKEY0004 授权次数 0，TESTKEY0005 授权截止 2020-01-01
            Assert.Equal("该印章授权次数或者日期无效，请联系管理员确认！", Cloud(MakePdf(1), Seal("TESTKEY0004"), 0, new[] { 1 }, out _).Message);
            Assert.Equal("该印章授权次数或者日期无效，请联系管理员确认！", Cloud(MakePdf(1), Seal("TESTKEY0005"), 0, new[] { 1 }, out _).Message);
        }

        [Fact]
        public void CloudSignPDF_AssignedSeal_CountGoesDown()
        {
            var seal = Seal("TESTKEY0002");
            // Makes the fetched seal an assigned seal with two uses left and an end date one year
            // ahead, so the local count and date checks pass.
            seal.IsAssign = "True";
            seal.AssignCount = "2";
            seal.AssignEndTime = DateTime.Today.AddYears(1).ToString("yyyy-MM-dd");
            Assert.True(Cloud(MakePdf(1), seal, 0, new[] { 1 }, out _).Result);
            // The signer decrements AssignCount on the same seal object, and the count is held as
            // text, so "2" becomes "1".
            Assert.Equal("1", seal.AssignCount);
        }

        [Fact]
        public void CloudSignPDF_ServerRefusesUsedUpSeal()
        {
            // TESTKEY0006：未授权代办，服务器端签章次数为 0，申请证书时被拒
            var result = Cloud(MakePdf(1), Seal("TESTKEY0006"), 0, new[] { 1 }, out _);
            Assert.False(result.Result);
            // Unlike the local count and date refusal, this failure comes from the service when
            // the certificate is requested.
            Assert.StartsWith("获取证书失败。", result.Message);
        }

        [Fact]
        public void Save_WritesOnlyInsideTheControlsFolder()
        {
            Directory.CreateDirectory(Temp);
            string pdf = Path.Combine(Temp, Guid.NewGuid() + ".pdf"), outside = pdf + ".saved.pdf";
            File.WriteAllBytes(pdf, MakePdf(1));
            using (var control = new SignControl())
            {
                Assert.True(control.OpenFile(pdf, ""));
                string name = Guid.NewGuid() + ".pdf";
                // A bare file name is saved into a fixed folder under the roaming application data
                // folder, which the next line rebuilds.
                Assert.True(control.Save(name));
                string saved = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PRINERA", name);
                Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(saved));
                File.Delete(saved);
                // A full path outside that folder is refused, and no file appears there.
                Assert.False(control.Save(outside));
                Assert.False(File.Exists(outside));
            }
        }

        [Fact]
        public void VerifySignPassword_ChecksOnServer()
        {
            var seal = Seal("TESTKEY0002");
            Assert.True(PDFHelper.VerifySignPassword(Server, seal.KeySn, Pwd, seal.IsAssign, seal.AssignPhone));
            // Same seal and flags with a different password, so only the password decides the
            // result.
            Assert.False(PDFHelper.VerifySignPassword(Server, seal.KeySn, "999999", seal.IsAssign, seal.AssignPhone));
        }

        [Fact]
        public void KeySeal_StopsAtLicenceCheck()
        {
            // frmSign.btnKey_Click：密码、设备信息通过后，授权检查拒绝（软件 Key 不带授权）
            var key = new PelviVex.HTUKeyBusiness();
            Assert.True(key.VerifyPassword("000000", UKeyType.HaiTai).Result);
            var dev = key.GetDevInfo(UKeyType.HaiTai);
            Assert.NotNull(dev);
            // Password and device checks pass first, so this false result isolates the licence
            // check.
            Assert.False(key.CheckLicense("000000", dev.SerialNumber, UKeyType.HaiTai).CheckResult);
        }
    }
}
