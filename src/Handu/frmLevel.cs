/*
 * Edits the Settings object passed in through setting: on Shown it checks the radio buttons
 * matching the stored IDs and fills the two index-0 buttons from the stored file names, and on OK
 * it finds the checked buttons by name and writes IDs, file paths and display names back. Buttons
 * are found as "rdoL"+i and "rdoS"+i, so a button's Name suffix is the ID that gets stored. Cancel
 * writes nothing.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Handu
{
    public partial class frmLevel : Form
    {
        /// <summary>
        /// Highest button suffixes; the OK loops run from 0 through these inclusive, covering rdoL0
        /// to rdoL15 and rdoS0 to rdoS8, so a button with a higher suffix also needs a larger
        /// bound.
        /// </summary>
        private static int LevelMax = 15;
        private static int StageMax = 8;
        /// <summary>
        /// Must be assigned before the form is shown, since Shown and OK both dereference it; OK
        /// changes this object in place.
        /// </summary>
        public Settings setting
        {
            get;
            set;
        }

        public frmLevel()
        {
            InitializeComponent();
        }

        private void frmLevel_Shown(object sender, EventArgs e)
        {
            // An ID with no matching button gives null, so the designer default stays checked
            // (rdoL1, rdoS5); e.g. DicID 7 checks rdoL7.
            Control target= grpLevel.Controls["rdoL" + setting.DicID.ToString()];
            if (target != null)
            {
                ((RadioButton)target).Checked = true;
            }
            target = grpStage.Controls["rdoS" + setting.StageID.ToString()];
            if(target!=null)
            {
                ((RadioButton)target).Checked=true;
            }
            // Any count other than 2 is shown as 4.
            if(setting.SameHaiCount == 2)
            {
                rdoCount2.Checked = true;
            }
            else
            {
                rdoCount4.Checked = true;
            }
            // Index 0 is the user-file button; its Tag holds the full path that OK stores as is,
            // and its text the bare file name.
            rdoL0.Text = "選択:" + Path.GetFileNameWithoutExtension(setting.DicFileName);
            rdoL0.Tag = setting.DicFileName;
            rdoS0.Text = "選択:" + Path.GetFileNameWithoutExtension(setting.StageFileName);
            rdoS0.Tag = setting.StageFileName;
        }

        /// <summary>
        /// The full path is kept, so a file picked outside DataFolder is read from its own folder.
        /// </summary>
        private void rdoL0_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "辞書ファイル選択";
            ofd.InitialDirectory = Common.DataFolder;
            ofd.Filter = "Handu辞書ファイル(*.dic)|*.dic";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                rdoL0.Text = "選択:" + Path.GetFileNameWithoutExtension(ofd.FileName);
                rdoL0.Tag = ofd.FileName;
            }
            ofd.Dispose();
        }

        private void rdoS0_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "ステージファイル選択";
            ofd.InitialDirectory = Common.DataFolder;
            ofd.Filter = "Handuステージファイル(*.sta)|*.sta";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                rdoS0.Text = "選択:" + Path.GetFileNameWithoutExtension(ofd.FileName);
                rdoS0.Tag = ofd.FileName;
            }
            ofd.Dispose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The group box makes its buttons exclusive, so the first checked match is the only
            // one; if none is checked, the dictionary fields keep their old values.
            for(int i=0;i<=LevelMax;i++)
            {
                Control target = grpLevel.Controls["rdoL" + i.ToString()];
                if (target != null && ((RadioButton)target).Checked) 
                {
                    setting.DicID = i;
                    if(rdoL0.Checked == false)
                    {
                        // A built-in button's Tag is a base name: rdoL7's "k4" becomes DataFolder
                        // + "k4.dic" by plain concatenation, so DataFolder must end with a
                        // separator.
                        setting.DicFileName = Common.DataFolder + (string)target.Tag + ".dic";
                        setting.DicName = target.Text;
                    }
                    else
                    {
                        setting.DicFileName = (string)target.Tag;
                        setting.DicName = Path.GetFileNameWithoutExtension(setting.DicFileName);

                    }
                    break;
                }
            }
            for (int i = 0; i <= StageMax; i++)
            {
                Control target = grpStage.Controls["rdoS" + i.ToString()];
                if (target != null && ((RadioButton)target).Checked)
                {
                    setting.StageID = i;
                    if (rdoS0.Checked == false)
                    {
                        setting.StageFileName = Common.DataFolder + (string)target.Tag + ".sta";
                        // Removes the tile count from the label, e.g. "亀(144)" gives "亀"; every
                        // built-in stage label needs a "(" or Substring throws.
                        setting.StageName = target.Text.Substring(0, target.Text.IndexOf("("));
                    }
                    else
                    {
                        setting.StageFileName = (string)target.Tag;
                        setting.StageName = Path.GetFileNameWithoutExtension(setting.StageFileName);

                    }
                    break;
                }
            }
            if (rdoCount2.Checked == true)
            {
                setting.SameHaiCount = 2;
            }
            else
            {
                setting.SameHaiCount = 4;

            }
            // Lets a caller using ShowDialog tell OK apart from Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

    }
}
