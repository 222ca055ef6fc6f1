/*
 * Converts an Office file to PDF through OfficeToPdfHelper, which writes the output to a uniquely
 * named .bin file under the web application's TempFile folder, and opens that file when the
 * conversion reports success.
 */
using JalnoTra.Common.DocumentProcessing.offico;
using System;
using System.IO;
using System.Web;

namespace JalnoTra.Common.DocumentProcessing
{
    class WordProcessing
    {
        public void OfficeToPdf(string FileName)
        {
            OfficeToPdfHelper word = new OfficeToPdfHelper(FileName);
            // HttpContext.Current is set only while a web request is running, so this method must
            // be called from one; a new Guid per call stops two conversions from writing the same
            // file.
            var temFileName = HttpContext.Current.Server.MapPath("~") + "\\TempFile\\" + Guid.NewGuid().ToString() + ".bin";
            // WordToPDF's argument is the output path; the input is the FileName given to the
            // constructor.
            bool Result = word.WordToPDF(temFileName);
            if (Result == false)
            {
            }
            else
            {
                using (FileStream fs = new FileStream(temFileName, FileMode.Open))
                {
                    byte[] bytes = new byte[fs.Length];
                }
            }
        }
    }
}
