/*
 * Converts one Office document to PDF with the Aspose libraries. The constructor stores the input
 * path, and each method loads that file with the matching library (Words, Cells or Slides) and
 * saves it as a PDF to the path it is given. Every method catches all exceptions and returns
 * false, so callers learn only whether the conversion worked and not why it failed.
 */
using System;
using Aspose.Slides;
using Aspose.Words;
using Aspose.Words.Saving;
using Aspose.Cells;

namespace JalnoTra.Common.DocumentProcessing.offico
{
   public class OfficeToPdfHelper
    {
        /// <summary>
        /// Input document path, fixed at construction, so one instance serves conversions of the
        /// same source file only.
        /// </summary>
        private string FilePath { get; set; }
        public OfficeToPdfHelper(string file)
        {
            this.FilePath = file;
        }
        /// <summary>
        /// Despite its name, sourcePath is where the PDF is written.
        /// </summary>
        public bool WordToPDF(string sourcePath)
        {
            bool result = false;
            try
            {
                Aspose.Words.Document dos = new Aspose.Words.Document(FilePath);
                var op = new Aspose.Words.Saving.PdfSaveOptions();
                string fileName = sourcePath;
                dos.Save(fileName, op);
                result = true;

            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
        public bool ExcelToPDF(string sourcePath)
        {
            bool result = false;
            try
            {
                string fileName = sourcePath;
                Aspose.Cells.Workbook workbook = new Aspose.Cells.Workbook(FilePath);
                Aspose.Cells.PdfSaveOptions op = new Aspose.Cells.PdfSaveOptions();
                Aspose.Words.Saving.PdfSaveOptions op1 = new Aspose.Words.Saving.PdfSaveOptions();
                workbook.Save(fileName, op);
                result = true;

            }
            catch (Exception ex)
            {
                // Only the spreadsheet conversion writes the failure message out, to the console.
                Console.WriteLine(ex.Message);
                result = false;
            }
            return result;
        }
        public bool PowerPointToPDF(string sourcePath)
        {
            try
            {
                Presentation dos = new Presentation(FilePath);
                dos.Save(sourcePath, Aspose.Slides.Export.SaveFormat.Pdf);
                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
