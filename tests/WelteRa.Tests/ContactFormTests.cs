using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static WelteRa.Tests.Outlook;
using Interop = Microsoft.Office.Interop.Outlook;

namespace WelteRa.Tests
{
    public class ContactFormTests
    {
        private const string Zhao = "\"赵六\" <zhaoliu@welte.example>";
        private const string Zhang = "\"张三\" <zhangsan@welte.example>";
        private const string Li = "\"李四\" <lisi@welte.example>";
        private const string Wang = "\"王总\" <wang@welte.example>";
        private const string All = "\"全体员工\" <all@welte.example>";

        private static TreeView Tree(FormContact form)
        {
            return Find<TreeView>(form, "treeviewContact");
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        private static List<string> Paths(FormContact form)
        {
            return Nodes(Tree(form).Nodes).Select(n => n.FullPath).ToList();
        }

        private static TreeNode Node(FormContact form, string path)
        {
            return Nodes(Tree(form).Nodes).Single(n => n.FullPath == path);
        }

        // A click on the node's checkbox: the tree raises AfterCheck ByMouse.
        private static void Check(FormContact form, string path)
        {
            TreeNode node = Node(form, path);
            node.Checked = !node.Checked;
            typeof(TreeView).GetMethod("OnAfterCheck", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Tree(form), new object[] { new TreeViewEventArgs(node, TreeViewAction.ByMouse) });
        }

        private static object[] Items(FormContact form, string list)
        {
            return Find<ListBox>(form, list).Items.Cast<object>().ToArray();
        }

        private static readonly string[] WholeTree =
        {
            "总部", @"总部\研发部", @"总部\研发部\测试组", @"总部\研发部\测试组\赵六", @"总部\研发部\张三", @"总部\研发部\李四",
            @"总部\王总", "邮件列表", @"邮件列表\全体员工", @"邮件列表\研发部"
        };

        [Fact]
        public void TreeHoldsTheStoredDirectoryAndMailLists()
        {
            Reset(true);
            using (FormContact form = Show(new FormContact()))
            {
                Assert.Equal(WholeTree, Paths(form));
                Assert.Equal(Wang, Node(form, @"总部\王总").ToolTipText);
                Assert.Equal(All, Node(form, @"邮件列表\全体员工").ToolTipText);
                Assert.Equal("\"研发部\" <dev@welte.example>", Node(form, @"邮件列表\研发部").ToolTipText);
            }

            Reset(false);
            FormContact empty = new FormContact();
            Assert.Equal(new[] { "提示: 请先设置邮件账号和密码,并更新联系人信息!" }, Dialogs(() => Show(empty)));
            Assert.Equal(new[] { "总部", "邮件列表" }, Paths(empty));
            empty.Dispose();
        }

        [Fact]
        public void SearchKeepsMatchingNamesAndAddressesUntilTheTextIsEmpty()
        {
            Reset(true);
            using (FormContact form = Show(new FormContact()))
            {
                TextBox find = Find<TextBox>(form, "textboxFind");
                find.Text = "赵";
                Assert.Equal(new[] { "总部", @"总部\研发部", @"总部\研发部\测试组", @"总部\研发部\测试组\赵六" }, Paths(form));
                find.Text = "dev@";
                Assert.Equal(new[] { "邮件列表", @"邮件列表\研发部" }, Paths(form));
                find.Text = " ";
                Assert.Equal(WholeTree, Paths(form));
            }
        }

        [Fact]
        public void CheckingCarriesDownToChildrenAndUpToAFullParent()
        {
            Reset(true);
            using (FormContact form = Show(new FormContact()))
            {
                Check(form, @"总部\研发部");
                Assert.All(Nodes(Node(form, @"总部\研发部").Nodes), n => Assert.True(n.Checked));
                Assert.False(Node(form, "总部").Checked);
                Check(form, @"总部\王总");
                Assert.True(Node(form, "总部").Checked);
                Check(form, @"总部\研发部\测试组\赵六");
                Assert.False(Node(form, @"总部\研发部\测试组").Checked);
                Assert.False(Node(form, @"总部\研发部").Checked);
                Assert.False(Node(form, "总部").Checked);
            }
        }

        [Fact]
        public void AddingPutsCheckedPeopleAndListsOnceAndKeepsTheLimit()
        {
            Reset(true);
            using (FormContact form = Show(new FormContact()))
            {
                Check(form, @"总部\研发部");
                Assert.Empty(Click(form, "buttonToAdd"));
                Assert.Equal(new[] { Zhao, Zhang, Li }, Items(form, "listboxTo"));
                Assert.DoesNotContain(Nodes(Tree(form).Nodes), n => n.Checked);

                Check(form, @"总部\研发部\张三");
                Check(form, @"总部\王总");
                Assert.Equal(new[] { "重复的联系人: " + Zhang + "\r\n已经在联系人列表中" }, Click(form, "buttonCCAdd"));
                Assert.Equal(new[] { Wang }, Items(form, "listboxCC"));

                Check(form, @"邮件列表\全体员工");
                Assert.Empty(Click(form, "buttonBCCAdd"));
                Assert.Equal(new[] { All }, Items(form, "listboxBCC"));
                Assert.Equal(new[] { "3", "1", "1" }, new[] { "labelTo", "labelCC", "labelBCC" }.Select(l => Find<Label>(form, l).Text));
                Label count = Find<Label>(form, "labelCount");
                Assert.Equal("单封邮件联系人上限200,当前为5", count.Text);

                Find<ListBox>(form, "listboxTo").Items.AddRange(Enumerable.Range(0, 196).Select(i => "u" + i + "@welte.example").ToArray());
                Check(form, @"总部\王总");
                Assert.Equal(new[] { "提示: 单次添加联系人数量不应超过200" }, Click(form, "buttonBCCAdd"));
                Assert.Equal(new[] { All }, Items(form, "listboxBCC"));
                Click(form, "buttonToDelete");
                Assert.Equal("单封邮件联系人上限200,当前为201", count.Text);
                Assert.Equal(Color.Red, count.ForeColor);
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedAndClearEmptiesAList()
        {
            Reset(true);
            using (FormContact form = Show(new FormContact()))
            {
                Check(form, @"总部\研发部");
                Click(form, "buttonCCAdd");
                ListBox cc = Find<ListBox>(form, "listboxCC");
                // one entry: Mono's ListBox does not move a further selection when an entry before it goes
                cc.SetSelected(1, true);
                Click(form, "buttonCCDelete");
                Assert.Equal(new[] { Zhao, Li }, Items(form, "listboxCC"));
                Assert.Equal("2", Find<Label>(form, "labelCC").Text);
                Click(form, "buttonCCClean");
                Assert.Empty(Items(form, "listboxCC"));
                Assert.Equal("单封邮件联系人上限200,当前为0", Find<Label>(form, "labelCount").Text);
            }
        }

        [Fact]
        public void OkPutsTheListsOnTheMailAndCancelCloses()
        {
            Reset(true);
            Interop.Recipients recipients = Host.Mail.Recipients;
            while (recipients.Count > 0)
            {
                recipients.Remove(1);
            }
            recipients.Add(Wang);
            recipients.ResolveAll();
            using (FormContact form = Show(new FormContact()))
            {
                Find<ListBox>(form, "listboxTo").Items.AddRange(new object[] { Wang, Zhang });
                Find<ListBox>(form, "listboxCC").Items.Add(Li);
                Find<ListBox>(form, "listboxBCC").Items.Add(All);
                Exception release = null;
                Assert.Equal(new[] { "重复的联系人: " + Wang + "\r\n已经在联系人列表中" },
                    Dialogs(() => release = Record.Exception(() => Find<Button>(form, "buttonOK").PerformClick())));
                // Marshal.ReleaseComObject refuses the stand-in's plain objects (shared/NOTES.md)
                Assert.IsType<ArgumentException>(release);
            }
            Assert.Equal(new[] { "1 wang@welte.example", "1 zhangsan@welte.example", "2 lisi@welte.example", "3 all@welte.example" },
                recipients.Cast<Interop.Recipient>().Select(r => r.Type + " " + r.Address));

            FormContact cancelled = Show(new FormContact());
            Click(cancelled, "buttonCancel");
            Assert.True(cancelled.IsDisposed);
        }

        [Fact]
        public void DoubleClickOnAMailListShowsItsMembers()
        {
            Reset(true);
            using (FormContact form = Show(new FormContact()))
            {
                TreeNode node = Node(form, @"邮件列表\研发部");
                object[] members = null;
                Assert.Equal(new[] { "研发部 (3)" }, Dialogs(
                    () => typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Tree(form), new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) }),
                    dialog => members = Find<ListBox>(dialog, "listboxMembers").Items.Cast<object>().ToArray()));
                Assert.Equal(new[] { "zhangsan@welte.example", "lisi@welte.example", "zhaoliu@welte.example" }, members);
            }
        }
    }
}
