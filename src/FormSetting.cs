/*
 * Lets the user enter a mail account and password, verify them and save them. Saving first checks
 * them by asking Contact for a login token, then stores the email and the password, AES-encrypted
 * and Base64-encoded, in the executable's appSettings. When the form is shown, it reads those
 * values back, decrypts the password into the textbox and shows the assembly version. The update
 * button passes the entered plain credentials to Contact.Update.
 */
using System;
using System.Windows.Forms;

namespace WelteRa
{
    public partial class FormSetting : Form
    {
        public FormSetting()
        {
            InitializeComponent();
        }

        #region 窗体事件处理
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Both fields are trimmed, so input made only of spaces counts as empty.
            String email = this.textboxEmail.Text.Trim();
            String passwd = this.textboxPasswd.Text.Trim();
            if (email.Length == 0 || passwd.Length == 0)
            {
                MessageBox.Show("请先设置邮件账号和密码!", "提示");
                return;
            }
        
            Contact contact = new Contact();
            String token = contact.GetLoginToken(email, passwd);
            // An empty token is treated as a failed check, and nothing is written to the
            // configuration.
            if (token.Length == 0)
            {
                MessageBox.Show("账号/密码错误,验证失败!", "提示");
                return;
            }

            // The stored form is Base64 of the AES output under AESEncryption.keys;
            // FormSetting_Shown reverses exactly these steps, so both places must change together.
            byte[] passwdBuffer = AESEncryption.AESEncrypt(passwd, AESEncryption.keys);
            passwd = System.Convert.ToBase64String(passwdBuffer);

            // ConfigurationUserLevel.None 才能保存到appsettings中
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            // The user and passwd keys must already exist in appSettings, since the indexer gives
            // null for a missing key.
            config.AppSettings.Settings["user"].Value = email;
            config.AppSettings.Settings["passwd"].Value = passwd;
            config.Save(System.Configuration.ConfigurationSaveMode.Modified);
            // 强制刷新内存缓存
            System.Configuration.ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
           
            MessageBox.Show("账号保存成功!", "提示");
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            String email = this.textboxEmail.Text.Trim();
            String passwd = this.textboxPasswd.Text.Trim();
            if (email.Length == 0 || passwd.Length == 0)
            {
                MessageBox.Show("请先设置邮件账号和密码!", "提示");
                return;
            }

            Contact contact = new Contact();
            // Update receives the plaintext password as typed, not the stored encrypted form.
            bool isSuccess = contact.Update(email, passwd);
           if(isSuccess)
            {
                MessageBox.Show("联系人信息更新成功!", "提示");
            }
            else
            {
                MessageBox.Show("更新联系人信息失败,请检查邮件账号和密码!", "提示");
            }

        }

        private void checkboxPwdShow_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box turns off masking, so the password shows as plain text.
            this.textboxPasswd.UseSystemPasswordChar = !this.checkboxPwdShow.Checked;
        }
        #endregion


        private void FormSetting_Shown(object sender, EventArgs e)
        {
            // A failure in reading, Base64 decoding or decrypting jumps to the catch, which also
            // leaves the version label unset.
            try
            {
                this.textboxEmail.Text = System.Configuration.ConfigurationManager.AppSettings["user"];
                this.textboxPasswd.Text = System.Configuration.ConfigurationManager.AppSettings["passwd"];
                // An empty stored password skips decoding and leaves the box empty.
                if (this.textboxPasswd.Text.Length > 0)
                {
                    byte[] passwdBuffer = System.Convert.FromBase64String(this.textboxPasswd.Text);
                    byte[] plainPasswdBuffer = AESEncryption.AESDecrypt(passwdBuffer, AESEncryption.keys);
                    this.textboxPasswd.Text = System.Text.Encoding.UTF8.GetString(plainPasswdBuffer);
                }


                String v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                this.labelVersion.Text = "当前版本:" + v;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "异常");
                FileLog.Write("初始化设置窗口异常," + ex.Message);
            }

        }

        private void buttonUpgrade_Click(object sender, EventArgs e)
        {
            String purl = System.Configuration.ConfigurationManager.AppSettings["publish_url"];
            try
            {
                // Errors from opening publish_url, including an absent setting, are caught below
                // and shown in a message box.
                System.Diagnostics.Process.Start(purl);
            } catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("打开发布页面错误," + ex.Message, "提示");
            }
            
        }
    }
}
