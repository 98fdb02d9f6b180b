// Replacement for the mail provider's address-book server, which can't be had here: a small HTTP server on a
// loopback port that reads companies (their accounts, departments, employees and mail lists) from a JSON file.
//   POST /login     form email, passwd  -> {"code":0,"token":"..."}; 401 when the account or password is wrong
//   GET  /contact   ?token=...          -> {"code":0,"data":{"depts":[...],"users":[...]}} of the token's company
//   GET  /maillist  ?token=...          -> {"code":0,"data":{"users":[{"name","email","count","members"}]}}
// Start: mono MailServer.exe PORT DATAFILE
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace MailServer
{
    public class MailServer
    {
        private readonly JArray companies;
        private readonly Dictionary<string, JObject> sessions = new Dictionary<string, JObject>();
        private readonly HttpListener listener = new HttpListener();

        public MailServer(string dataFile)
        {
            companies = (JArray)JObject.Parse(File.ReadAllText(dataFile))["companies"];
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                using (HttpListenerResponse response = context.Response)
                {
                    JObject reply = Answer(context.Request, response);
                    byte[] body = Encoding.UTF8.GetBytes(reply.ToString());
                    response.ContentType = "application/json; charset=utf-8";
                    response.OutputStream.Write(body, 0, body.Length);
                }
            }
        }

        private JObject Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = request.Url.AbsolutePath;
            if (path == "/login" && request.HttpMethod == "POST")
            {
                // System.Web's HttpUtility is left out: in the add-in's process it takes over the configuration system
                string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                NameValueCollection form = new NameValueCollection();
                foreach (string[] pair in body.Split('&').Select(p => p.Split('=')).Where(p => p.Length == 2))
                {
                    form[pair[0]] = Uri.UnescapeDataString(pair[1].Replace('+', ' '));
                }
                JObject company = companies.Children<JObject>().FirstOrDefault(c => c["accounts"].Any(a =>
                    (string)a["email"] == form["email"] && (string)a["passwd"] == form["passwd"]));
                if (company == null)
                {
                    return Refuse(response, "账号或密码错误");
                }
                string token = Guid.NewGuid().ToString("N");
                sessions[token] = company;
                return new JObject { ["code"] = 0, ["token"] = token };
            }

            JObject session;
            if (!sessions.TryGetValue(request.QueryString["token"] ?? "", out session))
            {
                return Refuse(response, "token 无效");
            }
            if (path == "/contact")
            {
                return Data(new JObject { ["depts"] = session["depts"], ["users"] = session["users"] });
            }
            if (path == "/maillist")
            {
                JArray lists = new JArray(session["maillists"].Select(l => new JObject
                {
                    ["name"] = l["name"],
                    ["email"] = l["email"],
                    ["count"] = l["members"].Count(),
                    ["members"] = l["members"]
                }));
                return Data(new JObject { ["users"] = lists });
            }
            response.StatusCode = 404;
            return new JObject { ["code"] = 404, ["msg"] = "not found" };
        }

        private static JObject Data(JObject data)
        {
            return new JObject { ["code"] = 0, ["data"] = data };
        }

        private static JObject Refuse(HttpListenerResponse response, string msg)
        {
            response.StatusCode = 401;
            return new JObject { ["code"] = 401, ["msg"] = msg };
        }

        public static void Main(string[] args)
        {
            MailServer server = new MailServer(args[1]);
            server.Start(int.Parse(args[0]));
            Console.WriteLine("MailServer listening on http://localhost:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
