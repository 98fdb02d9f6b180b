using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using WelteRa.Example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelteRa.Tests
{
    // The add-in started once, as the example host starts it, against the mail server replacement on a free port.
    internal static class Outlook
    {
        public const string Email = "admin@welte.example";
        public const string Passwd = "welte123";
        public static readonly Host Host = new Host();
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        static Outlook()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            new MailServer.MailServer(Path.Combine(Dir, "sample.json")).Start(port);
            SetConfig("server_url", "http://localhost:" + port + "/");
        }

        public static void SetConfig(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Full); // Mono drops an empty value that Modified leaves alone
            ConfigurationManager.RefreshSection("appSettings");
        }

        // The password as FormSetting saves it; null saves none.
        public static void SavePasswd(string passwd)
        {
            SetConfig("passwd", passwd == null ? "" : Convert.ToBase64String(AESEncryption.AESEncrypt(passwd, AESEncryption.keys)));
        }

        // No account saved and no contacts stored, or the sample account saved and its contacts stored.
        public static void Reset(bool withAccount)
        {
            SetConfig("user", withAccount ? Email : "");
            SavePasswd(withAccount ? Passwd : null);
            File.Delete(new Contact().GetContactFile());
            File.Delete(Path.Combine(Dir, "maillist.dat"));
            if (withAccount)
            {
                Assert.True(new Contact().Update(Email, Passwd));
            }
        }

        public static RibbonButton RibbonButton(string label)
        {
            return Host.Ribbons.SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items).Single(b => b.Label == label);
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static List<string> Click(Form form, string button)
        {
            return Dialogs(Find<Button>(form, button).PerformClick);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // Runs the action; each modal window that it opens is handed to inspect, closed, and told by its title,
        // a message box as "caption: text".
        public static List<string> Dialogs(Action action, Action<Form> inspect = null)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Application.DoEvents();
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text == null ? form.Text : form.Text + ": " + text.GetValue(form));
                    inspect?.Invoke(form);
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }
    }
}
