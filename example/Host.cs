// Does Outlook's part to start the add-in here, and no more: a new mail open in a compose inspector, the add-in
// created and started as VSTO does it, and a compose window with the add-in's ribbon and the mail's recipients.
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace WelteRa.Example
{
    public class Host
    {
        public readonly Outlook.MailItem Mail = new Outlook.MailItem();
        public readonly ThisAddIn AddIn;
        public readonly RibbonBase[] Ribbons;

        public Host()
        {
            MonoConfigSystem.Install();
            ServiceContainer services = new ServiceContainer();
            services.AddService(typeof(Outlook.Application), new Outlook.Application(new Outlook.Inspector(Mail)));
            AddIn = new ThisAddIn(new Microsoft.Office.Tools.Outlook.Factory(), services);
            AddIn.Initialize();
            AddIn.FinishInitialization();
            Ribbons = AddIn.CreateRibbonObjects();
        }

        private string Recipients()
        {
            string[] types = { "", "收件人", "抄送", "密送" };
            return string.Join(Environment.NewLine, Mail.Recipients.Cast<Outlook.Recipient>()
                .Select(r => types[r.Type] + ": " + (r.Address ?? r.Name)));
        }

        [STAThread]
        public static void Main()
        {
            Host host = new Host();
            Form compose = new Form { Text = "未命名 - 邮件", Size = new Size(640, 400) };
            TextBox recipients = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill };
            FlowLayoutPanel ribbon = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40 };
            foreach (RibbonTab tab in host.Ribbons.SelectMany(r => r.Tabs))
            {
                ribbon.Controls.Add(new Label { Text = tab.Label, AutoSize = true, Font = new Font(compose.Font, FontStyle.Bold) });
                foreach (RibbonButton button in tab.Groups.SelectMany(g => g.Items))
                {
                    Button b = new Button { Text = button.Label, AutoSize = true };
                    b.Click += (s, e) => { button.PerformClick(); recipients.Text = host.Recipients(); };
                    ribbon.Controls.Add(b);
                }
            }
            compose.Controls.Add(recipients);
            compose.Controls.Add(ribbon);
            // Outlook catches what an add-in throws
            Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception.Message);
            Application.Run(compose);
            host.AddIn.OnShutdown();
            Console.WriteLine(host.Recipients());
        }
    }
}
