// 服务替身（stand-in）：代替本项目代码调用、而本机无法获得的外部 Web 服务——
// 电子印章服务器（ServerUrl，009 ESignetHelper）、签名服务器（ServiceUrlPrinera，002 signData/SM2Sign、天津印章列表）、
// CA（ZHCertHelper.ApplyAdminCert、007 KeyOrderService.aspx、西藏 CA SOAP）、OCR/CommonServices SOAP、
// 招行支付（总答未支付）、微信 token/消息、区块链存证、007 SOF_Map 本地密钥服务，以及 007 Email 的 SMTP 收件箱。
// 只在 127.0.0.1 上监听；每个回答都由请求算出；印章、密码、次数来自旁边的 data.json，证书由启动时生成的测试 CA 签发。
// 用法：ServiceStandIn.exe [HTTP端口=18080] [SMTP端口=18025]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServiceStandIn
{
    /// <summary>一次请求：路径（小写，无开头斜杠）、查询串、正文及其字段</summary>
    public class Req
    {
        public string Method, Path, Body, ContentType;
        public System.Collections.Specialized.NameValueCollection Query, Headers;
        public JObject Fields;
        /// <summary>SOAP 请求：信封命名空间、Header、Body 下的操作元素</summary>
        public string SoapEnvNs;
        public XElement SoapHeader, SoapOp;

        /// <summary>按名取字段（不分大小写）：先正文，后查询串</summary>
        public string this[string name]
        {
            get
            {
                var t = Fields?.GetValue(name, StringComparison.OrdinalIgnoreCase);
                if (t != null && t.Type != JTokenType.Null) return t.Type == JTokenType.String ? (string)t : t.ToString(Formatting.None);
                return Query?[name];
            }
        }
    }

    /// <summary>回答：正文与类型</summary>
    public class Reply
    {
        public string Body, ContentType = "application/json; charset=utf-8";
        public int Status = 200;
        /// <summary>SOAP 回答：与请求同一信封版本</summary>
        public static Reply Soap(Req r, XElement content)
        {
            XNamespace env = r.SoapEnvNs;
            var doc = new XElement(env + "Envelope", new XAttribute(XNamespace.Xmlns + "s", env), new XElement(env + "Body", content));
            return new Reply { Body = doc.ToString(SaveOptions.DisableFormatting), ContentType = (env == Program.Soap12 ? "application/soap+xml" : "text/xml") + "; charset=utf-8" };
        }
    }

    public static class Program
    {
        public static readonly object Lock = new object();
        public static readonly XNamespace Soap12 = "http://www.w3.org/2003/05/soap-envelope";
        static readonly Dictionary<string, Func<Req, object>> routes = new Dictionary<string, Func<Req, object>>();

        public static void Map(string path, Func<Req, object> handler) => routes[path.ToLowerInvariant()] = handler;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            int smtpPort = args.Length > 1 ? int.Parse(args[1]) : 18025;
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");
            Store.Load(dataFile);
            ESignetServer.Register();
            SignServer.Register();
            OtherServices.Register();
            Smtp.Start(smtpPort);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("ServiceStandIn: http " + string.Join(",", listener.Prefixes) + " smtp 127.0.0.1:" + smtpPort + " data " + dataFile);
            while (true)
            {
                var ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            Reply reply;
            try
            {
                var r = ctx.Request;
                string body;
                using (var sr = new StreamReader(r.InputStream, Encoding.UTF8)) body = sr.ReadToEnd();
                var req = new Req
                {
                    Method = r.HttpMethod,
                    Path = string.Join("/", r.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)).ToLowerInvariant(),
                    Body = body,
                    ContentType = r.ContentType ?? "",
                    Query = HttpUtility.ParseQueryString(r.Url.Query),
                    Headers = r.Headers,
                };
                req.Fields = ParseFields(body, req.ContentType);
                string key = req.Path;
                if (body.TrimStart().StartsWith("<"))
                {
                    // SOAP：按 Body 下的操作名分派，不看路径
                    var env = XElement.Parse(body);
                    req.SoapEnvNs = env.Name.NamespaceName;
                    req.SoapHeader = env.Elements().FirstOrDefault(e => e.Name.LocalName == "Header");
                    req.SoapOp = env.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
                    key = "soap:" + req.SoapOp.Name.LocalName.ToLowerInvariant();
                }
                object result;
                lock (Lock)
                {
                    Func<Req, object> h;
                    if (!routes.TryGetValue(key, out h))
                        result = new Reply { Status = 404, Body = "{\"Code\":404,\"Msg\":\"no such path: " + req.Path + "\"}" };
                    else
                        result = h(req);
                }
                reply = result as Reply ?? new Reply { Body = result is string s ? s : JsonConvert.SerializeObject(result) };
                Console.WriteLine(req.Method + " /" + req.Path + " -> " + reply.Status + " " + Short(reply.Body));
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: " + ex);
                // Every failure, SOAP requests included, gets HTTP 500 with a JSON body. An
                // unknown SOAP operation gets a JSON 404. A SOAP service instead answers with a
                // SOAP Fault envelope in the protocol's namespace.
                reply = new Reply { Status = 500, Body = JsonConvert.SerializeObject(new { Code = 50001, Msg = ex.Message }) };
            }
            try
            {
                var bytes = Encoding.UTF8.GetBytes(reply.Body ?? "");
                ctx.Response.StatusCode = reply.Status;
                ctx.Response.ContentType = reply.ContentType;
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception ex) { Console.WriteLine("write: " + ex.Message); }
        }

        static string Short(string s) => s == null ? "" : s.Length > 160 ? s.Substring(0, 160) + "…" : s;

        /// <summary>正文字段：JSON 对象、表单（a=b&amp;c=d，含 json=... 形式），其余留空</summary>
        static JObject ParseFields(string body, string contentType)
        {
            string t = body.Trim();
            if (t.StartsWith("{"))
            {
                try { return JObject.Parse(t); } catch { }
            }
            if (t.StartsWith("json="))
            {
                // 007 SOF_Map 以表单字段 json=<URL 编码的 JSON> 发送
                try { return JObject.Parse(HttpUtility.UrlDecode(t.Substring(5))); } catch { }
            }
            if (t.Length > 0 && !t.StartsWith("<") && t.Contains("=") && !contentType.Contains("xml"))
            {
                var o = new JObject();
                foreach (var pair in t.Split('&'))
                {
                    int i = pair.IndexOf('=');
                    if (i <= 0) continue;
                    string k = HttpUtility.UrlDecode(pair.Substring(0, i)), v = HttpUtility.UrlDecode(pair.Substring(i + 1));
                    o[k] = v;
                }
                return o;
            }
            return new JObject();
        }
    }

    /// <summary>SMTP 收件箱：代替 007 Email 的邮件服务器，把收到的信存在内存里，HTTP GET smtp/messages 读回</summary>
    public static class Smtp
    {
        public static readonly List<JObject> Messages = new List<JObject>();

        public static void Start(int port)
        {
            var l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var c = l.AcceptTcpClient();
                    new Thread(() => Session(c)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            Program.Map("smtp/messages", r => { lock (Messages) return new JArray(Messages); });
        }

        static void Session(TcpClient c)
        {
            using (c)
            using (var s = c.GetStream())
            {
                var rd = new StreamReader(s, Encoding.UTF8);
                var wr = new StreamWriter(s, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                wr.WriteLine("220 127.0.0.1 ServiceStandIn SMTP");
                string from = null; var to = new JArray();
                string line;
                while ((line = rd.ReadLine()) != null)
                {
                    // Commands are matched on their first four letters only, and their order is
                    // not checked: RCPT is accepted before MAIL. AUTH gets 235 at once, whatever
                    // mechanism or credentials follow, whereas an SMTP server runs the SASL
                    // exchange and can refuse. EHLO advertises only 8BITMIME and no AUTH
                    // extension, so clients that check the EHLO list will not try to log in.
                    string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    if (cmd == "EHLO") { wr.WriteLine("250-127.0.0.1"); wr.WriteLine("250 8BITMIME"); }
                    else if (cmd == "HELO") wr.WriteLine("250 127.0.0.1");
                    else if (cmd == "AUTH") wr.WriteLine("235 2.7.0 Authentication successful");
                    else if (cmd == "MAIL") { from = Addr(line); to = new JArray(); wr.WriteLine("250 OK"); }
                    else if (cmd == "RCPT") { to.Add(Addr(line)); wr.WriteLine("250 OK"); }
                    else if (cmd == "DATA")
                    {
                        wr.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var sb = new StringBuilder();
                        while ((line = rd.ReadLine()) != null && line != ".")
                            sb.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                        lock (Messages) Messages.Add(new JObject { ["from"] = from, ["to"] = to, ["data"] = sb.ToString() });
                        wr.WriteLine("250 OK queued as " + Messages.Count);
                    }
                    else if (cmd == "QUIT") { wr.WriteLine("221 Bye"); break; }
                    else if (cmd == "RSET") { from = null; to = new JArray(); wr.WriteLine("250 OK"); }
                    else if (cmd == "NOOP") wr.WriteLine("250 OK");
                    else wr.WriteLine("502 Command not implemented");
                }
            }
        }

        static string Addr(string line)
        {
            int a = line.IndexOf('<'), b = line.IndexOf('>');
            return a >= 0 && b > a ? line.Substring(a + 1, b - a - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
        }
    }
}
