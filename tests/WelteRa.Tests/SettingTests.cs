using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using static WelteRa.Tests.Outlook;

namespace WelteRa.Tests
{
    public class SettingTests
    {
        private static void Type(FormSetting form, string email, string passwd)
        {
            Find<TextBox>(form, "textboxEmail").Text = email;
            Find<TextBox>(form, "textboxPasswd").Text = passwd;
        }

        [Fact]
        public void SaveKeepsOnlyAnAccountTheServerAccepts()
        {
            Reset(false);
            string log = Path.Combine(Dir, "WelteRa.log");
            using (FormSetting form = Show(new FormSetting()))
            {
                Type(form, Email, "");
                Assert.Equal(new[] { "提示: 请先设置邮件账号和密码!" }, Click(form, "buttonSave"));
                Type(form, Email, "wrong");
                int logged = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
                Assert.Equal(new[] { "提示: 账号/密码错误,验证失败!" }, Click(form, "buttonSave"));
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d 登录验证失败,", File.ReadAllLines(log).Skip(logged).Single());
                Assert.Equal("", ConfigurationManager.AppSettings["user"]);
                Type(form, Email, Passwd);
                Assert.Equal(new[] { "提示: 账号保存成功!" }, Click(form, "buttonSave"));
            }
            KeyValueConfigurationCollection saved = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            Assert.Equal(Email, saved["user"].Value);
            Assert.NotEqual(Passwd, saved["passwd"].Value);
            byte[] passwd = AESEncryption.AESDecrypt(Convert.FromBase64String(saved["passwd"].Value), AESEncryption.keys);
            Assert.Equal(Passwd, Encoding.UTF8.GetString(passwd));
            // the key is not written in the add-in
            Encoding bytes = Encoding.GetEncoding(28591);
            Assert.DoesNotContain(bytes.GetString(Encoding.Unicode.GetBytes(AESEncryption.keys)), bytes.GetString(File.ReadAllBytes(typeof(AESEncryption).Assembly.Location)));
            using (FormSetting form = Show(new FormSetting()))
            {
                Assert.Equal(Email, Find<TextBox>(form, "textboxEmail").Text);
                Assert.Equal(Passwd, Find<TextBox>(form, "textboxPasswd").Text);
            }
        }

        [Fact]
        public void WindowShowsTheVersionAndThePasswordOnlyWhenAsked()
        {
            Reset(true);
            using (FormSetting form = Show(new FormSetting()))
            {
                Assert.Equal("当前版本:" + typeof(FormSetting).Assembly.GetName().Version, Find<Label>(form, "labelVersion").Text);
                TextBox passwd = Find<TextBox>(form, "textboxPasswd");
                CheckBox show = Find<CheckBox>(form, "checkboxPwdShow");
                Assert.True(passwd.UseSystemPasswordChar);
                show.Checked = true;
                Assert.False(passwd.UseSystemPasswordChar);
                show.Checked = false;
                Assert.True(passwd.UseSystemPasswordChar);
            }
        }

        [Fact]
        public void UpdateStoresWhatTheServerHoldsForTheTypedAccount()
        {
            Reset(false);
            using (FormSetting form = Show(new FormSetting()))
            {
                Assert.Equal(new[] { "提示: 请先设置邮件账号和密码!" }, Click(form, "buttonUpdate"));
                Type(form, Email, "wrong");
                Assert.Equal(new[] { "提示: 更新联系人信息失败,请检查邮件账号和密码!" }, Click(form, "buttonUpdate"));
                Assert.Equal("", new Contact().GetContact());
                Type(form, Email, Passwd);
                Assert.Equal(new[] { "提示: 联系人信息更新成功!" }, Click(form, "buttonUpdate"));
            }
            JToken company = JObject.Parse(File.ReadAllText(Path.Combine(Dir, "sample.json")))["companies"][0];
            JToken contact = JObject.Parse(new Contact().GetContact())["data"];
            Assert.True(JToken.DeepEquals(company["depts"], contact["depts"]));
            Assert.True(JToken.DeepEquals(company["users"], contact["users"]));
            JToken list = JObject.Parse(new Contact().GetMailList())["data"]["users"][0];
            Assert.Equal("all", (string)list["email"]);
            Assert.Equal(4, (int)list["count"]);
            Assert.DoesNotContain("zhaoliu@welte.example", File.ReadAllText(new Contact().GetContactFile()));
        }

        [Fact]
        public void NewVersionCheckReportsAPublishPageThatCannotBeOpened()
        {
            // Mono 6.8 hands no address to an opener (xdg-open or another): Process.Start fails here
            using (FormSetting form = Show(new FormSetting()))
            {
                Assert.StartsWith("提示: 打开发布页面错误,", Click(form, "buttonUpgrade").Single());
            }
        }
    }
}
