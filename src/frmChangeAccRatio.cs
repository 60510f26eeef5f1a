/*
 * Dialog that edits the range settings for an acceleration-ratio run of a PWPL project and then
 * starts that run. The caller constructs it with the project file path, calls SetParams to fill
 * the controls from the project, and then shows it. The project field stays null until SetParams
 * is called. Execute validates through Check, writes the values back into that same PWPL object,
 * saves it to the path and runs the calculation on that path. Cancel closes without touching the
 * project.
 */
using System;
using System.Windows.Forms;

namespace seed16
{
    public partial class frmChangeAccRatio : Form
    {
        PWPL project;
        string _projectPath;

        public frmChangeAccRatio(string projectPath)
        {
            InitializeComponent();
            _projectPath = projectPath;
        }

        public void SetParams(PWPL proj)
        {
            project = proj;
            txbAccRateMin.Text = project.AccRateMin.ToString();
            txbAccRateMax.Text = project.AccRateMax.ToString();
            txbAccRateDivN.Text = project.AccRateDivN.ToString();
            chbAccRateLogScale.Checked = project.AccRateLogScale;
            chbWithoutDrain.Checked = project.flg_WithoutDrainforAccRatioChange;
            txbFN.Text = project.FN_ChangeAccRatio;
        }

        /// <summary>
        /// Messages from all three fields are concatenated, so one dialog can report several
        /// problems. Returns true only when nothing was added.
        /// </summary>
        public bool Check(out string errormessage)
        {
            errormessage = "";
            InputCheck.Positive(txbAccRateMin, "最小倍率", ref errormessage);
            InputCheck.Positive(txbAccRateMax, "最大倍率", ref errormessage);
            // The division count must be a positive integer, while the ratios may be decimals.
            InputCheck.Positive(txbAccRateDivN, "分割数", ref errormessage, true);
            return errormessage.Length == 0;
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            string errmsg;
            if (Check(out errmsg) == false)
            {
                MessageBox.Show(errmsg, "入力を修正してください", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // These Parse calls cannot fail, because Check already passed TryParse on the same
            // text.
            project.AccRateMin = double.Parse(txbAccRateMin.Text);
            project.AccRateMax = double.Parse(txbAccRateMax.Text);
            project.AccRateDivN = int.Parse(txbAccRateDivN.Text);
            project.AccRateLogScale = chbAccRateLogScale.Checked;
            project.flg_WithoutDrainforAccRatioChange = chbWithoutDrain.Checked;
            // Only the file name is trimmed. Check does not examine it, so an empty name is stored
            // as it is.
            project.FN_ChangeAccRatio = txbFN.Text.Trim();

            // Saving first means the file at the path holds the new values before ExecuteChangeAcc
            // is called with that same path.
            project.SaveProject(_projectPath);
            project.ExecuteChangeAcc(_projectPath);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
