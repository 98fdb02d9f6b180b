using System.Windows.Forms;

namespace WelteRa
{
    // 节点文字由 DrawNode 事件绘制
    public class TreeViewEx : TreeView
    {
        public TreeViewEx()
        {
            this.DrawMode = TreeViewDrawMode.OwnerDrawText;
        }
    }
}
