using System;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Tools;


namespace WelteRa
{
    public partial class Ribbon
    {
        // 显示通讯录
        private void buttonContact_Click(object sender, RibbonControlEventArgs e)
        {
            // With no stored account the settings dialog opens instead, and the contact list is
            // not shown even after it closes.
            if(!isInitSetting())
            {
                System.Windows.Forms.MessageBox.Show("请先设置邮件账号和密码!", "提示");
                FormSetting formSetting = new FormSetting();
                formSetting.ShowDialog();
                return;
            }
            // Contacts are fetched only when no usable local file exists; otherwise the existing
            // file is shown without a refresh.
            if(!isInitContact())
            {
                if(!updateContact())
                {
                    System.Windows.Forms.MessageBox.Show("更新联系人信息失败,请检查邮件账号和密码!", "提示");
                    return;
                }
            }
           
            FormContact formContact = new FormContact();
            formContact.ShowDialog();
        }

        // 更新联系人
        private void buttonUpdate_Click(object sender, RibbonControlEventArgs e)
        {
            if (!isInitSetting())
            {
                System.Windows.Forms.MessageBox.Show("请先设置邮件账号和密码!", "提示");
                FormSetting formSetting = new FormSetting();
                formSetting.ShowDialog();
                return;
            }

            if (!updateContact())
            {
                System.Windows.Forms.MessageBox.Show("更新联系人信息失败,请检查邮件账号和密码!", "提示");
                return;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("联系人信息更新成功!", "提示");
            }
        }

        // 设置
        private void buttonSetting_Click(object sender, RibbonControlEventArgs e)
        {
            FormSetting formSetting = new FormSetting();
            formSetting.ShowDialog();
        }

        /// <summary>
        /// Both settings must be non-empty; whether the account works is not checked here.
        /// </summary>
        private bool isInitSetting()
        {
            String usr = System.Configuration.ConfigurationManager.AppSettings["user"];
            String pwd = System.Configuration.ConfigurationManager.AppSettings["passwd"];
            if (usr.Length == 0 || pwd.Length == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A contact file counts as present only if it exists and holds at least 32 bytes.
        /// </summary>
        private bool isInitContact()
        {
            Contact contact = new Contact();
            String filePath = contact.GetContactFile();
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
            // 假设大小为32 解密后数据可能小于32 
            if (!fileInfo.Exists || fileInfo.Length < 32)
            {
                return false;
            }
            return true;
        }

        private bool updateContact()
        {
            String email = System.Configuration.ConfigurationManager.AppSettings["user"];
            String passwd = System.Configuration.ConfigurationManager.AppSettings["passwd"];
            if (email.Length == 0 || passwd.Length == 0)
            {
                return false;
            }
            // The stored password is the Base64 cipher text written by
            // FormSetting.buttonSave_Click; Update needs the plain text.
            byte[] passwdBuffer = System.Convert.FromBase64String(passwd);
            byte[] plainPasswdBuffer = AESEncryption.AESDecrypt(passwdBuffer, AESEncryption.keys);
            passwd = System.Text.Encoding.UTF8.GetString(plainPasswdBuffer);

            Contact contact = new Contact();
            return contact.Update(email, passwd);
        }




    }
}
