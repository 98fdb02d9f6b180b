using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace WelteRa.Tests
{
    public class RibbonTests
    {
        [Fact]
        public void StartedAddInGivesTheComposeTabWithThreeButtons()
        {
            RibbonBase ribbon = Outlook.Host.Ribbons.Single();
            Assert.Equal("Microsoft.Outlook.Mail.Compose", ribbon.RibbonType);
            RibbonTab tab = ribbon.Tabs.Single();
            Assert.Equal("企业通讯录", tab.Label);
            Assert.Equal(new[] { "企业通讯录", "更新通讯录", "设置" }, tab.Groups.SelectMany(g => g.Items).Select(b => b.Label));
        }

        [Fact]
        public void UpdateButtonUsesTheSavedAccount()
        {
            Outlook.Reset(false);
            Assert.Equal(new[] { "提示: 请先设置邮件账号和密码!", "设置" }, Outlook.Dialogs(Outlook.RibbonButton("更新通讯录").PerformClick));

            Outlook.Reset(true);
            System.IO.File.Delete(new Contact().GetContactFile());
            Assert.Equal(new[] { "提示: 联系人信息更新成功!" }, Outlook.Dialogs(Outlook.RibbonButton("更新通讯录").PerformClick));
            Assert.Contains("zhaoliu@welte.example", new Contact().GetContact());

            Outlook.SavePasswd("wrong");
            Assert.Equal(new[] { "提示: 更新联系人信息失败,请检查邮件账号和密码!" }, Outlook.Dialogs(Outlook.RibbonButton("更新通讯录").PerformClick));
        }

        [Fact]
        public void AddressBookButtonAsksForAnAccountThenUpdatesFirst()
        {
            Outlook.Reset(false);
            Assert.Equal(new[] { "提示: 请先设置邮件账号和密码!", "设置" }, Outlook.Dialogs(Outlook.RibbonButton("企业通讯录").PerformClick));

            Outlook.Reset(true);
            System.IO.File.Delete(new Contact().GetContactFile());
            Assert.Equal(new[] { "企业通讯录" }, Outlook.Dialogs(Outlook.RibbonButton("企业通讯录").PerformClick));
            Assert.Contains("研发部", new Contact().GetContact());

            Outlook.SavePasswd("wrong");
            System.IO.File.Delete(new Contact().GetContactFile());
            Assert.Equal(new[] { "提示: 更新联系人信息失败,请检查邮件账号和密码!" }, Outlook.Dialogs(Outlook.RibbonButton("企业通讯录").PerformClick));
        }
    }
}
