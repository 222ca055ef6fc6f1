/*
 * Converts Word, Excel and PowerPoint files to PDF. In-memory conversions use Aspose and pass
 * base64; docx and wps files go through Word automation via Office interop. FileTurnPdf is the web
 * entry point: it maps a site-relative name under the application root, reads the source into
 * base64, picks a converter by extension and writes the PDF beside the source. The FilePath-based
 * methods read the file given to the constructor and save to the path they are passed. Every
 * converter catches exceptions and reports failure as false or null instead of throwing.
 */
using Aspose.Words.Saving;
using JalnoTra.Common.BitmapHelper;
using Microsoft.Office.Interop.Word;
using System;
using System.IO;
using System.Linq;
using System.Web;

namespace JalnoTra.Common
{
    public class OfficeToPdfHelper
    {
        /// <summary>
        /// Source file read by WordToPDF(string), ExcelToPDF and PowerPointToPDF; only the
        /// one-argument constructor sets it.
        /// </summary>
        private string FilePath { get; set; }
        public OfficeToPdfHelper(string file)
        {
            FilePath = file;
        }
        public OfficeToPdfHelper()
        {
        }
        /// <summary>
        /// Loads the document at FilePath and saves it as PDF to the path passed in, so the
        /// parameter names the output, not the input; returns false on any exception.
        /// </summary>
        public bool WordToPDF(string sourcePath)
        {
            bool result = false;
            try
            {
                Aspose.Words.Document doc = new Aspose.Words.Document(FilePath);
                Aspose.Words.Saving.PdfSaveOptions opts = new Aspose.Words.Saving.PdfSaveOptions();
                string targetPath = sourcePath;
                //从文件读取并输出到pdf
                doc.Save(targetPath, opts);
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Reads site root + pdfFileUrl + "." + fileType and writes site root + pdfFileUrl +
        /// ".pdf"; for example pdfFileUrl "upload/a" with fileType "xls" reads "upload/a.xls" and
        /// writes "upload/a.pdf" under the root. Returns false for an unknown type, a path outside
        /// the root, a failed conversion or any exception.
        /// </summary>
        public bool FileTurnPdf(string fileType, string pdfFileUrl)
        {
            try
            {
                string docFileUrl = HttpContext.Current.Server.MapPath("~") + pdfFileUrl + "." + fileType;
                string savePDFFileUrl = HttpContext.Current.Server.MapPath("~") + pdfFileUrl + ".pdf";
                string rootPath = HttpContext.Current.Server.MapPath("~");
                // Both paths are resolved and compared with the root, so a pdfFileUrl whose ".."
                // segments climb above the root makes the method return false before any file is
                // opened.
                if (!IsUnderRoot(rootPath, docFileUrl) || !IsUnderRoot(rootPath, savePDFFileUrl))
                {
                    return false;
                }
                // The source is read before the type is checked, so a missing file throws here and
                // ends in the catch with false, even for an unsupported type.
                FileStream fs = new FileStream(docFileUrl, FileMode.Open);
                BitmapHelper.BitmapHelper seb = new BitmapHelper.BitmapHelper();
                string base64;
                try
                {
                    base64 = seb.StreamToBytes(fs);
                }
                finally
                {
                    fs.Close();
                }
                // Matching is case-sensitive, so "DOC" falls to default and returns false. The
                // doc, spreadsheet and presentation branches replace base64 with the PDF's base64,
                // which is decoded and written after the switch.
                switch (fileType)
                {
                    case "doc":
                        base64 = WordToPdf(base64);
                        if (string.IsNullOrEmpty(base64))
                        {
                            return false;
                        }
                        break;
                    // Word opens the source file itself; the stream above is already closed, so
                    // the file is not held open by this process.
                    case "docx":
                    case "wps":
                        // This branch ignores the base64 read above and returns the interop result
                        // directly, skipping the write after the switch.
                        return WordToPDF(docFileUrl, savePDFFileUrl);
                    case "xls":
                    case "xlsx":
                    case "et":
                        base64 = ExcelToPdf(base64);
                        if (string.IsNullOrEmpty(base64))
                        {
                            return false;
                        }
                        break;
                    case "ppt":
                    case "pptx":
                    case "dps":
                        base64 = PowerPointToPdf(base64);
                        if (string.IsNullOrEmpty(base64))
                        {
                            return false;
                        }
                        break;
                    default:
                        return false;
                }
                // FileMode.Create overwrites an existing PDF of the same name.
                FileStream wj = new FileStream(savePDFFileUrl, FileMode.Create, FileAccess.Write);
                byte[] itembyte = Convert.FromBase64String(base64);
                wj.Write(itembyte, 0, itembyte.Length);
                wj.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Resolves both paths to absolute form and compares them case-insensitively; the root gets
        /// exactly one trailing separator, so a root of "C:\site" matches "C:\site\a.doc" but not
        /// "C:\site2\a.doc".
        /// </summary>
        private static bool IsUnderRoot(string root, string path)
        {
            string rootFull = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(rootFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Starts a hidden Word instance on each call and opens sourcePath with every optional Open
        /// argument left as Type.Missing. It then exports the document to targetPath as PDF and
        /// returns true only if the export completes.
        /// </summary>
        public bool WordToPDF(string sourcePath, string targetPath)
        {
            bool result = false;
            Microsoft.Office.Interop.Word.Application wordApplication = new Microsoft.Office.Interop.Word.Application();
            Microsoft.Office.Interop.Word.Document wordDocument = null;
            try
            {
                wordApplication.Visible = false;

                object Unknown = sourcePath;
                object Nothing = System.Type.Missing;

                wordDocument = wordApplication.Documents.Open(ref Unknown, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

                // Exports the whole document optimized for print, without opening it afterwards.
                // Document properties and bookmarks are left out, IRM and structure tags are kept,
                // missing fonts are bitmapped and the output is not PDF/A.
                wordDocument.ExportAsFixedFormat(targetPath, WdExportFormat.wdExportFormatPDF, false, WdExportOptimizeFor.wdExportOptimizeForPrint, WdExportRange.wdExportAllDocument, 1, 1, WdExportItem.wdExportDocumentContent, false, true, WdExportCreateBookmarks.wdExportCreateNoBookmarks, true, true, false, ref Nothing);
                result = true;
            }
            catch (System.Exception ex)
            {
                result = false;
            }
            finally
            {
                object Unknown = Type.Missing;
                object Nothing = Type.Missing;
                // These steps run even after a failure, so the Word instance started above is told
                // to quit whether or not opening or export succeeded. The cast to _Document
                // selects the Close method rather than the Close event of the same name.
                if (wordDocument != null)
                {
                    ((Microsoft.Office.Interop.Word._Document)wordDocument).Close(ref Nothing, ref Unknown, ref Unknown);
                }
                wordApplication.Quit(ref Unknown, ref Unknown, ref Unknown);
            }
            return result;
        }

        /// <summary>
        /// base64格式转换
        /// </summary>
        /// <param name="base64"></param>
        /// <returns></returns>
        /// 
        public string WordToPdf(string base64)
        {
            // Decodes the base64 Word file, converts it in memory with Aspose.Words and returns
            // the PDF as base64. Invalid base64 or a failed conversion returns null, which
            // FileTurnPdf treats as failure.
            MemoryStream ms = null;
            MemoryStream msplcdr = null;
            try
            {
                ms = new MemoryStream(Convert.FromBase64String(base64));
                Aspose.Words.Document doc = new Aspose.Words.Document(ms);
                msplcdr = new MemoryStream();
                doc.Save(msplcdr, Aspose.Words.SaveFormat.Pdf);
                string ppppp = Convert.ToBase64String(msplcdr.ToArray());
                return ppppp;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }
                if (msplcdr != null)
                {
                    msplcdr.Close();
                }
            }
        }

        /// <summary>
        /// 读取文件，然后转换成pdf再保存到指定文件
        /// </summary>
        /// <param name="FileUrl"></param>
        /// <param name="SavePdfUrl"></param>
        /// <returns></returns>
        public string WordToPdfFile(string FileUrl, string SavePdfUrl)
        {
            // Returns SavePdfUrl once the PDF is written, or null when reading, conversion or
            // writing fails.
            MemoryStream msplsss = null;
            MemoryStream msplcdr = null;
            try
            {
                //读取文件，然后转换成pdf存到相应的位置，再把文件路径返回
                Byte[] baseByte = File.ReadAllBytes(FileUrl);
                // The whole file is read into memory before Aspose loads it; the PDF is then
                // handed to Base64StringToFile as base64, which decodes it again for writing.
                msplsss = new MemoryStream(baseByte);
                //带文件路径写入
                Aspose.Words.Document doc = new Aspose.Words.Document(msplsss);
                msplcdr = new MemoryStream();
                doc.Save(msplcdr, Aspose.Words.SaveFormat.Pdf);
                string ppppp = Convert.ToBase64String(msplcdr.ToArray());
                return Base64StringToFile(ppppp, SavePdfUrl) ? SavePdfUrl : null;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                if (msplsss != null)
                {
                    msplsss.Close();
                }
                if (msplcdr != null)
                {
                    msplcdr.Close();
                }
            }
        }


        /// <summary>
        /// 将Base64字符串生成文件
        /// </summary>
        /// <param name="base64String"></param>
        /// <param name="fileName"></param> 文件路径为 C:\\2017060555.pdf
        /// <returns></returns>
        public bool Base64StringToFile(string base64String, string fileName)
        {
            bool result = false;
            try
            {
                string fileday = DateTime.Now.ToString("yyyyMMdd");
                // Keeps only the text after the first comma, so a data URL such as
                // "data:application/pdf;base64,<payload>" yields just the payload. With no comma,
                // IndexOf gives -1, the start index is 0 and the whole string is kept.
                string data = base64String.Trim().Substring(base64String.IndexOf(",") + 1);
                // Creates or overwrites fileName; any failure, including invalid base64, leaves
                // result false.
                FileStream wj = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                byte[] itembyte = Convert.FromBase64String(data);
                wj.Write(itembyte, 0, itembyte.Length);
                wj.Close();
                result = true;
            }
            catch (Exception ex)
            {
            }
            return result;
        }




        /// <summary>
        /// excel转pdf
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <returns></returns>
        public bool ExcelToPDF(string sourcePath)
        {
            bool result = false;
            try
            {
                string targetPath = sourcePath;
                // Reads the workbook from FilePath and writes its PDF to the sourcePath parameter,
                // which names the output. On failure the exception message is printed to the
                // console and false is returned.
                Aspose.Cells.Workbook doc = new Aspose.Cells.Workbook(FilePath);
                Aspose.Cells.PdfSaveOptions opts = new Aspose.Cells.PdfSaveOptions();
                Aspose.Words.Saving.PdfSaveOptions opts2 = new Aspose.Words.Saving.PdfSaveOptions();
                doc.Save(targetPath, opts);
                result = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// excelbase64格式转换
        /// </summary>
        /// <param name="base64"></param>
        /// <returns></returns>
        /// 
        public string ExcelToPdf(string base64)
        {
            MemoryStream ms = null;
            MemoryStream msplcdr = null;
            try
            {
                // Same flow as WordToPdf but through Aspose.Cells. The workbook is disposed after
                // saving and before the PDF bytes are encoded, and null is returned on any
                // failure.
                ms = new MemoryStream(Convert.FromBase64String(base64));
                Aspose.Cells.Workbook document = new Aspose.Cells.Workbook(ms);
                msplcdr = new MemoryStream();
                document.Save(msplcdr, Aspose.Cells.SaveFormat.Pdf);
                document.Dispose();
                string ppppp = Convert.ToBase64String(msplcdr.ToArray());
                return ppppp;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }
                if (msplcdr != null)
                {
                    msplcdr.Close();
                }
            }
        }

        /// <summary>
        /// PowerPoint转pdf
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <returns></returns>
        public bool PowerPointToPDF(string sourcePath)
        {
            try
            {
                // Loads the presentation at FilePath and saves its PDF to sourcePath, which is the
                // output path despite its name; returns false on any exception.
                Aspose.Slides.Presentation doc = new Aspose.Slides.Presentation(FilePath);
                doc.Save(sourcePath, Aspose.Slides.Export.SaveFormat.Pdf);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// PowerPoint
        /// </summary>
        /// <param name="base64"></param>
        /// <returns></returns>
        public string PowerPointToPdf(string base64)
        {
            MemoryStream ms = null;
            MemoryStream msplcdr = null;
            try
            {
                // Same in-memory base64 flow as ExcelToPdf, using Aspose.Slides; FileTurnPdf calls
                // it for ppt, pptx and dps files.
                ms = new MemoryStream(Convert.FromBase64String(base64));
                Aspose.Slides.Presentation document = new Aspose.Slides.Presentation(ms);
                msplcdr = new MemoryStream();
                document.Save(msplcdr, Aspose.Slides.Export.SaveFormat.Pdf);
                document.Dispose();
                string ppppp = Convert.ToBase64String(msplcdr.ToArray());
                return ppppp;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }
                if (msplcdr != null)
                {
                    msplcdr.Close();
                }
            }
        }






    }
}
