/*
 * Shows the error dialog centered on screen and blocks until it closes, then disposes it; it
 * returns OK no matter which result the dialog itself produced.
 */
using System.Windows.Forms;

namespace CommonModules
{
    /// 拡張メッセージボックス
    public static class ErrorMessageBox
    {
        /// 拡張メッセージボックスを表示
        public static DialogResult ShowMessageBox(string text, string caption, MessageBoxIcon icon, string detail)
        {
            FormErrorMessageBox f = new FormErrorMessageBox(text, caption, icon, detail);

            f.StartPosition = FormStartPosition.CenterScreen;
            
            f.ShowMessageBox();
            f.Dispose();

            return DialogResult.OK;
        }

    }
}
