/*
 * Batch dialog where the user lists project files in a grid and picks one of three calculation
 * kinds for each row. Execute then runs the rows from top to bottom. Kind 0 starts the external
 * calc_smgd program and waits for it to exit. Kinds 1 and 2 pass each row's path to the PWPL
 * object given to the constructor.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace seed16
{
    public partial class frmExecuteSeries : Form
    {
        PWPL project;

        public frmExecuteSeries(PWPL proj)
        {
            InitializeComponent();
            project = proj;
            //Monoでは、フォームにComboBoxが一つもないと表の計算列の一覧が開かない
            this.Controls.Add(new ComboBox { Visible = false });
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Opens in the executable's folder, and Multiselect lets one pick add several rows.
            ofd.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            ofd.Filter = "VGD入力形式 | *.vgd; | 全て | *.*";
            ofd.FilterIndex = 1;
            ofd.Multiselect = true;
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                foreach (string fn in ofd.FileNames)
                {
                    // Each new row defaults to the first item, the simple calculation.
                    dgvSeries.Rows.Add(fn, dgvcCalc.Items[0]);
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // SelectedRows holds only fully selected rows, so selecting single cells removes
            // nothing.
            foreach (DataGridViewRow dgvr in dgvSeries.SelectedRows)
            {
                dgvSeries.Rows.Remove(dgvr);
            }
        }

        /// <summary>
        /// 各行を順に実行する。前の計算の終了を待ってから次を始める。
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in dgvSeries.Rows)
            {
                string path = dgvr.Cells[0].Value.ToString();
                // The kind is the index of the cell's value in the column's item list, so
                // reordering those items changes which calculation runs. A value not in the list
                // gives -1, and that row is skipped.
                int calc = dgvcCalc.Items.IndexOf(dgvr.Cells[1].Value);
                if (calc == 0)
                {
                    // The path is quoted so that spaces stay inside one argument. WaitForExit
                    // blocks until the program ends, which keeps the rows sequential.
                    Process.Start("calc_smgd", "\"" + path + "\" 0").WaitForExit();
                }
                else if (calc == 1)
                {
                    project.ExecuteChangeAcc(path);
                }
                else if (calc == 2)
                {
                    project.ExecuteChangeRadius(path);
                }
            }
        }
    }
}
