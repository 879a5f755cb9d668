/*
 * Error and warning dialog with a collapsible detail pane. The constructor stores the message,
 * caption, icon and detail text, and hides the detail button when the detail text is empty.
 * ShowMessageBox draws the icon and opens the form modally. The Load handler fills the picture,
 * label and detail box, then shortens the form so txtDetail sits below the visible area. The
 * detail button toggles the height to reveal or hide that text box.
 */
using System;
using System.Windows.Forms;


namespace CommonModules
{
    /// エラーメッセージ画面フォーム
    public partial class FormErrorMessageBox : Form
    {
        MessageBoxIcon ico;
        string msg;
        string det;

        /// <summary>
        /// True while the form is tall enough to show txtDetail; it starts false to match the
        /// collapsed height that Load sets.
        /// </summary>
        bool expanded;

        public FormErrorMessageBox()
        {
            InitializeComponent();
        }

        public FormErrorMessageBox(string text, string caption, MessageBoxIcon icon, string detail)
        {
            InitializeComponent();

            // Must follow InitializeComponent, because SetParams sets btnDetail.Visible and the
            // button does not exist before then.
            this.SetParams(text, caption, icon, detail);
        }

        private void FormErrorMessageBox_Load(object sender, EventArgs e)
        {
            // アイコン
            switch (ico)
            {
                // Error also matches MessageBoxIcon.Hand and Stop, which share its value; icons
                // other than Error and Warning leave the picture empty.
                case MessageBoxIcon.Error:
                    this.pbxIcon.Image = System.Drawing.SystemIcons.Error.ToBitmap();
                    break;

                case MessageBoxIcon.Warning:
                    this.pbxIcon.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
                    break;
            }

            // メッセージ
            this.lblMsg.Text = msg;

            // 詳細
            this.txtDetail.Text = det;

            // 画面サイズ
            this.Height = this.btnDetail.Bottom + 44;
        }


        /// <summary>
        /// A null detail does not equal the empty string, so it leaves the detail button visible.
        /// </summary>
        private void SetParams(string text, string caption, MessageBoxIcon icon, string detail)
        {
            this.ico = icon;
            this.Text = caption;
            this.msg = text;
            this.det = detail;

            // 詳細ボタン
            this.btnDetail.Visible = detail != "";
        }

        public DialogResult ShowMessageBox()
        {
            // アイコン
            System.Drawing.Graphics g = this.pbxIcon.CreateGraphics();
            switch (ico)
            {
                case MessageBoxIcon.Error:
                    g.DrawIcon(System.Drawing.SystemIcons.Error, 0, 0);
                    break;

                case MessageBoxIcon.Warning:
                    g.DrawIcon(System.Drawing.SystemIcons.Warning, 0, 0);
                    break;
            }
            g.Dispose();

            return this.ShowDialog();
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (this.expanded)
            {
                // At designer coordinates, btnDetail.Bottom is 88+32=120, giving a collapsed
                // height of 164; txtDetail.Bottom is 144+160=304, giving an expanded height of
                // 348.
                this.Height = this.btnDetail.Bottom + 44;
                expanded = false;
                this.btnDetail.Text = "詳細(&D) >>";
            }
            else
            {
                this.Height = this.txtDetail.Bottom + 44;
                expanded = true;
                this.btnDetail.Text = "詳細(&D) <<";
            }
        }

        /// <summary>
        /// btnOK's DialogResult in the designer is Cancel, so ShowDialog returns Cancel after this
        /// Close.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
