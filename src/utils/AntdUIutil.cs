/*
 * Shows a modal message box owned by a form. It first moves to that form's UI thread, then maps
 * the AntdUI message type to a standard WinForms icon.
 */
using System;
using System.Windows.Forms;

namespace elrivan.utils
{
    public class AntdUIutil
    {
        /// <summary>
        /// 在owner的界面线程上弹出模态提示框,后台线程也可以调用
        /// </summary>
        public static void MessageBox(Form owner, string title, string text, AntdUI.TType type)
        {
            // From another thread the method re-enters itself through Invoke, which blocks until
            // the box has been closed on the UI thread.
            if (owner.InvokeRequired)
            {
                owner.Invoke(new Action(() => MessageBox(owner, title, text, type)));
                return;
            }
            // Error and Warn map to their own icons and None maps to no icon; any other value
            // falls back to the information icon.
            var icon = type == AntdUI.TType.Error ? MessageBoxIcon.Error
                : type == AntdUI.TType.Warn ? MessageBoxIcon.Warning
                : type == AntdUI.TType.None ? MessageBoxIcon.None : MessageBoxIcon.Information;
            System.Windows.Forms.MessageBox.Show(owner, text, title, MessageBoxButtons.OK, icon);
        }
    }
}
