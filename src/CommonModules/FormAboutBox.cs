using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;


namespace CommonModules
{
    /// バージョン情報画面フォーム
    public partial class FormAboutBox : Form
    {
        /// アプリケーションのアイコン
        public Icon AppIcon { get; set; }

        /// ホームページのURL
        public string Url { get; set; }

        public FormAboutBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load fires once, on first show, so AppIcon and Url must be set before the form is shown;
        /// later changes don't reach the controls.
        /// </summary>
        private void FormAboutBox_Load(object sender, EventArgs e)
        {
            // 共通モジュールはアプリケーションと一緒にコンパイルされるので、実行中のアセンブリから取る
            Assembly asm = Assembly.GetExecutingAssembly();

            // アイコン
            if (this.AppIcon != null) this.pbxIcon.Image = this.AppIcon.ToBitmap();

            // 製品名、バージョン、著作権
            this.lblProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute))).Product;
            this.lblVersion.Text = "バージョン " + asm.GetName().Version.ToString();
            this.lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCopyrightAttribute))).Copyright;

            // URL
            this.lnkUrl.Text = this.Url;
        }

        private void lnkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(this.Url);
        }
    }
}
