using Microsoft.Office.Interop.Outlook;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelteRa
{
    public class FormContact : Form
    {
        int AddContactMax = 200;
        TreeNode rootContactNode;
        TreeNode rootMailListNode;

        public FormContact()
        {
            InitializeComponent();
        }

        private void FormContact_Shown(object sender, EventArgs e)
        {
            rootContactNode = makeContactRoot();
            treeviewContact.Nodes.Add(rootContactNode);
            rootMailListNode = makeMailListRoot();
            treeviewContact.Nodes.Add(rootMailListNode);
            treeviewContact.ExpandAll();
            treeviewContact.Select();
            showContactCount(labelTo, listboxTo);
            showContactCount(labelCC, listboxCC);
            showContactCount(labelBCC, listboxBCC);
        }

        private void UpdateStatus(TreeNodeCollection nodes, bool stat)
        {
            foreach (TreeNode n in nodes)
            {
                n.Checked = stat;
                if (n.Nodes.Count > 0)
                {
                    UpdateStatus(n.Nodes, stat);
                }
            }
        }

        private void UpdateParentStatus(TreeNode parent)
        {
            if (parent == null)
            {
                return;
            }

            int i = 0;
            foreach (TreeNode n in parent.Nodes)
            {
                if (n.Checked)
                {
                    i++;
                }
            }

            if (parent.Nodes.Count == i)
            {
                parent.Checked = true;
            }
            else
            {
                parent.Checked = false;
            }

            UpdateParentStatus(parent.Parent);
        }

        private void treeviewContact_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }

            UpdateStatus(e.Node.Nodes, e.Node.Checked);
            UpdateParentStatus(e.Node.Parent);
            treeviewContact.SelectedNode = e.Node;
            e.Node.Expand();
            treeviewContact.Select();
        }

        //检查此节点下的所有选中节点，添加到list中。返回重复添加的地址。
        private string addrListAdd(TreeNodeCollection nodes, ListBox list)
        {
            string duplicate = "";
            foreach (TreeNode node in nodes)
            {
                if (node.GetNodeCount(false) > 0)
                {
                    //当前节点有子节点，递归检查子节点 
                    duplicate += addrListAdd(node.Nodes, list);
                }
                else
                {
                    if (!node.Checked)
                    {
                        continue;
                    }

                    //是叶节点
                    if (node.ImageKey == "folder")
                    {
                        continue;
                    }

                    if (!checkDuplicate(node.ToolTipText))
                    {
                        list.Items.Add(node.ToolTipText);
                    }
                    else
                    {
                        duplicate += node.ToolTipText + ",";
                    }
                }
            }
            return duplicate;
        }

        private void showContactCount(Label label, ListBox list)
        {
            label.Text = list.Items.Count.ToString();
            int count = listboxTo.Items.Count + listboxCC.Items.Count + listboxBCC.Items.Count;
            labelCount.Text = string.Format("单封邮件联系人上限{0},当前为{1}", AddContactMax, count);
            if (count > AddContactMax)
            {
                labelCount.ForeColor = Color.Red;
            }
            else
            {
                labelCount.ForeColor = SystemColors.ControlText;
            }
        }

        /// <summary>
        /// 单次添加联系人数量限制
        /// </summary>
        /// <returns></returns>
        private bool checkAddCount()
        {
            if (listboxTo.Items.Count + listboxCC.Items.Count + listboxBCC.Items.Count > AddContactMax)
            {
                MessageBox.Show("单次添加联系人数量不应超过" + AddContactMax, "提示");
                return false;
            }
            return true;
        }

        private void buttonToAdd_Click(object sender, EventArgs e)
        {
            if (!checkAddCount())
            {
                return;
            }
            string duplicate = addrListAdd(treeviewContact.Nodes, listboxTo);
            showContactCount(labelTo, listboxTo);
            if (duplicate.Length > 0)
            {
                duplicate = formatAddrs(duplicate);
                MessageBox.Show(duplicate + "已经在联系人列表中", "重复的联系人");
            }
            this.UpdateStatus(treeviewContact.Nodes, false);
        }

        private void buttonToDelete_Click(object sender, EventArgs e)
        {
            while (listboxTo.SelectedItems.Count > 0)
            {
                listboxTo.Items.Remove(listboxTo.SelectedItem);
            }
            showContactCount(labelTo, listboxTo);
        }

        private void buttonCCAdd_Click(object sender, EventArgs e)
        {
            if (!checkAddCount())
            {
                return;
            }
            string duplicate = addrListAdd(treeviewContact.Nodes, listboxCC);
            showContactCount(labelCC, listboxCC);
            if (duplicate.Length > 0)
            {
                duplicate = formatAddrs(duplicate);
                MessageBox.Show(duplicate + "已经在联系人列表中", "重复的联系人");
            }
            this.UpdateStatus(treeviewContact.Nodes, false);
        }

        private void buttonCCDelete_Click(object sender, EventArgs e)
        {
            while (listboxCC.SelectedItems.Count > 0)
            {
                listboxCC.Items.Remove(listboxCC.SelectedItem);
            }
            showContactCount(labelCC, listboxCC);
        }

        private void buttonBCCAdd_Click(object sender, EventArgs e)
        {
            if (!checkAddCount())
            {
                return;
            }
            string duplicate = addrListAdd(treeviewContact.Nodes, listboxBCC);
            showContactCount(labelBCC, listboxBCC);
            if (duplicate.Length > 0)
            {
                duplicate = formatAddrs(duplicate);
                MessageBox.Show(duplicate + "已经在联系人列表中", "重复的联系人");
            }
            this.UpdateStatus(treeviewContact.Nodes, false);
        }

        private void buttonBCCDelete_Click(object sender, EventArgs e)
        {
            while (listboxBCC.SelectedItems.Count > 0)
            {
                listboxBCC.Items.Remove(listboxBCC.SelectedItem);
            }
            showContactCount(labelBCC, listboxBCC);
        }

        private bool checkDuplicate(string addr)
        {
            foreach (string to in listboxTo.Items)
            {
                if (to.Trim() == addr)
                {
                    return true;
                }
            }

            foreach (string cc in listboxCC.Items)
            {
                if (cc.Trim() == addr)
                {
                    return true;
                }
            }

            foreach (string bcc in listboxBCC.Items)
            {
                if (bcc.Trim() == addr)
                {
                    return true;
                }
            }

            return false;
        }

        private string formatAddrs(string addrs)
        {
            int max = 20;
            addrs = addrs.Trim(',');
            string[] arrAddr = addrs.Split(',');
            int n = arrAddr.Length;
            if (n > max)
            {
                n = max;
            }
            string ret = "";
            for (int i = 0; i < n; i++)
            {
                ret += arrAddr[i] + "\r\n";
            }
            if (n < arrAddr.Length)
            {
                ret += "......\r\n";
            }
            return ret;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!checkAddCount())
            {
                return;
            }

            MailItem item = Globals.ThisAddIn.Application.ActiveInspector().CurrentItem;
            Recipients recipients = null;
            Recipient rTo = null;
            Recipient rCC = null;
            Recipient rBCC = null;

            try
            {
                string duplicate = "";
                recipients = item.Recipients;

                foreach (string to in listboxTo.Items)
                {
                    if (checkRecipientDuplicate(recipients, to.Trim()))
                    {
                        duplicate += to.Trim() + ",";
                        continue;
                    }
                    rTo = recipients.Add(to.Trim());//不能重复添加
                    rTo.Type = (int)OlMailRecipientType.olTo;
                }
                foreach (string cc in listboxCC.Items)
                {
                    if (checkRecipientDuplicate(recipients, cc.Trim()))
                    {
                        duplicate += cc.Trim() + ",";
                        continue;
                    }
                    rCC = recipients.Add(cc.Trim());
                    rCC.Type = (int)OlMailRecipientType.olCC;
                }
                foreach (string bcc in listboxBCC.Items)
                {
                    if (checkRecipientDuplicate(recipients, bcc.Trim()))
                    {
                        duplicate += bcc.Trim() + ",";
                        continue;
                    }
                    rBCC = recipients.Add(bcc.Trim());
                    rBCC.Type = (int)OlMailRecipientType.olBCC;
                }

                recipients.ResolveAll();
                if (duplicate.Length > 0)
                {
                    duplicate = formatAddrs(duplicate);
                    MessageBox.Show(duplicate + "已经在联系人列表中", "重复的联系人");
                }
            }
            catch (System.Exception ex) {
                MessageBox.Show(ex.Message, "异常");
                FileLog.Write("添加联系人异常," + ex.Message);
            }
            finally
            {
                if (rBCC != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(rBCC);
                if (rCC != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(rCC);
                if (rTo != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(rTo);
                if (recipients != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(recipients);
            }
            Close();
        }

        private bool AddRecipients()
        {
            MailItem item = Globals.ThisAddIn.Application.ActiveInspector().CurrentItem;
            bool rc = false;
            Recipients recipients = null;
            Recipient recipient1 = null;
            Recipient recipient2 = null;
            Recipient recipient3 = null;

            try
            {
                recipients = item.Recipients;
                while (recipients.Count != 0)
                {
                    recipients.Remove(1);
                }
                for (int i = 0; i < 50; i++)
                {
                    recipient1 = recipients.Add("user_to_" + i + "@mail.example");
                    recipient1.Type = (int)OlMailRecipientType.olTo;
                    recipient2 = recipients.Add("user_cc_" + i + "@mail.example");
                    recipient2.Type = (int)OlMailRecipientType.olCC;
                    recipient3 = recipients.Add("user_bcc_" + i + "@mail.example");
                    recipient3.Type = (int)OlMailRecipientType.olBCC;
                }
                rc = recipients.ResolveAll();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (recipient3 != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(recipient3);
                if (recipient2 != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(recipient2);
                if (recipient1 != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(recipient1);
                if (recipients != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(recipients);
            }

            return rc;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();


        }

        private bool checkRecipientDuplicate(Recipients recipients, string addr)
        {
            foreach (Recipient recipient in recipients)
            {
                if (addr.Contains("<" + recipient.Address + ">"))
                {
                    return true;
                }
            }

            return false;
        }

        private TreeNode makeContactRoot()
        {
            TreeNode root = new TreeNode("总部");
            root.ImageKey = "folder";
            root.SelectedImageKey = "folder";
            root.Tag = new MyContactDepartment();
            try
            {
                Contact db = new Contact();
                string s = db.GetContact();
                if (s.Length == 0)
                {
                    MessageBox.Show("请先设置邮件账号和密码,并更新联系人信息!", "提示");
                    return root;
                }
                MyContact contact = JsonConvert.DeserializeObject<MyContact>(s);
                parseContact(root.Nodes, contact.data.depts, contact.data.users);
                foreach (MyContactEmployee emp in contact.data.users)
                {
                    if (emp.deptId != "0")
                    {
                        continue;
                    }
                    TreeNode node = new TreeNode(emp.name);
                    node.ImageKey = "user";
                    node.SelectedImageKey = "user";
                    node.ToolTipText = string.Format("\"{0}\" <{1}>", emp.name, emp.email);
                    node.Tag = emp;
                    root.Nodes.Add(node);
                }
            }
            catch (System.Exception ex) {
                MessageBox.Show(ex.Message, "异常");
                FileLog.Write("生成联系人节点树异常," + ex.Message);
            }
            return root;
        }

        private void parseContact(TreeNodeCollection parent, List<MyContactDepartment> departments, List<MyContactEmployee> employees)
        {
            try
            {
                foreach (MyContactDepartment dept in departments)
                {
                    TreeNode node = new TreeNode(dept.name);
                    node.ImageKey = "folder";
                    node.SelectedImageKey = "folder";
                    node.Tag = dept;
                    parent.Add(node);
                    if (dept.item != null)
                    {
                        parseContact(node.Nodes, dept.item, employees);
                    }

                    foreach (MyContactEmployee emp in employees)
                    {
                        if (emp.deptId != dept.id)
                        {
                            continue;
                        }
                        TreeNode node2 = new TreeNode(emp.name);
                        node2.ImageKey = "user";
                        node2.SelectedImageKey = "user";
                        node2.ToolTipText = string.Format("\"{0}\" <{1}>", emp.name, emp.email);
                        node2.Tag = emp;
                        node.Nodes.Add(node2);
                    }
                }
            }
            catch (System.Exception ex) {
                MessageBox.Show(ex.Message, "异常");
                FileLog.Write("解析联系人列表异常," + ex.Message);
            }
        }

        private TreeNode makeMailListRoot()
        {
            TreeNode root = new TreeNode("邮件列表");
            root.ImageKey = "folder";
            root.SelectedImageKey = "folder";
            try
            {
                Contact db = new Contact();
                string s = db.GetMailList();
                if (s.Length == 0)
                {
                    return root;
                }
                MyMailList mailList = JsonConvert.DeserializeObject<MyMailList>(s);
                parseMailList(root.Nodes, mailList.data.users);
            }
            catch (System.Exception ex) {
                MessageBox.Show(ex.Message, "异常");
                FileLog.Write("生成邮件列表节点树异常," + ex.Message);
            }
            return root;
        }

        private void parseMailList(TreeNodeCollection parent, List<MyMailListUsers> users)
        {
            try
            {
                Contact db = new Contact();
                string domain = db.GetLoginDomain();
                foreach (MyMailListUsers u in users)
                {
                    TreeNode node = new TreeNode(u.name);
                    node.ImageKey = "group";
                    node.SelectedImageKey = "group";
                    node.ToolTipText = string.Format("\"{0}\" <{1}@{2}>", u.name, u.email, domain);
                    node.Tag = u;
                    parent.Add(node);
                }
            }
            catch (System.Exception ex) {
                MessageBox.Show(ex.Message, "异常");
                FileLog.Write("解析邮件列表异常," + ex.Message);
            }
            return;
        }

        private void textboxFind_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textboxFind.Text.Trim().Length == 0)
                {
                    treeviewContact.Nodes.Clear();
                    treeviewContact.Nodes.Add(rootContactNode);
                    treeviewContact.Nodes.Add(rootMailListNode);
                    treeviewContact.ExpandAll();
                    return;
                }

                treeviewContact.Nodes.Clear();
                TreeNode parent = new TreeNode("contact");
                findContact(parent, rootContactNode, textboxFind.Text.Trim());
                foreach (TreeNode node in parent.Nodes)
                {
                    treeviewContact.Nodes.Add(node);
                }

                TreeNode parent2 = new TreeNode("maillist");
                findContact(parent2, rootMailListNode, textboxFind.Text.Trim());
                foreach (TreeNode node in parent2.Nodes)
                {
                    treeviewContact.Nodes.Add(node);
                }
                treeviewContact.ExpandAll();
            }
            catch (System.Exception ex) {
                MessageBox.Show(ex.Message, "异常");
                FileLog.Write("查找联系人节点异常," + ex.Message);
            }
        }

        private bool findContact(TreeNode parent, TreeNode srcNode, string val)
        {
            TreeNode dstNode = new TreeNode(srcNode.Text);
            dstNode.Tag = srcNode.Tag;
            dstNode.ToolTipText = srcNode.ToolTipText;
            dstNode.ImageKey = srcNode.ImageKey;
            dstNode.SelectedImageKey = srcNode.SelectedImageKey;
            bool r = false;
            foreach (TreeNode child in srcNode.Nodes)
            {
                if (findContact(dstNode, child, val))
                {
                    r = true;
                }
            }

            if ((dstNode.Text.Contains(val) || dstNode.ToolTipText.Contains(val)) || r)
            {
                parent.Nodes.Add(dstNode);
                return true;
            }
            return false;
        }

        private void buttonToClean_Click(object sender, EventArgs e)
        {
            listboxTo.Items.Clear();
            showContactCount(labelTo, listboxTo);
        }

        private void buttonCCClean_Click(object sender, EventArgs e)
        {
            listboxCC.Items.Clear();
            showContactCount(labelCC, listboxCC);
        }

        private void buttonBCCClean_Click(object sender, EventArgs e)
        {
            listboxBCC.Items.Clear();
            showContactCount(labelBCC, listboxBCC);
        }

        //重绘树结构文本，部分选择的添加部分选择标记
        private void treeviewContact_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            //解决加载问题
            if (e.Bounds.Location.X <= 0)
            {
                return;
            }

            //绘制部分选择标记
            if (e.Node.ToolTipText == "部分选择")
            {
                Point pt = e.Node.Bounds.Location;
                Brush br = Brushes.Gray;
                pt.Offset(-28, (e.Node.Bounds.Height - 5) / 2);
                Size size = new Size(5, 5);//Size对象  
                e.Graphics.FillRectangle(br, new Rectangle(pt, size));
            }

            //画文字
            e.Graphics.DrawString(e.Node.Text, this.treeviewContact.Font, Brushes.Black, e.Bounds.Left, e.Bounds.Top);
        }

        private void treeviewContact_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.ImageKey != "group")
            {
                return;
            }
            FormMailList form = new FormMailList();
            form.users = (MyMailListUsers)e.Node.Tag;
            form.Text = string.Format("{0} ({1})", form.users.name, form.users.count);
            form.ShowDialog();
            return;
        }

        private void treeviewContact_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeviewContact.SelectedNode = e.Node;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContact));
            this.labelFind = new System.Windows.Forms.Label();
            this.textboxFind = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonToAdd = new System.Windows.Forms.Button();
            this.buttonToDelete = new System.Windows.Forms.Button();
            this.buttonCCAdd = new System.Windows.Forms.Button();
            this.buttonCCDelete = new System.Windows.Forms.Button();
            this.buttonBCCAdd = new System.Windows.Forms.Button();
            this.buttonBCCDelete = new System.Windows.Forms.Button();
            this.listboxTo = new System.Windows.Forms.ListBox();
            this.listboxCC = new System.Windows.Forms.ListBox();
            this.listboxBCC = new System.Windows.Forms.ListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonToClean = new System.Windows.Forms.Button();
            this.buttonCCClean = new System.Windows.Forms.Button();
            this.buttonBCCClean = new System.Windows.Forms.Button();
            this.tableLayoutPanelRight = new System.Windows.Forms.TableLayoutPanel();
            this.panelBCC = new System.Windows.Forms.Panel();
            this.labelBCC = new System.Windows.Forms.Label();
            this.panelCC = new System.Windows.Forms.Panel();
            this.labelCC = new System.Windows.Forms.Label();
            this.panelTo = new System.Windows.Forms.Panel();
            this.labelTo = new System.Windows.Forms.Label();
            this.labelCount = new System.Windows.Forms.Label();
            this.treeviewContact = new TreeViewEx();
            this.tableLayoutPanelRight.SuspendLayout();
            this.panelBCC.SuspendLayout();
            this.panelCC.SuspendLayout();
            this.panelTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFind
            // 
            this.labelFind.AutoSize = true;
            this.labelFind.Location = new System.Drawing.Point(8, 12);
            this.labelFind.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelFind.Name = "labelFind";
            this.labelFind.Size = new System.Drawing.Size(41, 12);
            this.labelFind.TabIndex = 0;
            this.labelFind.Text = "查找：";
            // 
            // textboxFind
            // 
            this.textboxFind.Location = new System.Drawing.Point(64, 9);
            this.textboxFind.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.textboxFind.Name = "textboxFind";
            this.textboxFind.Size = new System.Drawing.Size(265, 21);
            this.textboxFind.TabIndex = 1;
            this.textboxFind.TextChanged += new System.EventHandler(this.textboxFind_TextChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder");
            this.imageList1.Images.SetKeyName(1, "user");
            this.imageList1.Images.SetKeyName(2, "group");
            // 
            // buttonToAdd
            // 
            this.buttonToAdd.Location = new System.Drawing.Point(12, 37);
            this.buttonToAdd.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonToAdd.Name = "buttonToAdd";
            this.buttonToAdd.Size = new System.Drawing.Size(81, 27);
            this.buttonToAdd.TabIndex = 3;
            this.buttonToAdd.Text = "收件人 >>";
            this.buttonToAdd.UseVisualStyleBackColor = true;
            this.buttonToAdd.Click += new System.EventHandler(this.buttonToAdd_Click);
            // 
            // buttonToDelete
            // 
            this.buttonToDelete.Location = new System.Drawing.Point(12, 69);
            this.buttonToDelete.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonToDelete.Name = "buttonToDelete";
            this.buttonToDelete.Size = new System.Drawing.Size(81, 27);
            this.buttonToDelete.TabIndex = 4;
            this.buttonToDelete.Text = "<< 删除 ";
            this.buttonToDelete.UseVisualStyleBackColor = true;
            this.buttonToDelete.Click += new System.EventHandler(this.buttonToDelete_Click);
            // 
            // buttonCCAdd
            // 
            this.buttonCCAdd.Location = new System.Drawing.Point(12, 37);
            this.buttonCCAdd.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonCCAdd.Name = "buttonCCAdd";
            this.buttonCCAdd.Size = new System.Drawing.Size(81, 27);
            this.buttonCCAdd.TabIndex = 6;
            this.buttonCCAdd.Text = "抄送人 >>";
            this.buttonCCAdd.UseVisualStyleBackColor = true;
            this.buttonCCAdd.Click += new System.EventHandler(this.buttonCCAdd_Click);
            // 
            // buttonCCDelete
            // 
            this.buttonCCDelete.Location = new System.Drawing.Point(12, 69);
            this.buttonCCDelete.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonCCDelete.Name = "buttonCCDelete";
            this.buttonCCDelete.Size = new System.Drawing.Size(81, 27);
            this.buttonCCDelete.TabIndex = 7;
            this.buttonCCDelete.Text = "<< 删除";
            this.buttonCCDelete.UseVisualStyleBackColor = true;
            this.buttonCCDelete.Click += new System.EventHandler(this.buttonCCDelete_Click);
            // 
            // buttonBCCAdd
            // 
            this.buttonBCCAdd.Location = new System.Drawing.Point(12, 38);
            this.buttonBCCAdd.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonBCCAdd.Name = "buttonBCCAdd";
            this.buttonBCCAdd.Size = new System.Drawing.Size(81, 27);
            this.buttonBCCAdd.TabIndex = 9;
            this.buttonBCCAdd.Text = "密送人 >>";
            this.buttonBCCAdd.UseVisualStyleBackColor = true;
            this.buttonBCCAdd.Click += new System.EventHandler(this.buttonBCCAdd_Click);
            // 
            // buttonBCCDelete
            // 
            this.buttonBCCDelete.Location = new System.Drawing.Point(12, 70);
            this.buttonBCCDelete.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonBCCDelete.Name = "buttonBCCDelete";
            this.buttonBCCDelete.Size = new System.Drawing.Size(81, 27);
            this.buttonBCCDelete.TabIndex = 10;
            this.buttonBCCDelete.Text = "<< 删除 ";
            this.buttonBCCDelete.UseVisualStyleBackColor = true;
            this.buttonBCCDelete.Click += new System.EventHandler(this.buttonBCCDelete_Click);
            // 
            // listboxTo
            // 
            this.listboxTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listboxTo.FormattingEnabled = true;
            this.listboxTo.ItemHeight = 12;
            this.listboxTo.Location = new System.Drawing.Point(116, 4);
            this.listboxTo.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.listboxTo.Name = "listboxTo";
            this.listboxTo.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listboxTo.Size = new System.Drawing.Size(294, 165);
            this.listboxTo.TabIndex = 12;
            // 
            // listboxCC
            // 
            this.listboxCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listboxCC.FormattingEnabled = true;
            this.listboxCC.ItemHeight = 12;
            this.listboxCC.Location = new System.Drawing.Point(116, 177);
            this.listboxCC.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.listboxCC.Name = "listboxCC";
            this.listboxCC.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listboxCC.Size = new System.Drawing.Size(294, 165);
            this.listboxCC.TabIndex = 13;
            // 
            // listboxBCC
            // 
            this.listboxBCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listboxBCC.FormattingEnabled = true;
            this.listboxBCC.ItemHeight = 12;
            this.listboxBCC.Location = new System.Drawing.Point(116, 350);
            this.listboxBCC.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.listboxBCC.Name = "listboxBCC";
            this.listboxBCC.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listboxBCC.Size = new System.Drawing.Size(294, 167);
            this.listboxBCC.TabIndex = 14;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(576, 528);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(81, 27);
            this.buttonOK.TabIndex = 15;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(666, 528);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(81, 27);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonToClean
            // 
            this.buttonToClean.Location = new System.Drawing.Point(12, 101);
            this.buttonToClean.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonToClean.Name = "buttonToClean";
            this.buttonToClean.Size = new System.Drawing.Size(81, 27);
            this.buttonToClean.TabIndex = 5;
            this.buttonToClean.Text = "<< 清空";
            this.buttonToClean.UseVisualStyleBackColor = true;
            this.buttonToClean.Click += new System.EventHandler(this.buttonToClean_Click);
            // 
            // buttonCCClean
            // 
            this.buttonCCClean.Location = new System.Drawing.Point(12, 101);
            this.buttonCCClean.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonCCClean.Name = "buttonCCClean";
            this.buttonCCClean.Size = new System.Drawing.Size(81, 27);
            this.buttonCCClean.TabIndex = 8;
            this.buttonCCClean.Text = "<< 清空";
            this.buttonCCClean.UseVisualStyleBackColor = true;
            this.buttonCCClean.Click += new System.EventHandler(this.buttonCCClean_Click);
            // 
            // buttonBCCClean
            // 
            this.buttonBCCClean.Location = new System.Drawing.Point(12, 102);
            this.buttonBCCClean.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.buttonBCCClean.Name = "buttonBCCClean";
            this.buttonBCCClean.Size = new System.Drawing.Size(81, 27);
            this.buttonBCCClean.TabIndex = 11;
            this.buttonBCCClean.Text = "<< 清空";
            this.buttonBCCClean.UseVisualStyleBackColor = true;
            this.buttonBCCClean.Click += new System.EventHandler(this.buttonBCCClean_Click);
            // 
            // tableLayoutPanelRight
            // 
            this.tableLayoutPanelRight.ColumnCount = 2;
            this.tableLayoutPanelRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRight.Controls.Add(this.panelBCC, 0, 2);
            this.tableLayoutPanelRight.Controls.Add(this.panelCC, 0, 1);
            this.tableLayoutPanelRight.Controls.Add(this.listboxTo, 1, 0);
            this.tableLayoutPanelRight.Controls.Add(this.listboxCC, 1, 1);
            this.tableLayoutPanelRight.Controls.Add(this.panelTo, 0, 0);
            this.tableLayoutPanelRight.Controls.Add(this.listboxBCC, 1, 2);
            this.tableLayoutPanelRight.Location = new System.Drawing.Point(336, 6);
            this.tableLayoutPanelRight.Name = "tableLayoutPanelRight";
            this.tableLayoutPanelRight.RowCount = 3;
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRight.Size = new System.Drawing.Size(416, 521);
            this.tableLayoutPanelRight.TabIndex = 17;
            // 
            // panelBCC
            // 
            this.panelBCC.Controls.Add(this.labelBCC);
            this.panelBCC.Controls.Add(this.buttonBCCAdd);
            this.panelBCC.Controls.Add(this.buttonBCCDelete);
            this.panelBCC.Controls.Add(this.buttonBCCClean);
            this.panelBCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBCC.Location = new System.Drawing.Point(3, 349);
            this.panelBCC.Name = "panelBCC";
            this.panelBCC.Size = new System.Drawing.Size(104, 169);
            this.panelBCC.TabIndex = 18;
            // 
            // labelBCC
            // 
            this.labelBCC.Location = new System.Drawing.Point(12, 136);
            this.labelBCC.Name = "labelBCC";
            this.labelBCC.Size = new System.Drawing.Size(81, 12);
            this.labelBCC.TabIndex = 12;
            this.labelBCC.Text = "labelBCC";
            this.labelBCC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelCC
            // 
            this.panelCC.Controls.Add(this.labelCC);
            this.panelCC.Controls.Add(this.buttonCCAdd);
            this.panelCC.Controls.Add(this.buttonCCDelete);
            this.panelCC.Controls.Add(this.buttonCCClean);
            this.panelCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCC.Location = new System.Drawing.Point(3, 176);
            this.panelCC.Name = "panelCC";
            this.panelCC.Size = new System.Drawing.Size(104, 167);
            this.panelCC.TabIndex = 18;
            // 
            // labelCC
            // 
            this.labelCC.Location = new System.Drawing.Point(12, 136);
            this.labelCC.Name = "labelCC";
            this.labelCC.Size = new System.Drawing.Size(81, 12);
            this.labelCC.TabIndex = 9;
            this.labelCC.Text = "labelCC";
            this.labelCC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelTo
            // 
            this.panelTo.Controls.Add(this.labelTo);
            this.panelTo.Controls.Add(this.buttonToAdd);
            this.panelTo.Controls.Add(this.buttonToClean);
            this.panelTo.Controls.Add(this.buttonToDelete);
            this.panelTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTo.Location = new System.Drawing.Point(3, 3);
            this.panelTo.Name = "panelTo";
            this.panelTo.Size = new System.Drawing.Size(104, 167);
            this.panelTo.TabIndex = 15;
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(12, 136);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(81, 12);
            this.labelTo.TabIndex = 6;
            this.labelTo.Text = "labelTo";
            this.labelTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(352, 536);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(65, 12);
            this.labelCount.TabIndex = 18;
            this.labelCount.Text = "labelCount";
            this.labelCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // treeviewContact
            // 
            this.treeviewContact.CheckBoxes = true;
            this.treeviewContact.ImageIndex = 0;
            this.treeviewContact.ImageList = this.imageList1;
            this.treeviewContact.Location = new System.Drawing.Point(8, 40);
            this.treeviewContact.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.treeviewContact.Name = "treeviewContact";
            this.treeviewContact.SelectedImageIndex = 0;
            this.treeviewContact.ShowNodeToolTips = true;
            this.treeviewContact.Size = new System.Drawing.Size(323, 514);
            this.treeviewContact.TabIndex = 2;
            this.treeviewContact.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeviewContact_AfterCheck);
            this.treeviewContact.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeviewContact_DrawNode);
            this.treeviewContact.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeviewContact_NodeMouseClick);
            this.treeviewContact.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeviewContact_NodeMouseDoubleClick);
            // 
            // FormContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 561);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.tableLayoutPanelRight);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.treeviewContact);
            this.Controls.Add(this.textboxFind);
            this.Controls.Add(this.labelFind);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormContact";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "企业通讯录";
            this.Shown += new System.EventHandler(this.FormContact_Shown);
            this.tableLayoutPanelRight.ResumeLayout(false);
            this.panelBCC.ResumeLayout(false);
            this.panelCC.ResumeLayout(false);
            this.panelTo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFind;
        private System.Windows.Forms.TextBox textboxFind;
        private TreeViewEx treeviewContact;
        private System.Windows.Forms.Button buttonToAdd;
        private System.Windows.Forms.Button buttonToDelete;
        private System.Windows.Forms.Button buttonCCAdd;
        private System.Windows.Forms.Button buttonCCDelete;
        private System.Windows.Forms.Button buttonBCCAdd;
        private System.Windows.Forms.Button buttonBCCDelete;
        private System.Windows.Forms.ListBox listboxTo;
        private System.Windows.Forms.ListBox listboxCC;
        private System.Windows.Forms.ListBox listboxBCC;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button buttonToClean;
        private System.Windows.Forms.Button buttonCCClean;
        private System.Windows.Forms.Button buttonBCCClean;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRight;
        private System.Windows.Forms.Panel panelBCC;
        private System.Windows.Forms.Panel panelCC;
        private System.Windows.Forms.Panel panelTo;
        private System.Windows.Forms.Label labelBCC;
        private System.Windows.Forms.Label labelCC;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Label labelCount;
    }
}
