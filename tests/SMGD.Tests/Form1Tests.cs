/*
 * Exercises the main window through the reflection helpers in TestUtil. Most tests start from
 * NewForm1, which shows the default project with two input motions. A test then edits private
 * controls or the project, invokes a private click handler, and checks the controls, the saved
 * project file or the solver log. Each test works in its own temporary folder. Tests that change
 * the current directory or PATH put them back in a finally block, because test parallelization is
 * turned off and later tests run in the same process.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace seed16.Tests
{
    public class Form1Tests : TestUtil
    {
        [Fact]
        public void Start_ShowsDefaultProjectAndInputMotions()
        {
            Form1 form = NewForm1();

            Assert.Equal("NewCase", Get<TextBox>(form, "txbTitle").Text);
            Assert.Equal(0, Get<ComboBox>(form, "cmbBoundaryCondition").SelectedIndex);
            Assert.Equal("1", Get<TextBox>(form, "txbRb").Text);
            Assert.Equal(2, Get<DataGridView>(form, "dgvLL").Rows.Count); //既定の1層と新規入力行
            ComboBox cmb = Get<ComboBox>(form, "cmbInputMotion");
            // Each motion appears as its file name and its title joined by a space; the titles
            // come from the WriteMotion calls in NewForm1.
            Assert.Equal(new object[] { "m1.txt first", "m2.txt second" }, cmb.Items.Cast<object>());
            Assert.Equal(0, cmb.SelectedIndex);
        }

        [Fact]
        public void New_ReturnsToDefaultProject()
        {
            Form1 form = NewForm1();
            form.project.Title = "changed";
            form.project.WL_Depth_Ini = 3;

            // The handler must reset the project object and refresh the controls, so the test
            // checks both, and the water level shows as "0".
            Click(form, "tsmiNew_Click");

            Assert.Equal("NewCase", form.project.Title);
            Assert.Equal("NewCase", Get<TextBox>(form, "txbTitle").Text);
            Assert.Equal("0", Get<TextBox>(form, "txbWLini").Text);
        }

        [Fact]
        public void Open_ShowsEveryValueOfTheFile()
        {
            // The file is expected to map "Vertical,Surface" to boundary index 2, and "Not
            // Modeled" to an unchecked GD box with Ra still shown as 0.3. Exponent values such as
            // 1.0000E-002 should come back as 0.01, and the integer codes in the last columns
            // should come back as combo labels.
            string path = WriteFile("open.vgd",
                "// comment",
                "<Input>",
                "Title,液状化ケース",
                "Boundary Condition,Vertical,Surface",
                "Initial Water Level,1.5",
                "Overburden Pressure,20",
                "Model Rb,1.2",
                "Node R,0,0.1,0.3,1.2",
                "Model Ra,Not Modeled,0.3",
                "GD Mater,True,19.5000,8.0000,1.0000E-002,2.0000E-002,0.4000,5.0000,1,1",
                "LL Mater,True,18.0000,5.0000,1.0000E-004,1.0000E-004,0.3000,10.0000,2,1,20",
                "LL Mater,False,17.0000,12.0000,2.0000E-004,2.0000E-004,0.2500,0.0000,0,0,30",
                "Recording Timing by sec,100,500",
                "Number of Recording by sec,50,60",
                "</Input>");
            Form1 form = NewForm1();
            var proj = new PWPL();

            // LoadInput returns the rejected lines, so an empty list means every line of the file
            // was accepted.
            Assert.Empty(proj.LoadInput(path));
            // Replacing the project does not refresh the window, so UpdateDisp must follow before
            // the controls are read.
            form.project = proj;
            form.UpdateDisp();

            Assert.Equal("液状化ケース", Get<TextBox>(form, "txbTitle").Text);
            Assert.Equal(2, Get<ComboBox>(form, "cmbBoundaryCondition").SelectedIndex);
            Assert.Equal("1.5", Get<TextBox>(form, "txbWLini").Text);
            Assert.Equal("20", Get<TextBox>(form, "txbOverburdenP").Text);
            Assert.Equal("0,0.1,0.3,1.2", Get<TextBox>(form, "txbR").Text);
            Assert.Equal("1.2", Get<TextBox>(form, "txbRb").Text);
            Assert.Equal("0.3", Get<TextBox>(form, "txbRa").Text);
            Assert.False(Get<CheckBox>(form, "chbGDModeled").Checked);
            DataGridViewRow gd = Get<DataGridView>(form, "dgvGD").Rows[0];
            Assert.Equal(new object[] { true, 19.5, 8.0, 0.01, 0.02, 0.4, 5.0, "砂質土", "細粒土" }, gd.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            DataGridView ll = Get<DataGridView>(form, "dgvLL");
            Assert.Equal(new object[] { true, 18.0, 5.0, 0.0001, 0.0001, 0.3, 10.0, "細粒土", "細粒土", 20 }, ll.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(new object[] { false, 17.0, 12.0, 0.0002, 0.0002, 0.25, 0.0, "礫質土", "礫・砂質土", 30 }, ll.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            // Lists are shown joined by ", ", so the file's "100,500" reads "100, 500".
            Assert.Equal("100, 500", Get<TextBox>(form, "txbRecordingTime").Text);
            Assert.Equal("50, 60", Get<TextBox>(form, "txbStepNforRT").Text);
        }

        [Fact]
        public void Save_WritesTheWindowsValues()
        {
            string path = WriteFile("save.vgd");
            Form1 form = NewForm1();
            // A set project path lets the save handler skip the file dialog.
            Set(form, "_projectPath", path);
            Get<TextBox>(form, "txbTitle").Text = "保存テスト";
            Get<ComboBox>(form, "cmbInputMotion").SelectedIndex = 1;
            Get<ComboBox>(form, "cmbBoundaryCondition").SelectedIndex = 1;
            Get<TextBox>(form, "txbWLini").Text = "2.5";
            Get<TextBox>(form, "txbR").Text = "0.5,0,0.2";
            DataGridView ll = Get<DataGridView>(form, "dgvLL");
            // Together with the default layer at depth 10, the end depths are 10, 4 and 6, which
            // must be saved as 4, 6, 10.
            ll.Rows.Add(true, 19, 4, 0.001, 0.002, 0.35, 20, "砂質土", "細粒土", 8);
            ll.Rows.Add(true, 19, 6, 0.001, 0.002, 0.35, 20, null, null, 8); //選ばれていないサクションと透水係数

            Click(form, "tsmiSave_Click");

            var proj = new PWPL();
            proj.LoadInput(path);
            Assert.Equal("保存テスト", proj.Title);
            Assert.Equal("m2.txt", proj.InputMotionFileName);
            Assert.True(proj.BCVertical);
            Assert.False(proj.BCSurface);
            Assert.Equal(2.5, proj.WL_Depth_Ini);
            Assert.Equal(new[] { 0, 0.2, 0.5 }, proj.R_ori);
            Assert.Equal(new[] { 4.0, 6.0, 10.0 }, proj.LLMater.Select(m => m.EndDepth)); //深度順
            // LLMater[1] is the depth-6 row, whose suction cell was left empty, and it is expected
            // to be saved as type 1.
            Assert.Equal(1, proj.LLMater[1].TypeofSaction);
            // The depth-4 row's fifth value, 0.002, becomes kv, and its permeability label becomes
            // TypeofKr 1.
            Assert.Equal(0.002, proj.LLMater[0].kv);
            Assert.Equal(1, proj.LLMater[0].TypeofKr);
            // The file name is built from the title with "-ChangeAccRatio.csv" appended.
            Assert.Equal("保存テスト-ChangeAccRatio.csv", proj.FN_ChangeAccRatio);
        }

        [Fact]
        public void Check_NamesEachWrongEntry()
        {
            Form1 form = NewForm1();
            // The default form must pass; msg is passed as the failure text so that a failing run
            // shows why.
            Assert.True(form.Check(out string msg), msg);

            Get<TextBox>(form, "txbWLini").Text = "x";
            // With Rb at 0.1, radius b is no longer larger than radius a.
            Get<TextBox>(form, "txbRb").Text = "0.1";
            // Column 6 holds FC, and 120 is outside 0 to 100.
            Get<DataGridView>(form, "dgvLL").Rows[0].Cells[6].Value = "120";
            // The recording times decrease, which triggers the message that asks for a larger
            // number than the one on the left.
            Get<TextBox>(form, "txbRecordingTime").Text = "200, 100";
            // Only the first two cells are filled, so row 2 lacks both its depth and its division
            // count.
            Get<DataGridView>(form, "dgvLL").Rows.Add(true, 19); //追加して空のままの行
            // Because depth 5 repeats with 20 between them, the duplicate message shows that every
            // row is compared, not just neighbours.
            foreach (int depth in new[] { 5, 20, 5 }) //隣り合わない同じ深度
                Get<DataGridView>(form, "dgvLL").Rows.Add(true, 18, depth, 0.001, 0.001, 0.3, 0, "砂質土", "礫・砂質土", 10);

            Assert.False(form.Check(out msg));
            Assert.Contains("初期地下水位深度には数字を入力してください。", msg);
            Assert.Contains("半径bは半径aよりも大きな値を入力してください。", msg);
            Assert.Contains("周辺地盤1行目のFCには0～100の数字を入力してください。", msg);
            Assert.Contains("左側の数字よりも大きな数字", msg);
            Assert.Contains("周辺地盤2行目の深度には数字を入力してください。", msg);
            Assert.Contains("周辺地盤2行目の分割数には数字を入力してください。", msg);
            Assert.Contains("周辺地盤の深度に同じ値は入力できません。", msg);
        }

        [Fact]
        public void Check_RejectsNoInputMotionAndNoValidLayer()
        {
            // A bare Form1 is used here; with the motion list cleared, UpdateDisp leaves no motion
            // to select.
            var form = new Form1();
            form.project.InputMotionFiles.Clear();
            form.UpdateDisp();
            // Column 9 is the division count; 0 makes the only layer invalid, so no fully valid
            // row remains.
            Get<DataGridView>(form, "dgvLL").Rows[0].Cells[9].Value = "0";

            Assert.False(form.Check(out string msg));
            Assert.Contains("地震動を選択してください。", msg);
            Assert.Contains("周辺地盤1行目の分割数には正の数字を入力してください。", msg);
            Assert.Contains("周辺地盤にすべて有効な入力がなされた行が存在しません。", msg);
        }

        [Fact]
        public void RemoveLL_RemovesTheSelectedRows()
        {
            Form1 form = NewForm1();
            DataGridView ll = Get<DataGridView>(form, "dgvLL");
            ll.Rows.Add(true, 18, 20, 0.001, 0.001, 0.3, 0, "砂質土", "礫・砂質土", 10);
            ll.Rows.Add(true, 18, 30, 0.001, 0.001, 0.3, 0, "砂質土", "礫・砂質土", 10);
            ll.ClearSelection();
            // Only the depth-20 row is selected. After removal the grid holds the default layer,
            // the depth-30 row and the new-input row.
            ll.Rows[1].Selected = true;

            Click(form, "btnRemoveLL_Click");

            Assert.Equal(3, ll.Rows.Count);
            Assert.Equal(30, ll.Rows[1].Cells[2].Value);
        }

        [Fact]
        public void Close_ClosesTheWindow()
        {
            Form1 form = NewForm1();
            form.Show();
            TextBox title = Get<TextBox>(form, "txbTitle");
            // A WM_KEYDOWN for Ctrl+X aimed at the title box goes through ProcessCmdKey the way a
            // key press would, and the form must stay open afterwards.
            object[] key = { Message.Create(title.Handle, 0x100, (IntPtr)Keys.X, IntPtr.Zero), Keys.Control | Keys.X }; //タイトルで切り取り
            typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(title, key);
            Assert.False(form.IsDisposed);

            Click(form, "tsmiClose_Click");

            // The close handler is expected to dispose the form.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Manual_OpensThePdfBesideTheProgram()
        {
            //xdg-open の代わりに、開かれたファイルを書き留める
            string viewer = WriteFile("xdg-open", "#!/bin/sh", "[ -f \"$1\" ] && echo \"$PWD/$1\" > \"" + Path.Combine(Dir, "opened") + "\"");
            System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the temporary folder first on PATH makes the script run in place of the
            // system opener.
            Environment.SetEnvironmentVariable("PATH", Dir + ":" + path);
            try
            {
                Click(NewForm1(), "tsmiManual_Click");
                // The viewer may run asynchronously, so the test polls up to 100 times at 100 ms,
                // about 10 seconds, for the marker file.
                for (int i = 0; i < 100 && !File.Exists(Path.Combine(Dir, "opened")); i++) System.Threading.Thread.Sleep(100);
            }
            finally
            {
                // PATH is restored even on failure, because later tests share this process.
                Environment.SetEnvironmentVariable("PATH", path);
            }

            string opened = File.ReadAllText(Path.Combine(Dir, "opened")).Trim();
            // The manual is expected in the current directory, and the script records the absolute
            // path it was given.
            Assert.Equal(Path.Combine(Directory.GetCurrentDirectory(), "SMGD_manual.pdf"), opened);
            // A real PDF file starts with the "%PDF" header.
            Assert.StartsWith("%PDF", File.ReadAllText(opened));
        }

        [Fact]
        public void ExecuteSimple_SavesAndStartsTheSolverWithMode0()
        {
            string path = Path.Combine(Dir, "simple.vgd");
            Form1 form = NewForm1();
            // With no project path the execute handler shows a dialog, and WithDialog closes the
            // first visible one.
            WithDialog<Form>(() => Click(form, "btnExecute_Click"), dialog => dialog.Close()); //保存先を選ばずに閉じると何もしない
            Assert.Equal("", Get<string>(form, "_projectPath"));
            Set(form, "_projectPath", path);

            Click(form, "btnExecute_Click");

            // SolverLog waits for one line in calc_smgd.log beside the project; that line holds
            // the project path and the mode argument 0.
            Assert.Equal(new[] { path + " 0" }, SolverLog(1));
            // The project must be saved before the solver starts, so its Title line is already on
            // disk.
            Assert.Equal("Title,NewCase", LineOf(path, "Title"));
        }
    }
}
