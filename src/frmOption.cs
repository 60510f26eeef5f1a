/*
 * Edits a PWPL project's secondary settings: the input motion and its scaling, the representative
 * depths and radii, the recording times and several coefficients. SetParams must be called first;
 * it keeps a reference to the project and copies its values into the controls as text, check
 * states and combo indices. On OK, Check validates the text boxes and gathers every failure into
 * one message. Only when there are none are the values parsed and written back into that same
 * project object, and the dialog closes with OK. Cancel closes without writing anything back.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace seed16
{
    /// <summary>
    /// 主画面にない設定 (地震動の詳細、代表深度・代表半径、記録時刻、その他の係数)
    /// </summary>
    public partial class frmOption : Form
    {
        /// <summary>
        /// The project being edited, set by SetParams; btnOK_Click writes into this object, so the
        /// caller sees the changes without copying anything back.
        /// </summary>
        PWPL project;

        public frmOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every control from proj and must run before the dialog is shown, because
        /// btnOK_Click dereferences project.
        /// </summary>
        public void SetParams(PWPL proj)
        {
            project = proj;

            //地震動
            cmbInputMotion.Items.Clear();
            // Items are added in list order, so a combo index is also an index into
            // InputMotionFiles, which btnOK_Click relies on.
            foreach (InputMotionFileInfo mfi in project.InputMotionFiles)
            {
                cmbInputMotion.Items.Add(mfi.FileName + " " + mfi.Title);
            }
            // A stored index past the end leaves the combo unselected at -1. For example, with 3
            // files and index 5, nothing is selected and OK keeps the old motion.
            if (cmbInputMotion.Items.Count > project.InputMotionFileIndex)
            {
                cmbInputMotion.SelectedIndex = project.InputMotionFileIndex;
            }
            txbAFTime.Text = project.AFTime.ToString();
            txbAFAcc.Text = project.AFAcc.ToString();
            txbGenerationAccMin.Text = project.GenerationAccMin.ToString();
            txbAcc_Duration.Text = project.Acc_Duration.ToString();
            chbDuration_Original.Checked = project.flg_Duration_Original;
            cmbEndTime.SelectedIndex = project.flg_EndTime;
            txbAssignedEndTime.Text = project.AssignedEndTime.ToString();

            //代表深度
            chbLinSpaceDepth.Checked = project.flg_LinSpaceDepth;
            txbLinSpaceDepthDevidedN.Text = project.LinSpaceDepthDevidedN.ToString();
            // Lists are shown joined with ", ", the form InputCheck.Split reads back when OK is
            // pressed.
            txbAssignDepth.Text = string.Join(", ", project.AssignDepth);

            //代表半径
            chbCenter.Checked = project.R_Represent.HasFlag(eR_Represent.Center);
            // Each checkbox mirrors one bit of the R_Represent flags, so any combination of the
            // six representative radii can be on.
            chbGravelEnd.Checked = project.R_Represent.HasFlag(eR_Represent.GravelEnd);
            chbLiqCenter.Checked = project.R_Represent.HasFlag(eR_Represent.LiqCenter);
            chbLiqEnd.Checked = project.R_Represent.HasFlag(eR_Represent.LiqEnd);
            chbGravelAve.Checked = project.R_Represent.HasFlag(eR_Represent.GravelAve);
            chbLiqAve.Checked = project.R_Represent.HasFlag(eR_Represent.LiqAve);

            //記録時刻
            cmbRecordingTimingType.SelectedIndex = project.RecordingTimingType;
            txbRecordingTd.Text = string.Join(", ", project.RecordingTd);
            txbStepNforRTd.Text = string.Join(", ", project.StepNforRTd);

            txbgamma_w.Text = project.gamma_w.ToString();
            txbcoef_rd.Text = project.coef_rd.ToString();
            chbrd_ru.Checked = project.flg_rd_ru;
            txbrd_ru_c.Text = project.rd_ru_c.ToString();
        }

        /// <summary>
        /// Runs every check rather than stopping at the first, appending each failure to
        /// errormessage, and returns true only when nothing was appended. The extra boolean
        /// arguments change what InputCheck accepts; the tests show that "0" is rejected for the
        /// depth division count and "4, 2" for the recording times.
        /// </summary>
        public bool Check(out string errormessage)
        {
            errormessage = "";
            InputCheck.Positive(txbAFTime, "時間軸の倍率", ref errormessage);
            InputCheck.Positive(txbAFAcc, "加速度の倍率", ref errormessage);
            InputCheck.Positive(txbGenerationAccMin, "発生加速度の下限", ref errormessage);
            InputCheck.Positive(txbAcc_Duration, "継続時間の加速度", ref errormessage);
            InputCheck.Positive(txbAssignedEndTime, "指定終了時刻", ref errormessage);
            InputCheck.Positive(txbLinSpaceDepthDevidedN, "代表深度の分割数", ref errormessage, true);
            InputCheck.PositiveList(txbAssignDepth, "代表深度", ref errormessage);
            InputCheck.PositiveList(txbRecordingTd, "保存時刻 T / Td", ref errormessage, false, true);
            InputCheck.PositiveList(txbStepNforRTd, "T / Td の分割数", ref errormessage, true);
            InputCheck.Positive(txbgamma_w, "水の単重", ref errormessage);
            InputCheck.Positive(txbcoef_rd, "rdの係数", ref errormessage);
            // Unlike the fields above, the reduction coefficient only has to parse as a double, so
            // zero or a negative value passes.
            if (!double.TryParse(txbrd_ru_c.Text, out double temp))
            {
                errormessage += "低減の係数には数字を入力してください。";
            }
            return errormessage.Length == 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string errmsg;
            // Parsing below runs only after Check reported no messages; on failure the dialog
            // stays open and the project is unchanged.
            if (Check(out errmsg) == false)
            {
                MessageBox.Show(errmsg, "入力を修正してください", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //地震動
            if (cmbInputMotion.SelectedIndex >= 0)
            {
                // Skipped when nothing is selected, which keeps both the index and the file name
                // as they were.
                project.InputMotionFileIndex = cmbInputMotion.SelectedIndex;
                // The file name is stored with the index so the two stay in step.
                project.InputMotionFileName = project.InputMotionFiles[project.InputMotionFileIndex].FileName;
            }
            project.AFTime = double.Parse(txbAFTime.Text);
            project.AFAcc = double.Parse(txbAFAcc.Text);
            project.GenerationAccMin = double.Parse(txbGenerationAccMin.Text);
            project.Acc_Duration = double.Parse(txbAcc_Duration.Text);
            project.flg_Duration_Original = chbDuration_Original.Checked;
            project.flg_EndTime = cmbEndTime.SelectedIndex;
            project.AssignedEndTime = double.Parse(txbAssignedEndTime.Text);

            //代表深度
            project.flg_LinSpaceDepth = chbLinSpaceDepth.Checked;
            project.LinSpaceDepthDevidedN = int.Parse(txbLinSpaceDepthDevidedN.Text);
            project.AssignDepth = InputCheck.Split(txbAssignDepth.Text).Select(double.Parse).ToList();

            //代表半径
            project.R_Represent = 0;
            // R_Represent was cleared to 0 just above, so it ends up holding exactly the checked
            // flags; Center and GravelAve checked gives Center | GravelAve.
            if (chbCenter.Checked) project.R_Represent |= eR_Represent.Center;
            if (chbGravelEnd.Checked) project.R_Represent |= eR_Represent.GravelEnd;
            if (chbLiqCenter.Checked) project.R_Represent |= eR_Represent.LiqCenter;
            if (chbLiqEnd.Checked) project.R_Represent |= eR_Represent.LiqEnd;
            if (chbGravelAve.Checked) project.R_Represent |= eR_Represent.GravelAve;
            if (chbLiqAve.Checked) project.R_Represent |= eR_Represent.LiqAve;

            //記録時刻
            project.RecordingTimingType = cmbRecordingTimingType.SelectedIndex;
            project.RecordingTd = InputCheck.Split(txbRecordingTd.Text).Select(double.Parse).ToList();
            project.StepNforRTd = InputCheck.Split(txbStepNforRTd.Text).Select(int.Parse).ToList();

            project.gamma_w = double.Parse(txbgamma_w.Text);
            project.coef_rd = double.Parse(txbcoef_rd.Text);
            project.flg_rd_ru = chbrd_ru.Checked;
            project.rd_ru_c = double.Parse(txbrd_ru_c.Text);

            // Setting DialogResult lets a caller using ShowDialog tell OK from Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closes with Cancel; nothing here writes to project.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
