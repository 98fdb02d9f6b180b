using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace WelteRa
{
    // 邮件服务器的通讯录接口: 登录取得token, 下载组织架构和邮件列表, 加密保存在插件目录下
    public class Contact
    {
        private static readonly String dataPath = AppDomain.CurrentDomain.BaseDirectory;

        private String serverUrl
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["server_url"]; }
        }

        // 登录验证, 失败返回空串
        public String GetLoginToken(String email, String passwd)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection form = new NameValueCollection();
                    form["email"] = email;
                    form["passwd"] = passwd;
                    byte[] reply = client.UploadValues(serverUrl + "login", form);
                    return (String)JObject.Parse(Encoding.UTF8.GetString(reply))["token"] ?? "";
                }
            }
            catch (Exception ex)
            {
                FileLog.Write("登录验证失败," + ex.Message);
                return "";
            }
        }

        // 更新联系人和邮件列表
        public bool Update(String email, String passwd)
        {
            String token = GetLoginToken(email, passwd);
            if (token.Length == 0)
            {
                return false;
            }
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.QueryString["token"] = token;
                    String contact = client.DownloadString(serverUrl + "contact");
                    String mailList = client.DownloadString(serverUrl + "maillist");
                    File.WriteAllBytes(GetContactFile(), AESEncryption.AESEncrypt(contact, AESEncryption.keys));
                    File.WriteAllBytes(GetMailListFile(), AESEncryption.AESEncrypt(mailList, AESEncryption.keys));
                }
                return true;
            }
            catch (Exception ex)
            {
                FileLog.Write("下载联系人信息异常," + ex.Message);
                return false;
            }
        }

        public String GetContactFile()
        {
            return Path.Combine(dataPath, "contact.dat");
        }

        private String GetMailListFile()
        {
            return Path.Combine(dataPath, "maillist.dat");
        }

        public String GetContact()
        {
            return Read(GetContactFile());
        }

        public String GetMailList()
        {
            return Read(GetMailListFile());
        }

        // 当前保存账号的域名
        public String GetLoginDomain()
        {
            String user = System.Configuration.ConfigurationManager.AppSettings["user"];
            return user.Substring(user.IndexOf('@') + 1);
        }

        private String Read(String filePath)
        {
            if (!File.Exists(filePath))
            {
                return "";
            }
            byte[] plainBuffer = AESEncryption.AESDecrypt(File.ReadAllBytes(filePath), AESEncryption.keys);
            return Encoding.UTF8.GetString(plainBuffer);
        }
    }
}
