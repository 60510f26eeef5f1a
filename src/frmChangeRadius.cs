/*
 * Dialog that edits the minimum radius, maximum radius, division count and result file name of a
 * PWPL project, then saves and runs the radius-change calculation. SetParams must be called before
 * showing the dialog, since it supplies the project the handlers write to. Execute runs Check
 * first, and the project is changed only when no message was collected.
 */
using System;
using System.Windows.Forms;

namespace seed16
{
    public partial class frmChangeRadius : Form
    {
        PWPL project;
        string _projectPath;

        public frmChangeRadius(string projectPath)
        {
            InitializeComponent();
            _projectPath = projectPath;
        }

        public void SetParams(PWPL proj)
        {
            project = proj;
            txbRadiusMin.Text = project.RadiusMin.ToString();
            txbRadiusMax.Text = project.RadiusMax.ToString();
            txbRadiusDivN.Text = project.RadiusDivN.ToString();
            txbFN.Text = project.FN_ChangeRadius;
        }

        public bool Check(out string errormessage)
        {
            errormessage = "";
            InputCheck.Positive(txbRadiusMin, "最小半径", ref errormessage);
            InputCheck.Positive(txbRadiusMax, "最大半径", ref errormessage);
            // The division count is checked as an integer, and both radii as positive decimals.
            InputCheck.Positive(txbRadiusDivN, "分割数", ref errormessage, true);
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
            // Safe to Parse, because Check has just accepted this same text.
            project.RadiusMin = double.Parse(txbRadiusMin.Text);
            project.RadiusMax = double.Parse(txbRadiusMax.Text);
            project.RadiusDivN = int.Parse(txbRadiusDivN.Text);
            project.FN_ChangeRadius = txbFN.Text.Trim();

            // Saves before calling ExecuteChangeRadius with the same path, and the dialog closes
            // only after that call returns.
            project.SaveProject(_projectPath);
            project.ExecuteChangeRadius(_projectPath);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
