/*
 * xUnit tests that drive the option and parameter-sweep dialogs through their named controls, then
 * check what reaches the saved project file or the solver log. Each run test opens a dialog
 * through a Form1 handler, fills in its controls and clicks its button. It then reads back a line
 * of the .vgd project file or the lines the solver logged. The validation tests build a dialog on
 * a default PWPL and compare the exact text Check returns. That text shows that messages are
 * joined in check order with no separator.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace seed16.Tests
{
    public class DialogTests : TestUtil
    {
        [Fact]
        public void ChangeAccRatio_SavesTheSweepAndRunsMode2()
        {
            string path = Path.Combine(Dir, "acc.vgd");
            Form1 form = NewForm1();
            Set(form, "_projectPath", path);

            // The first lambda triggers the Form1 handler that opens the dialog, and the second
            // fills the dialog's controls and clicks its button.
            WithDialog<frmChangeAccRatio>(() => Click(form, "btnExcuteAcc_Click"), frm =>
            {
                Assert.Equal("NewCase-ChangeAccRatio.csv", Get<TextBox>(frm, "txbFN").Text);
                Get<TextBox>(frm, "txbAccRateMin").Text = "0.1";
                Get<TextBox>(frm, "txbAccRateMax").Text = "2";
                Get<TextBox>(frm, "txbAccRateDivN").Text = "5";
                Get<CheckBox>(frm, "chbAccRateLogScale").Checked = false;
                Get<TextBox>(frm, "txbFN").Text = "acc.csv";
                Get<Button>(frm, "btnExecute").PerformClick();
            });

            // The saved line lists min, max, division count, the log-scale flag and the file name,
            // in that order, followed by True.
            Assert.Equal("Change Param Acc Ratio,0.1,2,5,False,acc.csv,True", LineOf(path, "Change Param Acc Ratio"));
            // The solver log is expected to hold one entry, the project path followed by mode 2.
            Assert.Equal(new[] { path + " 2" }, SolverLog(1));
        }

        [Fact]
        public void ChangeRadius_SavesTheSweepAndRunsMode3()
        {
            string path = Path.Combine(Dir, "radius.vgd");
            Form1 form = NewForm1();
            Set(form, "_projectPath", path);

            WithDialog<frmChangeRadius>(() => Click(form, "btnExecuteRadius_Click"), frm =>
            {
                Get<TextBox>(frm, "txbRadiusMin").Text = "0.3";
                Get<TextBox>(frm, "txbRadiusMax").Text = "1.5";
                Get<TextBox>(frm, "txbRadiusDivN").Text = "4";
                Get<Button>(frm, "btnExecute").PerformClick();
            });

            // The file name was left untouched, so the default NewCase-ChangeRadius.csv is saved.
            Assert.Equal("Change Param Radius,0.3,1.5,4,NewCase-ChangeRadius.csv", LineOf(path, "Change Param Radius"));
            Assert.Equal(new[] { path + " 3" }, SolverLog(1));
        }

        [Fact]
        public void SweepDialogs_RejectWhatLoadInputRejects()
        {
            var acc = new frmChangeAccRatio(Path.Combine(Dir, "x.vgd"));
            acc.SetParams(new PWPL());
            Get<TextBox>(acc, "txbAccRateMin").Text = "0";
            Get<TextBox>(acc, "txbAccRateDivN").Text = "2.5";
            Assert.False(acc.Check(out string msg));
            // "0" fails the positive check and "2.5" fails the number check for the division
            // count, so both messages appear, in Check's order.
            Assert.Equal("最小倍率には正の数字を入力してください。分割数には数字を入力してください。", msg);

            var radius = new frmChangeRadius(Path.Combine(Dir, "x.vgd"));
            radius.SetParams(new PWPL());
            Get<TextBox>(radius, "txbRadiusMax").Text = "-1";
            Assert.False(radius.Check(out msg));
            Assert.Equal("最大半径には正の数字を入力してください。", msg);
        }

        [Fact]
        public void ExecuteSeries_RunsTheRowsInOrder()
        {
            Form1 form = NewForm1();
            string first = Path.Combine(Dir, "first.vgd"), second = Path.Combine(Dir, "second.vgd");
            // Both project files are saved before the dialog runs, so each row names a file that
            // exists.
            form.project.SaveProject(first);
            form.project.SaveProject(second);

            WithDialog<frmExecuteSeries>(() => Click(form, "btnExcuteSeries_Click"), frm =>
            {
                DataGridView dgv = Get<DataGridView>(frm, "dgvSeries");
                dgv.Rows.Add(first, "単純計算(0)");
                dgv.Rows.Add(second, "モデル半径変化(2)");
                Get<Button>(frm, "btnExecute").PerformClick();
            });

            // calc_smgd.log gets one line per row, the path followed by a mode number, in row
            // order.
            Assert.Equal(new[] { first + " 0", second + " 3" }, File.ReadAllLines(Path.Combine(Dir, "calc_smgd.log")));
        }

        [Fact]
        public void Option_KeepsTheSettingsAndTheChosenMotion()
        {
            Form1 form = NewForm1();

            WithDialog<frmOption>(() => Click(form, "tsmiSetting_Click"), frm =>
            {
                Get<ComboBox>(frm, "cmbInputMotion").SelectedIndex = 1;
                Get<TextBox>(frm, "txbAFAcc").Text = "1.5";
                Get<ComboBox>(frm, "cmbEndTime").SelectedIndex = 2;
                Get<TextBox>(frm, "txbAssignDepth").Text = "1.5, 3";
                Get<CheckBox>(frm, "chbLiqEnd").Checked = false;
                Get<CheckBox>(frm, "chbGravelAve").Checked = true;
                Get<ComboBox>(frm, "cmbRecordingTimingType").SelectedIndex = 0;
                Get<TextBox>(frm, "txbRecordingTd").Text = "1, 5";
                Get<TextBox>(frm, "txbStepNforRTd").Text = "10, 20";
                Get<TextBox>(frm, "txbgamma_w").Text = "10";
                Get<CheckBox>(frm, "chbrd_ru").Checked = true;
                Get<Button>(frm, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            });

            // After OK, the main form's motion combo shows the index chosen in the dialog.
            Assert.Equal(1, Get<ComboBox>(form, "cmbInputMotion").SelectedIndex);
            string path = Path.Combine(Dir, "option.vgd");
            form.project.SaveProject(path);
            // The line holds the chosen motion's file name, then the saved values with AFAcc as
            // 1.50 and the end-time choice as 2.
            Assert.Equal(@"Input Motion File Name,input_motion\m2.txt,1.00,1.50,0.25,0.50,True,2,30.00", LineOf(path, "Input Motion File Name"));
            // The depth list typed as "1.5, 3" is saved after the other depth values.
            Assert.Equal("Representative Depth,True,5, 1.5, 3", LineOf(path, "Representative Depth"));
            Assert.Equal("Representative Radius,True,False,False,False,True,False", LineOf(path, "Representative Radius"));
            Assert.Equal("Recording Timing Type,0", LineOf(path, "Recording Timing Type"));
            Assert.Equal("Recording Timing by T / Td,1,5", LineOf(path, "Recording Timing by T / Td"));
            Assert.Equal("Number of Recording by T / Td,10,20", LineOf(path, "Number of Recording by T / Td"));
            Assert.Equal("gamma water,10,kN/m3", LineOf(path, "gamma water"));
            Assert.Equal("Response Share Stress is Decreasing,True,0.14", LineOf(path, "Response Share Stress is Decreasing"));
        }

        [Fact]
        public void Option_RejectsWhatLoadInputRejects()
        {
            var frm = new frmOption();
            frm.SetParams(new PWPL());
            Get<TextBox>(frm, "txbLinSpaceDepthDevidedN").Text = "0";
            Get<TextBox>(frm, "txbAssignDepth").Text = "1, a";
            Get<TextBox>(frm, "txbRecordingTd").Text = "4, 2";
            Get<TextBox>(frm, "txbrd_ru_c").Text = "";

            Assert.False(frm.Check(out string msg));
            // Each bad field adds one message, in the order Check runs. The fields left at PWPL
            // defaults add none, and the empty reduction coefficient fails TryParse.
            Assert.Equal("代表深度の分割数には正の数字を入力してください。代表深度には，カンマ区切りで数字を入力してください。"
                + "保存時刻 T / Tdには，正で左側の数字よりも大きな数字を入力してください。低減の係数には数字を入力してください。", msg);
        }
    }
}
