/*
 * A TreeView that drops left-button double-click window messages, so the base control never
 * handles them.
 */
using System.Windows.Forms;

namespace elrivan.extends
{
    /// <summary>
    /// 重写树形控件的方法
    /// </summary>
    public class MyTreeView : TreeView
    {
        private const int WM_LBUTTONDBLCLK = 0x203; // 左键双击消息常量

        protected override void WndProc(ref Message m)
        {
            // Returning without base.WndProc discards the message; every other message passes
            // through unchanged.
            if (m.Msg == WM_LBUTTONDBLCLK)
            {
                // 拦截双击消息
                // 不调用原始WndProc处理该消息
                return;
            }

            // 调用基类的WndProc处理其他消息
            base.WndProc(ref m);
        }
    }
}
