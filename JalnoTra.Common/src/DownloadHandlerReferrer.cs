/*
 * Serves a file as an attachment only when the request has a referrer whose last path segment
 * starts with Download.aspx. ProcessRequest checks the referrer, then whether the file exists,
 * then the referrer page, and only then hands the path to WriteFile. WriteFile picks the content
 * type through GetMimeType. Every other case writes a short HTML message instead of the file.
 */
using System;
using System.Web;
using System.IO;

public class DownloadHandlerReferrer : IHttpHandler {
    
    public DownloadHandlerReferrer() {
        
    }

    /// <summary>
    /// Returning true lets ASP.NET reuse one instance for many requests, which works because the
    /// handler keeps no per-request state in fields.
    /// </summary>
    public bool IsReusable {
        get {
            return true;
        }
    }

    public void ProcessRequest(HttpContext context) {
        HttpRequest request = context.Request;
        HttpResponse response = context.Response;

        Uri rurl = request.UrlReferrer;
        Uri url = request.Url; //返回当前请求的url 可以返回路径
        // PhysicalPath is the disk path that the requested URL maps to, so the file served is the
        // one the URL names.
        string referencePath = request.PhysicalPath;//返回对应的绝对路径

        //如果访问referrer为空 禁用！
        if (rurl == null)
        {
            // Requests without a Referer header get only this message and never reach the file
            // check.
            response.Write("<br>请不要盗链本站资源，请从首页访问。<a href='index.aspx'>首页</a>");
            return;
        }

        if (!File.Exists(referencePath))
        {
            response.Write("请求的文件不存在，请从首页访问。<a href='index.aspx'>首页</a>");
        }
        else
        {
            //只有本系统的Download.aspx页面 可以访问 下载处理程序 其他均拒绝
            string referrerPage = rurl.LocalPath.Substring(rurl.LocalPath.LastIndexOf('/') + 1);

            // The referrer page is the text after the last slash of the referrer's LocalPath,
            // which excludes the query string; for "/site/Download.aspx" it is "Download.aspx".
            if (referrerPage.StartsWith("Download.aspx"))
            {
                WriteFile(referencePath, response);
            }
            else
            {
                // The referrer page is HTML-encoded before it is echoed into the response.
                response.Write("referrerPage=" + HttpUtility.HtmlEncode(referrerPage) + "请不要盗链本站资源，请从首页访问。<a href='index.aspx'>首页</a>");
            }
        }


    }

    private void WriteFile(string filePath, HttpResponse response)
    {
        string fileExtension = Path.GetExtension(filePath);
        //设置MimeType
        response.ContentType = GetMimeType(fileExtension);
        string fileName = Path.GetFileName(filePath);
        // The attachment disposition makes the browser save the file under its own name instead of
        // showing it inline.
        response.AddHeader("Content-Disposition", "attachment;filename=" + fileName);
        // The file content is written to the response after the headers are set.
        response.WriteFile(filePath);
    }

    /// <summary>
    /// 根据输入的文件扩展名返回该文件对应在请求中的HTTP内容类型。
    /// </summary>
    public static string GetMimeType(string extension) //获取由传入参数指定的文件类型名。
    {
        // An extension not listed below returns an empty string, which WriteFile then uses as the
        // content type.
        string strReturn = string.Empty;//空白
        // Lower-casing lets ".PDF" and ".pdf" both match the lower-case cases below.
        extension = extension.ToLower();
        switch (extension)
        {
            case ".avi": strReturn = "video/x-msvideo"; break;
            case ".bin": strReturn = "application/octet-stream"; break;
            case ".exe": strReturn = "application/octet-stream"; break;
            case ".dll": strReturn = "application/octet-stream"; break;
            case ".class": strReturn = "application/octet-stream"; break;
            case ".csv": strReturn = "text/comma-separated-values"; break;
            case ".css": strReturn = "text/css"; break;
            case ".doc": strReturn = "application/msword"; break;
            case ".dot": strReturn = "application/msword"; break;
            case ".gz": strReturn = "application/gzip"; break;
            case ".gif": strReturn = "image/gif"; break;
            case ".jpeg": strReturn = "image/jpeg"; break;
            case ".jpg": strReturn = "image/jpeg"; break;
            case ".jpe": strReturn = "image/jpeg"; break;
            case ".mpeg": strReturn = "video/mpeg"; break;
            case ".mpg": strReturn = "video/mpeg"; break;
            case ".mpe": strReturn = "video/mpeg"; break;
            case ".mp3": strReturn = "audio/mpeg"; break;
            case ".pdf": strReturn = "application/pdf"; break;
            case ".rar": strReturn = "application/octet-stream"; break;
            case ".txt": strReturn = "text/plain"; break;
            case ".xls": strReturn = "application/msexcel"; break;
            case ".xla": strReturn = "application/msexcel"; break;
            case ".z": strReturn = "application/x-compress"; break;
            case ".zip": strReturn = "application/x-zip-compressed"; break;
        }
        return strReturn;

    }
}
