namespace Handu
{
    partial class frmOption
    {
        /// 必要なデザイナ変数です。
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        /// Dispose メソッドをオーバーライドして、コンポーネント一覧をクリーンアップします。
        /// マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        private void InitializeComponent()
        {
            this.grpFont = new System.Windows.Forms.GroupBox();
            this.rdoFont4 = new System.Windows.Forms.RadioButton();
            this.rdoFont3 = new System.Windows.Forms.RadioButton();
            this.rdoFont2 = new System.Windows.Forms.RadioButton();
            this.rdoFont1 = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpBG = new System.Windows.Forms.GroupBox();
            this.rdoBG5 = new System.Windows.Forms.RadioButton();
            this.rdoBG4 = new System.Windows.Forms.RadioButton();
            this.rdoBG3 = new System.Windows.Forms.RadioButton();
            this.rdoBG2 = new System.Windows.Forms.RadioButton();
            this.rdoBG1 = new System.Windows.Forms.RadioButton();
            this.grpSound1 = new System.Windows.Forms.GroupBox();
            this.rdoSound13 = new System.Windows.Forms.RadioButton();
            this.rdoSound12 = new System.Windows.Forms.RadioButton();
            this.rdoSound11 = new System.Windows.Forms.RadioButton();
            this.grpSound2 = new System.Windows.Forms.GroupBox();
            this.rdoSound23 = new System.Windows.Forms.RadioButton();
            this.rdoSound22 = new System.Windows.Forms.RadioButton();
            this.rdoSound21 = new System.Windows.Forms.RadioButton();
            this.grpFont.SuspendLayout();
            this.grpBG.SuspendLayout();
            this.grpSound1.SuspendLayout();
            this.grpSound2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFont
            // 
            this.grpFont.Controls.Add(this.rdoFont4);
            this.grpFont.Controls.Add(this.rdoFont3);
            this.grpFont.Controls.Add(this.rdoFont2);
            this.grpFont.Controls.Add(this.rdoFont1);
            this.grpFont.Location = new System.Drawing.Point(464, 16);
            this.grpFont.Name = "grpFont";
            this.grpFont.Size = new System.Drawing.Size(192, 152);
            this.grpFont.TabIndex = 3;
            this.grpFont.TabStop = false;
            this.grpFont.Text = "フォント";
            // 
            // rdoFont4
            // 
            this.rdoFont4.AutoSize = true;
            this.rdoFont4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoFont4.Location = new System.Drawing.Point(18, 108);
            this.rdoFont4.Name = "rdoFont4";
            this.rdoFont4.Size = new System.Drawing.Size(92, 28);
            this.rdoFont4.TabIndex = 3;
            this.rdoFont4.TabStop = true;
            this.rdoFont4.Text = "メイリオ";
            this.rdoFont4.UseVisualStyleBackColor = true;
            // 
            // rdoFont3
            // 
            this.rdoFont3.AutoSize = true;
            this.rdoFont3.Font = new System.Drawing.Font("HGS教科書体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoFont3.Location = new System.Drawing.Point(18, 77);
            this.rdoFont3.Name = "rdoFont3";
            this.rdoFont3.Size = new System.Drawing.Size(112, 25);
            this.rdoFont3.TabIndex = 2;
            this.rdoFont3.TabStop = true;
            this.rdoFont3.Text = "教科書体";
            this.rdoFont3.UseVisualStyleBackColor = true;
            // 
            // rdoFont2
            // 
            this.rdoFont2.AutoSize = true;
            this.rdoFont2.Font = new System.Drawing.Font("ＭＳ 明朝", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoFont2.Location = new System.Drawing.Point(18, 48);
            this.rdoFont2.Name = "rdoFont2";
            this.rdoFont2.Size = new System.Drawing.Size(87, 23);
            this.rdoFont2.TabIndex = 1;
            this.rdoFont2.TabStop = true;
            this.rdoFont2.Text = "明朝体";
            this.rdoFont2.UseVisualStyleBackColor = true;
            // 
            // rdoFont1
            // 
            this.rdoFont1.AutoSize = true;
            this.rdoFont1.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoFont1.Location = new System.Drawing.Point(18, 19);
            this.rdoFont1.Name = "rdoFont1";
            this.rdoFont1.Size = new System.Drawing.Size(127, 23);
            this.rdoFont1.TabIndex = 0;
            this.rdoFont1.TabStop = true;
            this.rdoFont1.Text = "ゴシック体";
            this.rdoFont1.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(232, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(81, 26);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(352, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpBG
            // 
            this.grpBG.Controls.Add(this.rdoBG5);
            this.grpBG.Controls.Add(this.rdoBG4);
            this.grpBG.Controls.Add(this.rdoBG3);
            this.grpBG.Controls.Add(this.rdoBG2);
            this.grpBG.Controls.Add(this.rdoBG1);
            this.grpBG.Location = new System.Drawing.Point(16, 16);
            this.grpBG.Name = "grpBG";
            this.grpBG.Size = new System.Drawing.Size(192, 208);
            this.grpBG.TabIndex = 0;
            this.grpBG.TabStop = false;
            this.grpBG.Text = "背景";
            // 
            // rdoBG5
            // 
            this.rdoBG5.AutoSize = true;
            this.rdoBG5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoBG5.Location = new System.Drawing.Point(16, 120);
            this.rdoBG5.Name = "rdoBG5";
            this.rdoBG5.Size = new System.Drawing.Size(47, 16);
            this.rdoBG5.TabIndex = 4;
            this.rdoBG5.TabStop = true;
            this.rdoBG5.Text = "選択";
            this.rdoBG5.UseVisualStyleBackColor = true;
            this.rdoBG5.Click += new System.EventHandler(this.rdoBG5_Click);
            // 
            // rdoBG4
            // 
            this.rdoBG4.AutoSize = true;
            this.rdoBG4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoBG4.Location = new System.Drawing.Point(16, 96);
            this.rdoBG4.Name = "rdoBG4";
            this.rdoBG4.Size = new System.Drawing.Size(47, 16);
            this.rdoBG4.TabIndex = 3;
            this.rdoBG4.TabStop = true;
            this.rdoBG4.Tag = "utyuu.jpg";
            this.rdoBG4.Text = "宇宙";
            this.rdoBG4.UseVisualStyleBackColor = true;
            // 
            // rdoBG3
            // 
            this.rdoBG3.AutoSize = true;
            this.rdoBG3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoBG3.Location = new System.Drawing.Point(16, 72);
            this.rdoBG3.Name = "rdoBG3";
            this.rdoBG3.Size = new System.Drawing.Size(35, 16);
            this.rdoBG3.TabIndex = 2;
            this.rdoBG3.TabStop = true;
            this.rdoBG3.Tag = "sakura.jpg";
            this.rdoBG3.Text = "桜";
            this.rdoBG3.UseVisualStyleBackColor = true;
            // 
            // rdoBG2
            // 
            this.rdoBG2.AutoSize = true;
            this.rdoBG2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoBG2.Location = new System.Drawing.Point(16, 48);
            this.rdoBG2.Name = "rdoBG2";
            this.rdoBG2.Size = new System.Drawing.Size(35, 16);
            this.rdoBG2.TabIndex = 1;
            this.rdoBG2.TabStop = true;
            this.rdoBG2.Tag = "dragon.jpg";
            this.rdoBG2.Text = "龍";
            this.rdoBG2.UseVisualStyleBackColor = true;
            // 
            // rdoBG1
            // 
            this.rdoBG1.AutoSize = true;
            this.rdoBG1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdoBG1.Location = new System.Drawing.Point(16, 24);
            this.rdoBG1.Name = "rdoBG1";
            this.rdoBG1.Size = new System.Drawing.Size(69, 16);
            this.rdoBG1.TabIndex = 0;
            this.rdoBG1.TabStop = true;
            this.rdoBG1.Text = "緑のマット";
            this.rdoBG1.UseVisualStyleBackColor = true;
            // 
            // grpSound1
            // 
            this.grpSound1.Controls.Add(this.rdoSound13);
            this.grpSound1.Controls.Add(this.rdoSound12);
            this.grpSound1.Controls.Add(this.rdoSound11);
            this.grpSound1.Location = new System.Drawing.Point(232, 16);
            this.grpSound1.Name = "grpSound1";
            this.grpSound1.Size = new System.Drawing.Size(200, 100);
            this.grpSound1.TabIndex = 1;
            this.grpSound1.TabStop = false;
            this.grpSound1.Text = "牌選択時の音";
            // 
            // rdoSound13
            // 
            this.rdoSound13.AutoSize = true;
            this.rdoSound13.Location = new System.Drawing.Point(16, 72);
            this.rdoSound13.Name = "rdoSound13";
            this.rdoSound13.Size = new System.Drawing.Size(47, 16);
            this.rdoSound13.TabIndex = 2;
            this.rdoSound13.TabStop = true;
            this.rdoSound13.Text = "選択";
            this.rdoSound13.UseVisualStyleBackColor = true;
            this.rdoSound13.Click += new System.EventHandler(this.rdoSound13_Click);
            // 
            // rdoSound12
            // 
            this.rdoSound12.AutoSize = true;
            this.rdoSound12.Location = new System.Drawing.Point(16, 48);
            this.rdoSound12.Name = "rdoSound12";
            this.rdoSound12.Size = new System.Drawing.Size(67, 16);
            this.rdoSound12.TabIndex = 1;
            this.rdoSound12.TabStop = true;
            this.rdoSound12.Tag = "sound1.wav";
            this.rdoSound12.Text = "デフォルト";
            this.rdoSound12.UseVisualStyleBackColor = true;
            // 
            // rdoSound11
            // 
            this.rdoSound11.AutoSize = true;
            this.rdoSound11.Location = new System.Drawing.Point(16, 24);
            this.rdoSound11.Name = "rdoSound11";
            this.rdoSound11.Size = new System.Drawing.Size(42, 16);
            this.rdoSound11.TabIndex = 0;
            this.rdoSound11.TabStop = true;
            this.rdoSound11.Text = "なし";
            this.rdoSound11.UseVisualStyleBackColor = true;
            // 
            // grpSound2
            // 
            this.grpSound2.Controls.Add(this.rdoSound23);
            this.grpSound2.Controls.Add(this.rdoSound22);
            this.grpSound2.Controls.Add(this.rdoSound21);
            this.grpSound2.Location = new System.Drawing.Point(232, 128);
            this.grpSound2.Name = "grpSound2";
            this.grpSound2.Size = new System.Drawing.Size(200, 100);
            this.grpSound2.TabIndex = 2;
            this.grpSound2.TabStop = false;
            this.grpSound2.Text = "牌を取った時の音";
            // 
            // rdoSound23
            // 
            this.rdoSound23.AutoSize = true;
            this.rdoSound23.Location = new System.Drawing.Point(16, 72);
            this.rdoSound23.Name = "rdoSound23";
            this.rdoSound23.Size = new System.Drawing.Size(47, 16);
            this.rdoSound23.TabIndex = 2;
            this.rdoSound23.TabStop = true;
            this.rdoSound23.Text = "選択";
            this.rdoSound23.UseVisualStyleBackColor = true;
            this.rdoSound23.Click += new System.EventHandler(this.rdoSound23_Click);
            // 
            // rdoSound22
            // 
            this.rdoSound22.AutoSize = true;
            this.rdoSound22.Location = new System.Drawing.Point(16, 48);
            this.rdoSound22.Name = "rdoSound22";
            this.rdoSound22.Size = new System.Drawing.Size(67, 16);
            this.rdoSound22.TabIndex = 1;
            this.rdoSound22.TabStop = true;
            this.rdoSound22.Tag = "sound2.wav";
            this.rdoSound22.Text = "デフォルト";
            this.rdoSound22.UseVisualStyleBackColor = true;
            // 
            // rdoSound21
            // 
            this.rdoSound21.AutoSize = true;
            this.rdoSound21.Location = new System.Drawing.Point(16, 24);
            this.rdoSound21.Name = "rdoSound21";
            this.rdoSound21.Size = new System.Drawing.Size(42, 16);
            this.rdoSound21.TabIndex = 0;
            this.rdoSound21.TabStop = true;
            this.rdoSound21.Text = "なし";
            this.rdoSound21.UseVisualStyleBackColor = true;
            // 
            // frmOption
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(669, 288);
            this.Controls.Add(this.grpSound2);
            this.Controls.Add(this.grpSound1);
            this.Controls.Add(this.grpBG);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpFont);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOption";
            this.ShowInTaskbar = false;
            this.Text = "オプション";
            this.Shown += new System.EventHandler(this.frmOption_Shown);
            this.grpFont.ResumeLayout(false);
            this.grpFont.PerformLayout();
            this.grpBG.ResumeLayout(false);
            this.grpBG.PerformLayout();
            this.grpSound1.ResumeLayout(false);
            this.grpSound1.PerformLayout();
            this.grpSound2.ResumeLayout(false);
            this.grpSound2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFont;
        private System.Windows.Forms.RadioButton rdoFont4;
        private System.Windows.Forms.RadioButton rdoFont3;
        private System.Windows.Forms.RadioButton rdoFont2;
        private System.Windows.Forms.RadioButton rdoFont1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpBG;
        private System.Windows.Forms.RadioButton rdoBG4;
        private System.Windows.Forms.RadioButton rdoBG3;
        private System.Windows.Forms.RadioButton rdoBG2;
        private System.Windows.Forms.RadioButton rdoBG1;
        private System.Windows.Forms.RadioButton rdoBG5;
        private System.Windows.Forms.GroupBox grpSound1;
        private System.Windows.Forms.RadioButton rdoSound13;
        private System.Windows.Forms.RadioButton rdoSound12;
        private System.Windows.Forms.RadioButton rdoSound11;
        private System.Windows.Forms.GroupBox grpSound2;
        private System.Windows.Forms.RadioButton rdoSound23;
        private System.Windows.Forms.RadioButton rdoSound22;
        private System.Windows.Forms.RadioButton rdoSound21;
    }
}
