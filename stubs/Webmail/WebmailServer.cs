// Stand-in for the company webmail server, whose API is not public: a small HTTP server on 127.0.0.1
// that answers the add-in from the users and books in a data file (webmail-data.json beside it).
// Usage: Webmail.exe PORT [DATA-FILE]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Webmail
{
    public class WebmailServer : IDisposable
    {
        private const string Xmlns = "urn:ietf:params:xml:ns:resource-lists";
        private readonly JObject data;
        private readonly HttpListener listener = new HttpListener();
        private readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> tokens =
            new System.Collections.Concurrent.ConcurrentDictionary<string, string>();

        public WebmailServer(string dataFile)
        {
            data = JObject.Parse(File.ReadAllText(dataFile));
        }

        public static void Main(string[] args)
        {
            var dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "webmail-data.json");
            new WebmailServer(dataFile).Start(int.Parse(args[0]));
            Console.WriteLine("webmail stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        var context = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Answer(context));
                    }
                    catch (HttpListenerException)
                    {
                        return;
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Answer(HttpListenerContext context)
        {
            int status = 200;
            string type = "application/json", body;
            string mail = context.Request.QueryString["mail"];
            string path = context.Request.Url.AbsolutePath;
            if (path == "/api/mail/exist")
            {
                body = Json(new { exist = FindUser(mail) != null });
            }
            else if (path == "/api/login")
            {
                var login = JObject.Parse(new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd());
                var user = FindUser((string)login["mail"]);
                if (user == null)
                {
                    status = 404;
                    body = Json(new { msg = "邮箱不存在" });
                }
                else if (!Md5((string)user["password"]).Equals((string)login["password"], StringComparison.OrdinalIgnoreCase))
                {
                    status = 401;
                    body = Json(new { msg = "密码错误" });
                }
                else
                {
                    var token = Guid.NewGuid().ToString("N");
                    tokens[token] = (string)user["mail"];
                    body = Json(new { token });
                }
            }
            else if (!TokenBelongs(context.Request.Headers["token"], mail))
            {
                status = 401;
                body = Json(new { msg = "令牌无效,请重新登录" });
            }
            else if (path == "/api/contacts")
            {
                type = "application/xml";
                body = ResourceLists(FindUser(mail));
            }
            else if (path == "/api/buddygroups")
            {
                body = (FindUser(mail)["buddys"] ?? new JArray()).ToString();
            }
            else if (path == "/api/maillists")
            {
                var lists = data["mailLists"]?[context.Request.QueryString["type"] ?? ""] ?? new JArray();
                body = Json(lists.Select(l => new { listEmail = (string)l }));
            }
            else
            {
                status = 404;
                body = Json(new { msg = "没有这个接口" });
            }
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = type + "; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private bool TokenBelongs(string token, string mail)
        {
            string owner;
            return token != null && tokens.TryGetValue(token, out owner) && owner.Equals(mail, StringComparison.OrdinalIgnoreCase);
        }

        private JObject FindUser(string mail)
        {
            return data["users"].Children<JObject>().FirstOrDefault(u => ((string)u["mail"]).Equals(mail, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The books of the data file, then the user's buddy groups, where it holds them, as the list "mybuddys".</summary>
        private string ResourceLists(JObject user)
        {
            var text = new MemoryStream();
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("resource-lists", Xmlns);
                foreach (JObject book in data["books"] ?? new JArray())
                {
                    WriteList(writer, book);
                }
                if (user["buddys"] is JArray groups)
                {
                    WriteList(writer, new JObject
                    {
                        ["name"] = "mybuddys",
                        ["display-name"] = "我的好友",
                        ["list"] = new JArray(groups.Select(g => new JObject
                        {
                            ["name"] = g["groupiid"],
                            ["display-name"] = g["groupname"],
                            ["entry"] = new JArray(g["linkmanList"].Select(l => new JObject
                            {
                                ["uri"] = l["emailaddress"], ["display-name"] = l["displayname"], ["eml"] = l["emailaddress"]
                            }))
                        }))
                    });
                }
                writer.WriteEndElement();
            }
            return Encoding.UTF8.GetString(text.ToArray());
        }

        /// <summary>A list as the data file holds it: name, display-name, its entries and its sub-lists.</summary>
        private static void WriteList(XmlWriter writer, JObject list)
        {
            writer.WriteStartElement("list");
            writer.WriteAttributeString("name", (string)list["name"]);
            writer.WriteElementString("display-name", (string)list["display-name"]);
            foreach (JObject entry in list["entry"] ?? new JArray())
            {
                writer.WriteStartElement("entry");
                writer.WriteAttributeString("uri", (string)entry["uri"]);
                foreach (var field in entry.Properties().Where(p => p.Name != "uri"))
                {
                    writer.WriteElementString(field.Name, (string)field.Value);
                }
                writer.WriteEndElement();
            }
            foreach (JObject sub in list["list"] ?? new JArray())
            {
                WriteList(writer, sub);
            }
            writer.WriteEndElement();
        }

        private static string Json(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        private static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }
}
