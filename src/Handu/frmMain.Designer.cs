namespace Handu
{
    partial class frmMain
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

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnlField = new System.Windows.Forms.Panel();
            this.pbxField = new System.Windows.Forms.PictureBox();
            this.lblGuide = new System.Windows.Forms.Label();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuGame = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewGame = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReset = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.staMain = new System.Windows.Forms.StatusStrip();
            this.lblHaiCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblKanji = new System.Windows.Forms.Label();
            this.pnlField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxField)).BeginInit();
            this.mnuMain.SuspendLayout();
            this.staMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlField
            // 
            this.pnlField.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pnlField.Controls.Add(this.pbxField);
            this.pnlField.Location = new System.Drawing.Point(5, 108);
            this.pnlField.Margin = new System.Windows.Forms.Padding(0);
            this.pnlField.Name = "pnlField";
            this.pnlField.Size = new System.Drawing.Size(680, 520);
            this.pnlField.TabIndex = 0;
            // 
            // pbxField
            // 
            this.pbxField.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxField.Location = new System.Drawing.Point(0, 0);
            this.pbxField.Name = "pbxField";
            this.pbxField.Size = new System.Drawing.Size(680, 520);
            this.pbxField.TabIndex = 0;
            this.pbxField.TabStop = false;
            this.pbxField.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxField_MouseDown);
            this.pbxField.Paint += new System.Windows.Forms.PaintEventHandler(this.pbxField_Paint);
            // 
            // lblGuide
            // 
            this.lblGuide.BackColor = System.Drawing.Color.White;
            this.lblGuide.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGuide.Location = new System.Drawing.Point(121, 26);
            this.lblGuide.Margin = new System.Windows.Forms.Padding(3);
            this.lblGuide.Name = "lblGuide";
            this.lblGuide.Size = new System.Drawing.Size(564, 80);
            this.lblGuide.TabIndex = 1;
            this.lblGuide.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGame,
            this.mnuHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(690, 26);
            this.mnuMain.TabIndex = 3;
            this.mnuMain.Text = "menuStrip1";
            // 
            // mnuGame
            // 
            this.mnuGame.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewGame,
            this.mnuReset,
            this.mnuLevel,
            this.mnuSep1,
            this.mnuHint,
            this.mnuUndo,
            this.mnuRedo,
            this.mnuSep2,
            this.mnuOption,
            this.mnuSep3,
            this.mnuQuit});
            this.mnuGame.Name = "mnuGame";
            this.mnuGame.Size = new System.Drawing.Size(75, 22);
            this.mnuGame.Text = "ゲーム(&G)";
            // 
            // mnuNewGame
            // 
            this.mnuNewGame.Name = "mnuNewGame";
            this.mnuNewGame.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuNewGame.Size = new System.Drawing.Size(199, 22);
            this.mnuNewGame.Text = "新しいゲーム(&N)";
            this.mnuNewGame.Click += new System.EventHandler(this.mnuNewGame_Click);
            // 
            // mnuReset
            // 
            this.mnuReset.Name = "mnuReset";
            this.mnuReset.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuReset.Size = new System.Drawing.Size(199, 22);
            this.mnuReset.Text = "最初から(&S)";
            this.mnuReset.Click += new System.EventHandler(this.mnuReset_Click);
            // 
            // mnuLevel
            // 
            this.mnuLevel.Name = "mnuLevel";
            this.mnuLevel.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuLevel.Size = new System.Drawing.Size(199, 22);
            this.mnuLevel.Text = "レベルの選択(&L)...";
            this.mnuLevel.Click += new System.EventHandler(this.mnuLevel_Click);
            // 
            // mnuSep1
            // 
            this.mnuSep1.Name = "mnuSep1";
            this.mnuSep1.Size = new System.Drawing.Size(196, 6);
            // 
            // mnuHint
            // 
            this.mnuHint.Name = "mnuHint";
            this.mnuHint.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuHint.Size = new System.Drawing.Size(199, 22);
            this.mnuHint.Text = "ヒント(&H)";
            this.mnuHint.Click += new System.EventHandler(this.mnuHint_Click);
            // 
            // mnuUndo
            // 
            this.mnuUndo.Name = "mnuUndo";
            this.mnuUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.mnuUndo.Size = new System.Drawing.Size(199, 22);
            this.mnuUndo.Text = "1手戻す(&U)";
            this.mnuUndo.Click += new System.EventHandler(this.mnuUndo_Click);
            // 
            // mnuRedo
            // 
            this.mnuRedo.Name = "mnuRedo";
            this.mnuRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.mnuRedo.Size = new System.Drawing.Size(199, 22);
            this.mnuRedo.Text = "1手進める(&R)";
            this.mnuRedo.Click += new System.EventHandler(this.mnuRedo_Click);
            // 
            // mnuSep2
            // 
            this.mnuSep2.Name = "mnuSep2";
            this.mnuSep2.Size = new System.Drawing.Size(196, 6);
            // 
            // mnuOption
            // 
            this.mnuOption.Name = "mnuOption";
            this.mnuOption.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuOption.Size = new System.Drawing.Size(199, 22);
            this.mnuOption.Text = "オプション(&O)...";
            this.mnuOption.Click += new System.EventHandler(this.mnuOption_Click);
            // 
            // mnuSep3
            // 
            this.mnuSep3.Name = "mnuSep3";
            this.mnuSep3.Size = new System.Drawing.Size(196, 6);
            // 
            // mnuQuit
            // 
            this.mnuQuit.Name = "mnuQuit";
            this.mnuQuit.Size = new System.Drawing.Size(199, 22);
            this.mnuQuit.Text = "終了(&X)";
            this.mnuQuit.Click += new System.EventHandler(this.mnuQuit_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuShowHelp,
            this.mnuAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(75, 22);
            this.mnuHelp.Text = "ヘルプ(&H)";
            // 
            // mnuShowHelp
            // 
            this.mnuShowHelp.Name = "mnuShowHelp";
            this.mnuShowHelp.Size = new System.Drawing.Size(190, 22);
            this.mnuShowHelp.Text = "ヘルプの表示(&H)";
            this.mnuShowHelp.Click += new System.EventHandler(this.mnuShowHelp_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(190, 22);
            this.mnuAbout.Text = "バージョン情報(&A)...";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // staMain
            // 
            this.staMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblHaiCount});
            this.staMain.Location = new System.Drawing.Point(0, 629);
            this.staMain.Name = "staMain";
            this.staMain.Size = new System.Drawing.Size(690, 22);
            this.staMain.SizingGrip = false;
            this.staMain.TabIndex = 4;
            // 
            // lblHaiCount
            // 
            this.lblHaiCount.AutoSize = false;
            this.lblHaiCount.Name = "lblHaiCount";
            this.lblHaiCount.Size = new System.Drawing.Size(100, 17);
            // 
            // lblKanji
            // 
            this.lblKanji.BackColor = System.Drawing.Color.White;
            this.lblKanji.Font = new System.Drawing.Font("ＭＳ ゴシック", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKanji.Location = new System.Drawing.Point(0, 26);
            this.lblKanji.Name = "lblKanji";
            this.lblKanji.Size = new System.Drawing.Size(121, 80);
            this.lblKanji.TabIndex = 5;
            this.lblKanji.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(690, 651);
            this.Controls.Add(this.lblKanji);
            this.Controls.Add(this.staMain);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.lblGuide);
            this.Controls.Add(this.pnlField);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "漢都";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.pnlField.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxField)).EndInit();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.staMain.ResumeLayout(false);
            this.staMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlField;
        private System.Windows.Forms.Label lblGuide;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuGame;
        private System.Windows.Forms.ToolStripMenuItem mnuNewGame;
        private System.Windows.Forms.ToolStripSeparator mnuSep1;
        private System.Windows.Forms.ToolStripMenuItem mnuQuit;
        private System.Windows.Forms.PictureBox pbxField;
        private System.Windows.Forms.ToolStripMenuItem mnuLevel;
        private System.Windows.Forms.ToolStripMenuItem mnuHint;
        private System.Windows.Forms.ToolStripSeparator mnuSep2;
        private System.Windows.Forms.ToolStripMenuItem mnuUndo;
        private System.Windows.Forms.ToolStripMenuItem mnuRedo;
        private System.Windows.Forms.StatusStrip staMain;
        private System.Windows.Forms.ToolStripStatusLabel lblHaiCount;
        private System.Windows.Forms.ToolStripMenuItem mnuOption;
        private System.Windows.Forms.ToolStripSeparator mnuSep3;
        private System.Windows.Forms.Label lblKanji;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuShowHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.ToolStripMenuItem mnuReset;
    }
}
