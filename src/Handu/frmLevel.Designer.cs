namespace Handu
{
    partial class frmLevel
    {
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
            this.rdoL1 = new System.Windows.Forms.RadioButton();
            this.rdoL2 = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rdoL0 = new System.Windows.Forms.RadioButton();
            this.grpLevel = new System.Windows.Forms.GroupBox();
            this.rdoL11 = new System.Windows.Forms.RadioButton();
            this.rdoL15 = new System.Windows.Forms.RadioButton();
            this.rdoL10 = new System.Windows.Forms.RadioButton();
            this.rdoL9 = new System.Windows.Forms.RadioButton();
            this.rdoL8 = new System.Windows.Forms.RadioButton();
            this.rdoL7 = new System.Windows.Forms.RadioButton();
            this.rdoL6 = new System.Windows.Forms.RadioButton();
            this.rdoL5 = new System.Windows.Forms.RadioButton();
            this.rdoL4 = new System.Windows.Forms.RadioButton();
            this.rdoL3 = new System.Windows.Forms.RadioButton();
            this.rdoL12 = new System.Windows.Forms.RadioButton();
            this.grpCount = new System.Windows.Forms.GroupBox();
            this.rdoCount4 = new System.Windows.Forms.RadioButton();
            this.rdoCount2 = new System.Windows.Forms.RadioButton();
            this.grpStage = new System.Windows.Forms.GroupBox();
            this.rdoS4 = new System.Windows.Forms.RadioButton();
            this.rdoS3 = new System.Windows.Forms.RadioButton();
            this.rdoS7 = new System.Windows.Forms.RadioButton();
            this.rdoS2 = new System.Windows.Forms.RadioButton();
            this.rdoS8 = new System.Windows.Forms.RadioButton();
            this.rdoS6 = new System.Windows.Forms.RadioButton();
            this.rdoS1 = new System.Windows.Forms.RadioButton();
            this.rdoS0 = new System.Windows.Forms.RadioButton();
            this.rdoS5 = new System.Windows.Forms.RadioButton();
            this.rdoL13 = new System.Windows.Forms.RadioButton();
            this.rdoL14 = new System.Windows.Forms.RadioButton();
            this.grpLevel.SuspendLayout();
            this.grpCount.SuspendLayout();
            this.grpStage.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoL1
            // 
            this.rdoL1.AutoSize = true;
            this.rdoL1.Checked = true;
            this.rdoL1.Location = new System.Drawing.Point(16, 32);
            this.rdoL1.Name = "rdoL1";
            this.rdoL1.Size = new System.Drawing.Size(77, 16);
            this.rdoL1.TabIndex = 0;
            this.rdoL1.TabStop = true;
            this.rdoL1.Tag = "k10";
            this.rdoL1.Text = "10級（小1）";
            this.rdoL1.UseVisualStyleBackColor = true;
            // 
            // rdoL2
            // 
            this.rdoL2.AutoSize = true;
            this.rdoL2.Location = new System.Drawing.Point(16, 64);
            this.rdoL2.Name = "rdoL2";
            this.rdoL2.Size = new System.Drawing.Size(71, 16);
            this.rdoL2.TabIndex = 1;
            this.rdoL2.Tag = "k9";
            this.rdoL2.Text = "9級（小2）";
            this.rdoL2.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(288, 312);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(82, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(416, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rdoL0
            // 
            this.rdoL0.AutoSize = true;
            this.rdoL0.Location = new System.Drawing.Point(152, 248);
            this.rdoL0.Name = "rdoL0";
            this.rdoL0.Size = new System.Drawing.Size(47, 16);
            this.rdoL0.TabIndex = 15;
            this.rdoL0.TabStop = true;
            this.rdoL0.Text = "選択";
            this.rdoL0.UseVisualStyleBackColor = true;
            this.rdoL0.Click += new System.EventHandler(this.rdoL0_Click);
            // 
            // grpLevel
            // 
            this.grpLevel.Controls.Add(this.rdoL14);
            this.grpLevel.Controls.Add(this.rdoL13);
            this.grpLevel.Controls.Add(this.rdoL11);
            this.grpLevel.Controls.Add(this.rdoL15);
            this.grpLevel.Controls.Add(this.rdoL10);
            this.grpLevel.Controls.Add(this.rdoL9);
            this.grpLevel.Controls.Add(this.rdoL8);
            this.grpLevel.Controls.Add(this.rdoL7);
            this.grpLevel.Controls.Add(this.rdoL6);
            this.grpLevel.Controls.Add(this.rdoL5);
            this.grpLevel.Controls.Add(this.rdoL4);
            this.grpLevel.Controls.Add(this.rdoL3);
            this.grpLevel.Controls.Add(this.rdoL12);
            this.grpLevel.Controls.Add(this.rdoL1);
            this.grpLevel.Controls.Add(this.rdoL0);
            this.grpLevel.Controls.Add(this.rdoL2);
            this.grpLevel.Location = new System.Drawing.Point(12, 12);
            this.grpLevel.Name = "grpLevel";
            this.grpLevel.Size = new System.Drawing.Size(395, 288);
            this.grpLevel.TabIndex = 0;
            this.grpLevel.TabStop = false;
            this.grpLevel.Text = "レベル";
            // 
            // rdoL11
            // 
            this.rdoL11.AutoSize = true;
            this.rdoL11.Location = new System.Drawing.Point(152, 192);
            this.rdoL11.Name = "rdoL11";
            this.rdoL11.Size = new System.Drawing.Size(41, 16);
            this.rdoL11.TabIndex = 10;
            this.rdoL11.Tag = "k1";
            this.rdoL11.Text = "1級";
            this.rdoL11.UseVisualStyleBackColor = true;
            // 
            // rdoL15
            // 
            this.rdoL15.AutoSize = true;
            this.rdoL15.Location = new System.Drawing.Point(16, 248);
            this.rdoL15.Name = "rdoL15";
            this.rdoL15.Size = new System.Drawing.Size(83, 16);
            this.rdoL15.TabIndex = 14;
            this.rdoL15.Tag = "mahjong";
            this.rdoL15.Text = "擬似麻雀牌";
            this.rdoL15.UseVisualStyleBackColor = true;
            // 
            // rdoL10
            // 
            this.rdoL10.AutoSize = true;
            this.rdoL10.Location = new System.Drawing.Point(152, 128);
            this.rdoL10.Name = "rdoL10";
            this.rdoL10.Size = new System.Drawing.Size(53, 16);
            this.rdoL10.TabIndex = 9;
            this.rdoL10.Tag = "kp1";
            this.rdoL10.Text = "準1級";
            this.rdoL10.UseVisualStyleBackColor = true;
            // 
            // rdoL9
            // 
            this.rdoL9.AutoSize = true;
            this.rdoL9.Location = new System.Drawing.Point(152, 96);
            this.rdoL9.Name = "rdoL9";
            this.rdoL9.Size = new System.Drawing.Size(41, 16);
            this.rdoL9.TabIndex = 8;
            this.rdoL9.Tag = "k2";
            this.rdoL9.Text = "2級";
            this.rdoL9.UseVisualStyleBackColor = true;
            // 
            // rdoL8
            // 
            this.rdoL8.AutoSize = true;
            this.rdoL8.Location = new System.Drawing.Point(152, 64);
            this.rdoL8.Name = "rdoL8";
            this.rdoL8.Size = new System.Drawing.Size(41, 16);
            this.rdoL8.TabIndex = 7;
            this.rdoL8.Tag = "k3";
            this.rdoL8.Text = "3級";
            this.rdoL8.UseVisualStyleBackColor = true;
            // 
            // rdoL7
            // 
            this.rdoL7.AutoSize = true;
            this.rdoL7.Location = new System.Drawing.Point(152, 32);
            this.rdoL7.Name = "rdoL7";
            this.rdoL7.Size = new System.Drawing.Size(41, 16);
            this.rdoL7.TabIndex = 6;
            this.rdoL7.Tag = "k4";
            this.rdoL7.Text = "4級";
            this.rdoL7.UseVisualStyleBackColor = true;
            // 
            // rdoL6
            // 
            this.rdoL6.AutoSize = true;
            this.rdoL6.Location = new System.Drawing.Point(16, 192);
            this.rdoL6.Name = "rdoL6";
            this.rdoL6.Size = new System.Drawing.Size(71, 16);
            this.rdoL6.TabIndex = 5;
            this.rdoL6.Tag = "k5";
            this.rdoL6.Text = "5級（小6）";
            this.rdoL6.UseVisualStyleBackColor = true;
            // 
            // rdoL5
            // 
            this.rdoL5.AutoSize = true;
            this.rdoL5.Location = new System.Drawing.Point(16, 160);
            this.rdoL5.Name = "rdoL5";
            this.rdoL5.Size = new System.Drawing.Size(71, 16);
            this.rdoL5.TabIndex = 4;
            this.rdoL5.Tag = "k6";
            this.rdoL5.Text = "6級（小5）";
            this.rdoL5.UseVisualStyleBackColor = true;
            // 
            // rdoL4
            // 
            this.rdoL4.AutoSize = true;
            this.rdoL4.Location = new System.Drawing.Point(16, 128);
            this.rdoL4.Name = "rdoL4";
            this.rdoL4.Size = new System.Drawing.Size(71, 16);
            this.rdoL4.TabIndex = 3;
            this.rdoL4.Tag = "k7";
            this.rdoL4.Text = "7級（小4）";
            this.rdoL4.UseVisualStyleBackColor = true;
            // 
            // rdoL3
            // 
            this.rdoL3.AutoSize = true;
            this.rdoL3.Location = new System.Drawing.Point(16, 96);
            this.rdoL3.Name = "rdoL3";
            this.rdoL3.Size = new System.Drawing.Size(71, 16);
            this.rdoL3.TabIndex = 2;
            this.rdoL3.Tag = "k8";
            this.rdoL3.Text = "8級（小3）";
            this.rdoL3.UseVisualStyleBackColor = true;
            // 
            // rdoL12
            // 
            this.rdoL12.AutoSize = true;
            this.rdoL12.Location = new System.Drawing.Point(256, 32);
            this.rdoL12.Name = "rdoL12";
            this.rdoL12.Size = new System.Drawing.Size(77, 16);
            this.rdoL12.TabIndex = 11;
            this.rdoL12.Tag = "y1";
            this.rdoL12.Text = "四字熟語1";
            this.rdoL12.UseVisualStyleBackColor = true;
            // 
            // grpCount
            // 
            this.grpCount.Controls.Add(this.rdoCount4);
            this.grpCount.Controls.Add(this.rdoCount2);
            this.grpCount.Location = new System.Drawing.Point(427, 233);
            this.grpCount.Name = "grpCount";
            this.grpCount.Size = new System.Drawing.Size(232, 67);
            this.grpCount.TabIndex = 2;
            this.grpCount.TabStop = false;
            this.grpCount.Text = "同一牌使用個数（四字熟語では無効）";
            // 
            // rdoCount4
            // 
            this.rdoCount4.AutoSize = true;
            this.rdoCount4.Location = new System.Drawing.Point(153, 30);
            this.rdoCount4.Name = "rdoCount4";
            this.rdoCount4.Size = new System.Drawing.Size(60, 16);
            this.rdoCount4.TabIndex = 1;
            this.rdoCount4.TabStop = true;
            this.rdoCount4.Text = "4個ずつ";
            this.rdoCount4.UseVisualStyleBackColor = true;
            // 
            // rdoCount2
            // 
            this.rdoCount2.AutoSize = true;
            this.rdoCount2.Location = new System.Drawing.Point(8, 30);
            this.rdoCount2.Name = "rdoCount2";
            this.rdoCount2.Size = new System.Drawing.Size(60, 16);
            this.rdoCount2.TabIndex = 0;
            this.rdoCount2.TabStop = true;
            this.rdoCount2.Text = "2個ずつ";
            this.rdoCount2.UseVisualStyleBackColor = true;
            // 
            // grpStage
            // 
            this.grpStage.Controls.Add(this.rdoS4);
            this.grpStage.Controls.Add(this.rdoS3);
            this.grpStage.Controls.Add(this.rdoS7);
            this.grpStage.Controls.Add(this.rdoS2);
            this.grpStage.Controls.Add(this.rdoS8);
            this.grpStage.Controls.Add(this.rdoS6);
            this.grpStage.Controls.Add(this.rdoS1);
            this.grpStage.Controls.Add(this.rdoS0);
            this.grpStage.Controls.Add(this.rdoS5);
            this.grpStage.Location = new System.Drawing.Point(427, 12);
            this.grpStage.Name = "grpStage";
            this.grpStage.Size = new System.Drawing.Size(333, 200);
            this.grpStage.TabIndex = 1;
            this.grpStage.TabStop = false;
            this.grpStage.Text = "ステージ";
            // 
            // rdoS4
            // 
            this.rdoS4.AutoSize = true;
            this.rdoS4.Location = new System.Drawing.Point(16, 128);
            this.rdoS4.Name = "rdoS4";
            this.rdoS4.Size = new System.Drawing.Size(55, 16);
            this.rdoS4.TabIndex = 3;
            this.rdoS4.Tag = "face";
            this.rdoS4.Text = "顔(72)";
            this.rdoS4.UseVisualStyleBackColor = true;
            // 
            // rdoS3
            // 
            this.rdoS3.AutoSize = true;
            this.rdoS3.Location = new System.Drawing.Point(16, 96);
            this.rdoS3.Name = "rdoS3";
            this.rdoS3.Size = new System.Drawing.Size(55, 16);
            this.rdoS3.TabIndex = 2;
            this.rdoS3.Tag = "spiral";
            this.rdoS3.Text = "渦(72)";
            this.rdoS3.UseVisualStyleBackColor = true;
            // 
            // rdoS7
            // 
            this.rdoS7.AutoSize = true;
            this.rdoS7.Location = new System.Drawing.Point(136, 96);
            this.rdoS7.Name = "rdoS7";
            this.rdoS7.Size = new System.Drawing.Size(61, 16);
            this.rdoS7.TabIndex = 6;
            this.rdoS7.Tag = "bird";
            this.rdoS7.Text = "鳥(144)";
            this.rdoS7.UseVisualStyleBackColor = true;
            // 
            // rdoS2
            // 
            this.rdoS2.AutoSize = true;
            this.rdoS2.Location = new System.Drawing.Point(16, 64);
            this.rdoS2.Name = "rdoS2";
            this.rdoS2.Size = new System.Drawing.Size(67, 16);
            this.rdoS2.TabIndex = 1;
            this.rdoS2.Tag = "Hyoutan";
            this.rdoS2.Text = "瓢箪(36)";
            this.rdoS2.UseVisualStyleBackColor = true;
            // 
            // rdoS8
            // 
            this.rdoS8.AutoSize = true;
            this.rdoS8.Location = new System.Drawing.Point(136, 128);
            this.rdoS8.Name = "rdoS8";
            this.rdoS8.Size = new System.Drawing.Size(73, 16);
            this.rdoS8.TabIndex = 7;
            this.rdoS8.Tag = "genbu";
            this.rdoS8.Text = "玄武(288)";
            this.rdoS8.UseVisualStyleBackColor = true;
            // 
            // rdoS6
            // 
            this.rdoS6.AutoSize = true;
            this.rdoS6.Location = new System.Drawing.Point(136, 64);
            this.rdoS6.Name = "rdoS6";
            this.rdoS6.Size = new System.Drawing.Size(61, 16);
            this.rdoS6.TabIndex = 5;
            this.rdoS6.Tag = "manji";
            this.rdoS6.Text = "卍(144)";
            this.rdoS6.UseVisualStyleBackColor = true;
            // 
            // rdoS1
            // 
            this.rdoS1.AutoSize = true;
            this.rdoS1.Location = new System.Drawing.Point(16, 32);
            this.rdoS1.Name = "rdoS1";
            this.rdoS1.Size = new System.Drawing.Size(59, 16);
            this.rdoS1.TabIndex = 0;
            this.rdoS1.Tag = "mini";
            this.rdoS1.Text = "ミニ(20)";
            this.rdoS1.UseVisualStyleBackColor = true;
            // 
            // rdoS0
            // 
            this.rdoS0.AutoSize = true;
            this.rdoS0.Location = new System.Drawing.Point(16, 160);
            this.rdoS0.Name = "rdoS0";
            this.rdoS0.Size = new System.Drawing.Size(47, 16);
            this.rdoS0.TabIndex = 8;
            this.rdoS0.TabStop = true;
            this.rdoS0.Text = "選択";
            this.rdoS0.UseVisualStyleBackColor = true;
            this.rdoS0.Click += new System.EventHandler(this.rdoS0_Click);
            // 
            // rdoS5
            // 
            this.rdoS5.AutoSize = true;
            this.rdoS5.Checked = true;
            this.rdoS5.Location = new System.Drawing.Point(136, 32);
            this.rdoS5.Name = "rdoS5";
            this.rdoS5.Size = new System.Drawing.Size(61, 16);
            this.rdoS5.TabIndex = 4;
            this.rdoS5.TabStop = true;
            this.rdoS5.Tag = "kame";
            this.rdoS5.Text = "亀(144)";
            this.rdoS5.UseVisualStyleBackColor = true;
            // 
            // rdoL13
            // 
            this.rdoL13.AutoSize = true;
            this.rdoL13.Location = new System.Drawing.Point(256, 64);
            this.rdoL13.Name = "rdoL13";
            this.rdoL13.Size = new System.Drawing.Size(77, 16);
            this.rdoL13.TabIndex = 12;
            this.rdoL13.Tag = "y2";
            this.rdoL13.Text = "四字熟語2";
            this.rdoL13.UseVisualStyleBackColor = true;
            // 
            // rdoL14
            // 
            this.rdoL14.AutoSize = true;
            this.rdoL14.Location = new System.Drawing.Point(256, 96);
            this.rdoL14.Name = "rdoL14";
            this.rdoL14.Size = new System.Drawing.Size(77, 16);
            this.rdoL14.TabIndex = 13;
            this.rdoL14.Tag = "y3";
            this.rdoL14.Text = "四字熟語3";
            this.rdoL14.UseVisualStyleBackColor = true;
            // 
            // frmLevel
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(788, 362);
            this.Controls.Add(this.grpStage);
            this.Controls.Add(this.grpCount);
            this.Controls.Add(this.grpLevel);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLevel";
            this.ShowInTaskbar = false;
            this.Text = "レベルの選択";
            this.Shown += new System.EventHandler(this.frmLevel_Shown);
            this.grpLevel.ResumeLayout(false);
            this.grpLevel.PerformLayout();
            this.grpCount.ResumeLayout(false);
            this.grpCount.PerformLayout();
            this.grpStage.ResumeLayout(false);
            this.grpStage.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rdoL1;
        private System.Windows.Forms.RadioButton rdoL2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rdoL0;
        private System.Windows.Forms.GroupBox grpLevel;
        private System.Windows.Forms.GroupBox grpCount;
        private System.Windows.Forms.RadioButton rdoCount4;
        private System.Windows.Forms.RadioButton rdoCount2;
        private System.Windows.Forms.GroupBox grpStage;
        private System.Windows.Forms.RadioButton rdoS1;
        private System.Windows.Forms.RadioButton rdoS0;
        private System.Windows.Forms.RadioButton rdoS5;
        private System.Windows.Forms.RadioButton rdoS6;
        private System.Windows.Forms.RadioButton rdoL8;
        private System.Windows.Forms.RadioButton rdoL7;
        private System.Windows.Forms.RadioButton rdoL6;
        private System.Windows.Forms.RadioButton rdoL5;
        private System.Windows.Forms.RadioButton rdoL4;
        private System.Windows.Forms.RadioButton rdoL3;
        private System.Windows.Forms.RadioButton rdoL12;
        private System.Windows.Forms.RadioButton rdoL10;
        private System.Windows.Forms.RadioButton rdoL9;
        private System.Windows.Forms.RadioButton rdoS8;
        private System.Windows.Forms.RadioButton rdoS2;
        private System.Windows.Forms.RadioButton rdoS7;
        private System.Windows.Forms.RadioButton rdoL15;
        private System.Windows.Forms.RadioButton rdoL11;
        private System.Windows.Forms.RadioButton rdoS3;
        private System.Windows.Forms.RadioButton rdoS4;
        private System.Windows.Forms.RadioButton rdoL14;
        private System.Windows.Forms.RadioButton rdoL13;
    }
}
