/*
 * Option dialog that edits the Option object in opt. The caller assigns opt before showing the
 * form. Shown copies its background, two sound paths and font into the radio groups, and OK writes
 * the checked buttons back into that same object. Built-in choices are matched and stored as
 * Common.DataFolder plus the button's Tag, and each group's first button stands for an empty
 * string. The last button of each sound or background group holds a user-picked path in its Tag,
 * which its Click handler refreshes through a file dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace Handu
{
    /// オプション設定画面
    public partial class frmOption : Form
    {
        /// オプション情報を取得or設定します
        public Option opt { get; set; }

        /// コンストラクタ
        public frmOption()
        {
            InitializeComponent();
            // A default Option so that Shown and OK still work if the caller never assigns one;
            // any replacement must be assigned before the form is shown.
            this.opt = new Option();
        }

        /// OKボタンクリック
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 背景画像
            if (rdoBG1.Checked)
                this.opt.BackGround = "";
            else if (rdoBG2.Checked)
                this.opt.BackGround = Common.DataFolder + rdoBG2.Tag.ToString();
            else if (rdoBG3.Checked)
                this.opt.BackGround = Common.DataFolder + rdoBG3.Tag.ToString();
            else if (rdoBG4.Checked)
                this.opt.BackGround = Common.DataFolder + rdoBG4.Tag.ToString();
            else
                this.opt.BackGround = rdoBG5.Tag.ToString();

            // 選択時の音
            if (rdoSound11.Checked)
                this.opt.SoundSelect = "";
            else if (rdoSound12.Checked)
                this.opt.SoundSelect = Common.DataFolder + rdoSound12.Tag.ToString();
            else
                this.opt.SoundSelect = rdoSound13.Tag.ToString();

            // 取った時の音
            if (rdoSound21.Checked)
                this.opt.SoundPickup = "";
            else if (rdoSound22.Checked)
                this.opt.SoundPickup = Common.DataFolder + rdoSound22.Tag.ToString();
            else
                this.opt.SoundPickup = rdoSound23.Tag.ToString();


            // フォント
            if (rdoFont1.Checked)
                this.opt.Font = Option.FontStyle.Gothic;
            else if (rdoFont2.Checked)
                this.opt.Font = Option.FontStyle.Mincho;
            else if (rdoFont3.Checked)
                this.opt.Font = Option.FontStyle.Kyokasho;
            else if (rdoFont4.Checked)
                this.opt.Font = Option.FontStyle.Meirio;

            // By this point opt has been overwritten from the radio buttons, and if no font button
            // is checked the font keeps its earlier value. Setting DialogResult before Close makes
            // ShowDialog return OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// Cancelボタンクリック
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing back, but opt may already differ from what the caller passed,
            // because Shown can switch its font to Gothic.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// フォーム表示時
        private void frmOption_Shown(object sender, EventArgs e)
        {
            // メイリオが存在しなかったら、フォント４を非表示にする
            InstalledFontCollection ifnt = new InstalledFontCollection();

            bool meiryoFound = false;
            // Scans every installed family for an exact name match and keeps going after a hit.
            foreach (FontFamily ffnt in ifnt.Families)
            {
                if (ffnt.Name == "メイリオ") meiryoFound = true;
            }
            ifnt.Dispose();

            if (!meiryoFound)
            {
                // Changes opt itself before the font switch below, so a stored Meiryo setting
                // never checks the hidden button.
                if (this.opt.Font == Option.FontStyle.Meirio) this.opt.Font = Option.FontStyle.Gothic;
                rdoFont4.Visible = false;
            }

            // 背景画像
            if (this.opt.BackGround == "")
                rdoBG1.Checked = true;
            else if (this.opt.BackGround == Common.DataFolder + rdoBG2.Tag.ToString())
                rdoBG2.Checked = true;
            else if (this.opt.BackGround == Common.DataFolder + rdoBG3.Tag.ToString())
                rdoBG3.Checked = true;
            else if (this.opt.BackGround == Common.DataFolder + rdoBG4.Tag.ToString())
                rdoBG4.Checked = true;
            else
                rdoBG5.Checked = true;

            // Runs even when a built-in background matched. With an empty BackGround the label
            // becomes "選択:" and Tag becomes empty, so choosing this button at OK without picking a
            // file stores that same value back.
            rdoBG5.Text = "選択:" + Path.GetFileNameWithoutExtension(this.opt.BackGround);
            rdoBG5.Tag = this.opt.BackGround;

            // 選択時の音
            if (this.opt.SoundSelect == "")
                rdoSound11.Checked = true;
            else if (this.opt.SoundSelect == Common.DataFolder + rdoSound12.Tag.ToString())
                rdoSound12.Checked = true;
            else
                rdoSound13.Checked = true;

            // Same pattern as the background: the custom button keeps the current path, so OK can
            // store it unchanged.
            rdoSound13.Text = "選択:" + Path.GetFileNameWithoutExtension(this.opt.SoundSelect);
            rdoSound13.Tag = this.opt.SoundSelect;

            // 取った時の音
            if (this.opt.SoundPickup == "")
                rdoSound21.Checked = true;
            else if (this.opt.SoundPickup == Common.DataFolder + rdoSound22.Tag.ToString())
                rdoSound22.Checked = true;
            else
                rdoSound23.Checked = true;

            rdoSound23.Text = "選択:" + Path.GetFileNameWithoutExtension(this.opt.SoundPickup);
            rdoSound23.Tag = this.opt.SoundPickup;


            // フォント
            switch (this.opt.Font)
            {
                // A value outside these four cases checks no font button, and OK then leaves
                // opt.Font as it is.
                case Option.FontStyle.Gothic:
                    rdoFont1.Checked = true;
                    break;
                case Option.FontStyle.Mincho:
                    rdoFont2.Checked = true;
                    break;
                case Option.FontStyle.Kyokasho:
                    rdoFont3.Checked = true;
                    break;
                case Option.FontStyle.Meirio:
                    rdoFont4.Checked = true;
                    break;
            }


        }

        /// 背景選択のラジオボタンをクリックしたとき
        private void rdoBG5_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "背景画像選択";
            ofd.Filter = "画像ファイル(*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png";

            // On cancel, the label and Tag keep their previous path, while the radio button stays
            // checked from the click.
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                rdoBG5.Text = "選択:" + Path.GetFileNameWithoutExtension(ofd.FileName);
                rdoBG5.Tag = ofd.FileName;
            }
            ofd.Dispose();
        }

        /// 選択時の音選択のラジオボタンをクリックしたとき
        private void rdoSound13_Click(object sender, EventArgs e)
        {
            string filename = this.SelectWavFile();

            // An empty string from SelectWavFile means the dialog was cancelled, so the previous
            // choice stays.
            if (filename != "")
            {
                rdoSound13.Text = "選択:" + Path.GetFileNameWithoutExtension(filename);
                rdoSound13.Tag = filename;
            }
        }


        /// 取った時の音の選択のラジオボタンをクリックしたとき
        private void rdoSound23_Click(object sender, EventArgs e)
        {
            // Same handling as the select-sound button, applied to the pickup-sound group.
            string filename = this.SelectWavFile();

            if (filename != "")
            {
                rdoSound23.Text = "選択:" + Path.GetFileNameWithoutExtension(filename);
                rdoSound23.Tag = filename;
            }
        }

        /// 音声ファイルを選択
        private string SelectWavFile()
        {
            // The using block disposes the dialog both on the early return and on the
            // fall-through, and the filter offers only .wav files.
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "効果音選択";
                ofd.Filter = "音声ファイル(*.wav)|*.wav";

                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return ofd.FileName;
                }
            }

            return "";
        }
    }
}
