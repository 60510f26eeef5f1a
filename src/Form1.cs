/*
 * Main window that edits one PWPL project through its controls and hands it on to saving, loading
 * and the calculation runs. UpdateDisp copies the project into the text boxes, combo boxes and the
 * two grids. Check validates the controls without touching the project, and UpdatePWPL copies them
 * back into the project. The file menu and the run buttons follow the same order: validate, copy
 * controls into the project, make sure a .vgd path exists, then save, start the external
 * calculator, or open a child form with the shared project. The project object, _projectPath and
 * _projectFileName are the state these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace seed16
{
    public partial class Form1 : Form
    {
        private string _softName = "SMGD";
        /// <summary>
        /// Single project edited by this form. Child forms receive this reference when they open.
        /// New and Open replace it with a new object rather than clearing it.
        /// </summary>
        public PWPL project = new PWPL();
        /// <summary>
        /// Full path of the last opened or saved .vgd file. An empty string means no file yet, so
        /// Save falls through to Save As and the run buttons ask for a path.
        /// </summary>
        string _projectPath = "";
        /// <summary>
        /// File name part of _projectPath. It is shown in the caption and offered without its
        /// extension as the default name in Save As.
        /// </summary>
        string _projectFileName = "";

        public Form1()
        {
            InitializeComponent();

            // The drain grid holds exactly one row, built by UpdateDisp. Disabling the new-row
            // placeholder keeps Rows[0] the only row that Check and UpdatePWPL read.
            this.dgvGD.AllowUserToAddRows = false;
            // Numeric columns are right-aligned. The checkbox and combo columns keep the default
            // style.
            dgvcGgamma_sat.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcGDepth.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcGkh.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcGkv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcGRL.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcGFC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvcLgamma_sat.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcLDepth.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcLkh.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcLkv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcLRL.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcLFC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcLDividedN.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Fills the controls from a fresh PWPL, so its defaults replace the designer's initial
            // texts, such as the radius list in txbR.
            UpdateDisp();
        }

        /// <summary>
        /// Starts over with a default project and redraws every control from it.
        /// </summary>
        private void tsmiNew_Click(object sender, EventArgs e)
        {
            project = new PWPL();
            UpdateDisp();
        }

        private void tsmiOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            string startPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            ofd.InitialDirectory = startPath;
            // Each filter is a description and a pattern separated by "|". FilterIndex is 1-based,
            // so it preselects the .vgd entry.
            ofd.Filter = "VGD入力形式 | *.vgd; | 全て | *.*";
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Loads into a separate object and swaps it in only after LoadInput returns. If
                // loading throws, the current project, path and caption stay as they were.
                PWPL proj = new PWPL();
                proj.LoadInput(ofd.FileName);
                project = proj;
                _projectPath = ofd.FileName;
                _projectFileName = System.IO.Path.GetFileName(ofd.FileName);
                UpdateDisp();
            }
            return;
        }

        private void tsmiSave_Click(object sender, EventArgs e)
        {
            // An existing file is overwritten only when UpdatePWPL accepts the inputs. Otherwise
            // the error box is shown and nothing is written. An empty path fails File.Exists, so
            // an unsaved project goes to Save As.
            if (System.IO.File.Exists(_projectPath))
            {
                if (UpdatePWPL())
                {
                    project.SaveProject(_projectPath);
                }
            }
            else
            {
                this.tsmiSaveAs_Click(sender, e);
            }
            return;
        }

        private void tsmiSaveAs_Click(object sender, EventArgs e)
        {
            // Validation comes before the dialog, so invalid inputs never reach the file chooser.
            if (UpdatePWPL())
            {
                SaveFileDialog sfd = new SaveFileDialog();
                // Starts in the folder of the last file if that folder still exists, otherwise in
                // the executable's folder.
                if (_projectPath != "")
                {
                    if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(_projectPath)))
                    {
                        sfd.InitialDirectory = System.IO.Path.GetDirectoryName(_projectPath);
                    }
                    else
                    {
                        string startPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                        sfd.InitialDirectory = startPath;
                    }
                }
                else
                {
                    string startPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                    sfd.InitialDirectory = startPath;
                }

                if (_projectFileName != "")
                {
                    sfd.FileName = System.IO.Path.GetFileNameWithoutExtension(_projectFileName);
                }
                sfd.Filter = "VGD入力形式 | *.vgd; | 全て | *.*";
                sfd.FilterIndex = 1;
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // A name typed without an extension gets ".vgd". For example, "case1" is saved
                    // as "case1.vgd", while "case1.txt" is kept as typed.
                    if (System.IO.Path.GetExtension(sfd.FileName) == "")
                    {
                        _projectPath = sfd.FileName + ".vgd";
                    }
                    else
                    {
                        _projectPath = sfd.FileName;
                    }

                    project.SaveProject(_projectPath);
                    _projectFileName = System.IO.Path.GetFileName(_projectPath);
                    // Refreshes the caption with the new file name. It also redraws every control
                    // from the project, so normalisations made by UpdatePWPL become visible, such
                    // as the sorted radius list.
                    UpdateDisp();
                }
            }
            return;
        }

        private void tsmiClose_Click(object sender, EventArgs e)
        {
            this.Close();
            return;
        }

        private void tsmiManual_Click(object sender, EventArgs e)
        {
            // The manual is looked up relative to the current working directory. On Unix-like
            // platforms it is opened through xdg-open. Elsewhere, Process.Start with just the file
            // name lets the shell's file association open it.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "SMGD_manual.pdf");  //Monoでは関連付けで開けない
            }
            else
            {
                Process.Start("SMGD_manual.pdf");
            }
            return;
        }


        private void btnRemoveLL_Click(object sender, EventArgs e)
        {
            // Only whole selected rows appear in SelectedRows, that is, rows picked by their
            // header. The trailing placeholder row cannot be removed, so it is skipped.
            foreach (DataGridViewRow dgvr in dgvLL.SelectedRows)
            {
                if (dgvr.IsNewRow == false)
                {
                    dgvLL.Rows.Remove(dgvr);
                }
            }
            return;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            string errmsg;
            // Only reports the validation result; the project is not changed.
            if (Check(out errmsg) == false)
            {
                MessageBox.Show(errmsg, "入力を修正してください", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("入力は適切でした", "入力は適切", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rewrites every control from the project. Unsaved edits in the controls are lost, so call
        /// it only after UpdatePWPL or when loading a new project.
        /// </summary>
        public void UpdateDisp()
        {
            this.Text = _softName + " - " + _projectFileName;
            txbTitle.Text = project.Title;

            cmbInputMotion.Items.Clear();
            foreach (InputMotionFileInfo mfi in project.InputMotionFiles)
            {
                cmbInputMotion.Items.Add(mfi.FileName + " " + mfi.Title);
            }
            if (cmbInputMotion.Items.Count > project.InputMotionFileIndex)
            {
                cmbInputMotion.SelectedIndex = project.InputMotionFileIndex;
            }

            // The two flags map onto the three combo items: surface only is 0, vertical only is 1,
            // both is 2. Neither flag set clears the selection, which Check rejects.
            if (project.BCSurface == true && project.BCVertical == false)
            {
                cmbBoundaryCondition.SelectedIndex = 0;
            }
            else if (project.BCSurface == false && project.BCVertical == true)
            {
                cmbBoundaryCondition.SelectedIndex = 1;
            }
            else if (project.BCSurface == true && project.BCVertical == true)
            {
                cmbBoundaryCondition.SelectedIndex = 2;
            }
            else
            {
                cmbBoundaryCondition.SelectedIndex = -1;
            }

            txbWLini.Text = project.WL_Depth_Ini.ToString();
            txbOverburdenP.Text = project.OverburdenP.ToString();

            //Ｒ
            string strR = "";
            // Joins the radii with plain commas. For example, [0, 0.05, 0.1] becomes "0,0.05,0.1",
            // which UpdatePWPL splits again on commas.
            if (project.R_ori.Count > 0)
            {
                strR = project.R_ori[0].ToString();
            }
            for (int i = 1; i < project.R_ori.Count; i++)
            {
                strR += "," + project.R_ori[i].ToString();
            }
            txbR.Text = strR;
            txbRb.Text = project.Rb.ToString();
            txbRa.Text = project.Ra.ToString();
            chbGDModeled.Checked = project.GDModeled;

            // The single drain row follows the designer's column order: liquefaction, unit weight,
            // depth (GDHeight), kh, kv, RL, FC, suction type, permeability type. Both combo cells
            // start at their first item and are overwritten below for other codes.
            Material matGD = project.GDMater;
            this.dgvGD.Rows.Clear();
            this.dgvGD.Rows.Add(matGD.Liquefaction, matGD.gamma_sat, project.GDHeight,
                    matGD.kh, matGD.kv, matGD.RL0, matGD.FC, "礫質土", "礫・砂質土");
            // Suction code 1 selects the second item and code 2 the third. Any other code keeps
            // the first item.
            if (matGD.TypeofSaction == 1)
            {
                dgvGD.Rows[0].Cells[7].Value = "砂質土";
            }
            else if (matGD.TypeofSaction == 2)
            {
                dgvGD.Rows[0].Cells[7].Value = "細粒土";
            }

            // Permeability code 1 selects the second item. Any other code keeps the first.
            if (matGD.TypeofKr == 1)
            {
                dgvGD.Rows[0].Cells[8].Value = "細粒土";
            }

            // One row per ground layer, with EndDepth in the depth column and DivN in the last
            // column. The branches pick the combo texts: suction 0 gives the first item, 1 the
            // second, anything else the third; permeability 0 gives the first item, anything else
            // the second.
            this.dgvLL.Rows.Clear();
            foreach (Material mat in project.LLMater)
            {
                if (mat.TypeofSaction == 0)  //サクションの違い
                {
                    if (mat.TypeofKr == 0)
                    {
                        this.dgvLL.Rows.Add(mat.Liquefaction, mat.gamma_sat, mat.EndDepth, mat.kh, mat.kv, mat.RL0, mat.FC,
                                "礫質土", "礫・砂質土", mat.DivN);
                    }
                    else
                    {
                        this.dgvLL.Rows.Add(mat.Liquefaction, mat.gamma_sat, mat.EndDepth, mat.kh, mat.kv, mat.RL0, mat.FC,
                                "礫質土", "細粒土", mat.DivN);
                    }
                }
                else if (mat.TypeofSaction == 1)
                {
                    if (mat.TypeofKr == 0)
                    {
                        this.dgvLL.Rows.Add(mat.Liquefaction, mat.gamma_sat, mat.EndDepth, mat.kh, mat.kv, mat.RL0, mat.FC,
                        "砂質土", "礫・砂質土", mat.DivN);
                    }
                    else
                    {
                        this.dgvLL.Rows.Add(mat.Liquefaction, mat.gamma_sat, mat.EndDepth, mat.kh, mat.kv, mat.RL0, mat.FC,
                        "砂質土", "細粒土", mat.DivN);
                    }
                }
                else
                {
                    if (mat.TypeofKr == 0)
                    {
                        this.dgvLL.Rows.Add(mat.Liquefaction, mat.gamma_sat, mat.EndDepth, mat.kh, mat.kv, mat.RL0, mat.FC,
                        "細粒土", "礫・砂質土", mat.DivN);
                    }
                    else
                    {
                        this.dgvLL.Rows.Add(mat.Liquefaction, mat.gamma_sat, mat.EndDepth, mat.kh, mat.kv, mat.RL0, mat.FC,
                        "細粒土", "細粒土", mat.DivN);
                    }
                }  //サクションの違い  
            }

            // Times are joined with ", ". UpdatePWPL trims each piece, so the extra space does not
            // matter when reading them back.
            this.txbRecordingTime.Text = "";
            if (project.RecordingTime.Count > 0)
            {
                txbRecordingTime.Text = project.RecordingTime[0].ToString();
            }
            for (int i = 1; i < project.RecordingTime.Count; i++)
            {
                txbRecordingTime.Text += ", " + project.RecordingTime[i].ToString();
            }

            this.txbStepNforRT.Text = "";
            if (project.StepNforRT.Count > 0)
            {
                txbStepNforRT.Text = project.StepNforRT[0].ToString();
            }
            for (int i = 1; i < project.StepNforRT.Count; i++)
            {
                txbStepNforRT.Text += ", " + project.StepNforRT[i].ToString();
            }
        }
        /// <summary>
        /// Lighter refresh used after the settings dialog. It rebuilds only the motion list, so
        /// edits in the other controls survive.
        /// </summary>
        public void UpdateDispAfterChangingSeismicSettings()
        {
            cmbInputMotion.Items.Clear();
            foreach (InputMotionFileInfo mfi in project.InputMotionFiles)
            {
                cmbInputMotion.Items.Add(mfi.FileName + " " + mfi.Title);
            }
            if (cmbInputMotion.Items.Count > project.InputMotionFileIndex)
            {
                cmbInputMotion.SelectedIndex = project.InputMotionFileIndex;
            }
        }

        /// <summary>
        /// Copies the controls into the project. With flg_check false, validation is skipped, and a
        /// malformed field then makes the Parse calls below throw. It returns false only when
        /// validation fails; otherwise every field has been written and it returns true.
        /// </summary>
        public bool UpdatePWPL(bool flg_check = true)
        {
            string errmsg;
            if (flg_check)
            {
                if (Check(out errmsg) == false)
                {
                    MessageBox.Show(errmsg, "入力を修正してください", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            project.Title = txbTitle.Text;
            //加速度波形
            project.InputMotionFileIndex = cmbInputMotion.SelectedIndex;
            // The combo items mirror InputMotionFiles as of the last rebuild, so the selected
            // index picks the matching file entry.
            project.InputMotionFileName = project.InputMotionFiles[project.InputMotionFileIndex].FileName;
            
            // Any selection other than 0 to 2 leaves both boundary flags as they were.
            if (cmbBoundaryCondition.SelectedIndex == 2)
            {
                project.BCSurface = true;
                project.BCVertical = true;
            }
            else if (cmbBoundaryCondition.SelectedIndex == 1)
            {
                project.BCSurface = false;
                project.BCVertical = true;
            }
            else if (cmbBoundaryCondition.SelectedIndex == 0)
            {
                project.BCSurface = true;
                project.BCVertical = false;
            }
            // These use double.Parse with the current culture, which matches double.TryParse in
            // Check.
            project.WL_Depth_Ini = double.Parse(txbWLini.Text);
            project.OverburdenP = double.Parse(txbOverburdenP.Text);
            project.R_ori.Clear();
            // Entries that do not parse, or are negative, are dropped without a message.
            // Duplicates are kept. For example, "0.3,abc,-1,0.1,0.1" becomes [0.1, 0.1, 0.3] after
            // the sort.
            foreach (string r in txbR.Text.Split(','))  //カンマで区切って、
            {
                double temp;
                if (double.TryParse(r, out temp))  //文字⇒数値. 変換したのが　ｔｅｍｐ　に入る
                {
                    if (temp >= 0)
                    {
                        project.R_ori.Add(temp);
                    }
                }
            }
            project.R_ori.Sort();  //昇順にソート
            project.Rb = double.Parse(txbRb.Text);
            project.Ra = double.Parse(txbRa.Text);
            project.GDModeled = chbGDModeled.Checked;
            // A zero drain radius turns modelling off whatever the checkbox says. The checkbox
            // shows this only on the next UpdateDisp.
            if (project.Ra == 0)
            {
                project.GDModeled = false;
            }

            //グラベルドレーン
            project.GDMater.Liquefaction = bool.Parse(dgvGD.Rows[0].Cells[0].Value.ToString());
            project.GDMater.gamma_sat = double.Parse(dgvGD.Rows[0].Cells[1].Value.ToString());
            project.GDHeight = double.Parse(dgvGD.Rows[0].Cells[2].Value.ToString());
            // Permeabilities are parsed as decimal with the invariant culture and
            // NumberStyles.Any, which accepts exponent forms such as "1E-05", and then converted
            // to double. Check uses the same parse for kh and kv.
            project.GDMater.kh = decimal.ToDouble(Decimal.Parse(dgvGD.Rows[0].Cells[3].Value.ToString(), System.Globalization.NumberStyles.Any,
               System.Globalization.CultureInfo.InvariantCulture));
            project.GDMater.kv = decimal.ToDouble(Decimal.Parse(dgvGD.Rows[0].Cells[4].Value.ToString(), System.Globalization.NumberStyles.Any,
               System.Globalization.CultureInfo.InvariantCulture));
            project.GDMater.RL0 = double.Parse(dgvGD.Rows[0].Cells[5].Value.ToString());
            project.GDMater.FC = double.Parse(dgvGD.Rows[0].Cells[6].Value.ToString());
            // The combo text is mapped back to the codes UpdateDisp displays. Text that matches no
            // item leaves the previous code in place.
            if (dgvGD.Rows[0].Cells[7].Value.ToString() == "礫質土")
            {
                project.GDMater.TypeofSaction = 0;
            }
            else if (dgvGD.Rows[0].Cells[7].Value.ToString() == "砂質土")
            {
                project.GDMater.TypeofSaction = 1;
            }
            else if (dgvGD.Rows[0].Cells[7].Value.ToString() == "細粒土")
            {
                project.GDMater.TypeofSaction = 2;
            }

            if (dgvGD.Rows[0].Cells[8].Value.ToString() == "礫・砂質土")
            {
                project.GDMater.TypeofKr = 0;
            }
            else if (dgvGD.Rows[0].Cells[8].Value.ToString() == "細粒土")
            {
                project.GDMater.TypeofKr = 1;
            }

            //周辺地盤
            project.LLMater.Clear();
            // Rows.Count - 1 leaves out the placeholder row that dgvLL keeps at the end, because
            // it still allows adding rows.
            for (int i = 0; i < dgvLL.Rows.Count - 1; i++) //新規入力行は飛ばす
            {
                Material mat = new Material();
                // The checkbox of a row whose box was never touched holds null and is read as not
                // liquefiable.
                if (dgvLL.Rows[i].Cells[0].Value == null)
                {
                    mat.Liquefaction = false;
                }
                else
                {
                    mat.Liquefaction = bool.Parse(dgvLL.Rows[i].Cells[0].Value.ToString());
                }

                mat.gamma_sat = double.Parse(dgvLL.Rows[i].Cells[1].Value.ToString());
                mat.EndDepth = double.Parse(dgvLL.Rows[i].Cells[2].Value.ToString());
                mat.kh = decimal.ToDouble(Decimal.Parse(dgvLL.Rows[i].Cells[3].Value.ToString(), System.Globalization.NumberStyles.Any,
                    System.Globalization.CultureInfo.InvariantCulture));
                mat.kv = decimal.ToDouble(Decimal.Parse(dgvLL.Rows[i].Cells[4].Value.ToString(), System.Globalization.NumberStyles.Any,
                    System.Globalization.CultureInfo.InvariantCulture));
                mat.RL0 = double.Parse(dgvLL.Rows[i].Cells[5].Value.ToString());
                mat.FC = double.Parse(dgvLL.Rows[i].Cells[6].Value.ToString());
                // The combo cells are read with ?. so an empty combo matches no branch and the
                // Material keeps its own default code.
                if (dgvLL.Rows[i].Cells[7].Value?.ToString() == "礫質土")
                {
                    mat.TypeofSaction = 0;
                }
                else if (dgvLL.Rows[i].Cells[7].Value?.ToString() == "砂質土")
                {
                    mat.TypeofSaction = 1;
                }
                else if (dgvLL.Rows[i].Cells[7].Value?.ToString() == "細粒土")
                {
                    mat.TypeofSaction = 2;
                }

                if (dgvLL.Rows[i].Cells[8].Value?.ToString() == "礫・砂質土")
                {
                    mat.TypeofKr = 0;
                }
                else if (dgvLL.Rows[i].Cells[8].Value?.ToString() == "細粒土")
                {
                    mat.TypeofKr = 1;
                }

                mat.DivN = int.Parse(dgvLL.Rows[i].Cells[9].Value.ToString());
                project.LLMater.Add(mat);
            }
            // Rows can be entered in any order. Sorting happens only after every row has been
            // added.
            project.SortLiquefactionLayer(); //深度順に入力した物性をソート
            //保存時刻
            project.RecordingTime.Clear();
            // Blank pieces are skipped after trimming. For example, "200, 400,,1000" yields [200,
            // 400, 1000].
            string[] sptemp = txbRecordingTime.Text.Split(',');
            for (int i = 0; i < sptemp.Length; i++)
            {
                sptemp[i] = sptemp[i].Trim();
                if (sptemp[i] != "")
                {
                    project.RecordingTime.Add(double.Parse(sptemp[i]));
                }
            }

            project.StepNforRT.Clear();
            sptemp = txbStepNforRT.Text.Split(',');
            for (int i = 0; i < sptemp.Length; i++)
            {
                sptemp[i] = sptemp[i].Trim();
                if (sptemp[i] != "")
                {
                    project.StepNforRT.Add(int.Parse(sptemp[i]));
                }
            }
            // Output names follow the title on every sync. For example, the title "NewCase" gives
            // "NewCase-ChangeAccRatio.csv" and "NewCase-ChangeRadius.csv".
            project.FN_ChangeAccRatio = project.Title + "-ChangeAccRatio.csv";
            project.FN_ChangeRadius = project.Title + "-ChangeRadius.csv";

            return true;
        }

        /// <summary>
        /// Reads only the controls and collects every problem found into one message string, with
        /// no separators. It returns true only when that string stays empty.
        /// </summary>
        public bool Check(out string errormessage)
        {
            errormessage = "";
            //境界条件
            if (cmbBoundaryCondition.SelectedIndex < 0 | cmbBoundaryCondition.SelectedIndex > cmbBoundaryCondition.Items.Count)
            {
                errormessage += "境界条件を選択してください。";
            }

            // Only the parse result matters for these two fields; the value itself is not
            // range-checked.
            double temp;
            //初期地下水位
            if (!double.TryParse(txbWLini.Text, out temp))
            {
                errormessage += "初期地下水位深度には数字を入力してください。";
            }
            //上載圧
            if (!double.TryParse(txbOverburdenP.Text, out temp))
            {
                errormessage += "上載圧には数字を入力してください。";
            }

            //地震動
            if (cmbInputMotion.SelectedIndex < 0 | cmbInputMotion.SelectedIndex >= cmbInputMotion.Items.Count)
            {
                errormessage += "地震動を選択してください。";
            }

            double Rb, Ra;
            // Each radius is checked on its own: b must parse and be above 0, and a must parse and
            // not be negative.
            if (!double.TryParse(txbRb.Text, out Rb))
            {
                errormessage += "半径bには数字を入力してください。";
            }
            else if (Rb <= 0)
            {
                errormessage += "半径bには半径aよりも大きな値を入力してください。";
            }
            if (!double.TryParse(txbRa.Text, out Ra))
            {
                errormessage += "半径aには数字を入力してください。";
            }
            else if (Ra < 0)
            {
                errormessage += "半径aには正の値を入力してください。";
            }

            // Both radii are parsed again so that a is compared with b only when both are numeric.
            // The requirement a < b applies only when the drain is modelled or the boundary
            // selection is above 0. For example, a = 0.2 and b = 0.4 passes, while 0.4 and 0.4
            // fails.
            if ((double.TryParse(txbRa.Text, out Ra)) & (double.TryParse(txbRb.Text, out Rb)))
            {
                if ((chbGDModeled.Checked) | (cmbBoundaryCondition.SelectedIndex > 0))
                {
                    if (Ra >= Rb)
                    {
                        errormessage += "半径bは半径aよりも大きな値を入力してください。";
                    }
                }
            }

            double dbltemp;
            // The drain's unit weight and depth are parsed with the invariant culture and
            // NumberStyles.Any. RL and FC below use the current culture's default number style.
            if (!double.TryParse(dgvGD.Rows[0].Cells[1].Value.ToString(),
                System.Globalization.NumberStyles.Any,
                System.Globalization.CultureInfo.InvariantCulture, out dbltemp))
            {
                errormessage += "グラベルドレーンの単重には数字を入力してください。";
            }
            else if (dbltemp <= 9.8)
            {
                errormessage += "グラベルドレーンの単重には9.8より大きな数字を入力してください。";
            }

            if (!double.TryParse(dgvGD.Rows[0].Cells[2].Value.ToString(),
                System.Globalization.NumberStyles.Any,
                System.Globalization.CultureInfo.InvariantCulture, out dbltemp))
            {
                errormessage += "ドレーンの深度には数字を入力してください。";
            }
            else if (dbltemp <= 0)
            {
                errormessage += "ドレーンの深度には正の数字を入力してください。";
            }

            int inttemp = 0;
            if (!Decimal.TryParse(dgvGD.Rows[0].Cells[3].Value.ToString(), System.Globalization.NumberStyles.Any,
                System.Globalization.CultureInfo.InvariantCulture, out decimal decmltemp))
            {
                errormessage += "グラベルドレーンのkhには数字を入力してください。";
            }
            else if (decmltemp <= 0)
            {
                errormessage += "グラベルドレーンのkhには正の数字を入力してください。";
            }

            if (!Decimal.TryParse(dgvGD.Rows[0].Cells[4].Value.ToString(), System.Globalization.NumberStyles.Any,
                System.Globalization.CultureInfo.InvariantCulture, out decmltemp))
            {
                errormessage += "グラベルドレーンのkvには数字を入力してください。";
            }
            else if (decmltemp <= 0)
            {
                errormessage += "グラベルドレーンのkvには正の数字を入力してください。";
            }

            if (!double.TryParse(dgvGD.Rows[0].Cells[5].Value.ToString(), out dbltemp))
            {
                errormessage += "グラベルドレーンのRLには数字を入力してください。";
            }
            else if (dbltemp <= 0)
            {
                errormessage += "グラベルドレーンのRLには正の数字を入力してください。";
            }

            // FC is accepted in the closed range 0 to 100, so both 0 and 100 pass.
            if (!double.TryParse(dgvGD.Rows[0].Cells[6].Value.ToString(), out dbltemp))
            {
                errormessage += "グラベルドレーンのFCには数字を入力してください。";
            }
            else
            {
                if (dbltemp < 0 || dbltemp > 100)
                {
                    errormessage += "グラベルドレーンのFCには0～100の数字を入力してください。";
                }
            }

            //周辺地盤
            bool[] flg_valid = new bool[this.dgvLL.Rows.Count];
            int valid_num = 0;
            for (int i = 0; i < this.dgvLL.Rows.Count - 1; i++)
            {
                // Records the message length before this row's checks. The row counts as valid
                // only if none of its checks added text.
                int len = errormessage.Length;
                if (!decimal.TryParse(dgvLL.Rows[i].Cells[1].Value?.ToString(), out decmltemp))
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目の単重には数字を入力してください。";
                }
                else if (decmltemp <= (decimal)9.8)
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目の単重には9.9より大きな数字を入力してください。";
                }

                if (!decimal.TryParse(dgvLL.Rows[i].Cells[2].Value?.ToString(), out decmltemp))
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目の深度には数字を入力してください。";
                }
                else if (decmltemp <= 0)
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目の深度には正の数字を入力してください。";
                }

                if (!decimal.TryParse(dgvLL.Rows[i].Cells[3].Value?.ToString(), System.Globalization.NumberStyles.Any,
                        System.Globalization.CultureInfo.InvariantCulture, out decmltemp))
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目のkhには数字を入力してください。";
                }
                else if (decmltemp <= 0)
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目のkhには正の数字を入力してください。";
                }

                if (!decimal.TryParse(dgvLL.Rows[i].Cells[4].Value?.ToString(), System.Globalization.NumberStyles.Any,
                        System.Globalization.CultureInfo.InvariantCulture, out decmltemp))
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目のkvには数字を入力してください。";
                }
                else if (decmltemp <= 0)
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目のkvには正の数字を入力してください。";
                }

                if (!double.TryParse(dgvLL.Rows[i].Cells[5].Value?.ToString(), out dbltemp))
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目のRLには数字を入力してください。";
                }
                else if (dbltemp <= 0)
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目のRLには正の数字を入力してください。";
                }

                if (!double.TryParse(dgvLL.Rows[i].Cells[6].Value?.ToString(), out dbltemp))
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目のFCには数字を入力してください。";
                }
                else
                {
                    if (dbltemp < 0 || dbltemp > 100)
                    {
                        errormessage += "周辺地盤" + (i + 1).ToString() + "行目のFCには0～100の数字を入力してください。";
                    }
                }

                if (!int.TryParse(dgvLL.Rows[i].Cells[9].Value?.ToString(), out inttemp))
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目の分割数には数字を入力してください。";
                }
                else if (inttemp <= 0)
                {
                    errormessage += "周辺地盤" + (i + 1).ToString() + "行目の分割数には正の数字を入力してください。";
                }

                if (errormessage.Length == len)
                {
                    flg_valid[i] = true;
                    valid_num += 1;
                }
                else
                {
                    flg_valid[i] = false;
                }
            }
            // At least one row must pass every check. The duplicate-depth scan compares each pair
            // of valid rows and adds one message per equal pair. For example, depths 5, 10, 5
            // match rows 1 and 3 once.
            if (valid_num == 0)
            {
                errormessage += "周辺地盤にすべて有効な入力がなされた行が存在しません。";
            }
            else if (valid_num > 1)
            {
                for (int i = 0; i < flg_valid.Length - 1; i++)  //i行とその後のj行の比較なので、iはflg_valid.Length - 1まで
                {
                    for (int j = i + 1; j < flg_valid.Length; j++)  //行は深度順とは限らない
                    {
                        if (flg_valid[i] & flg_valid[j])
                        {
                            double temp1 = double.Parse(dgvLL.Rows[i].Cells[2].Value.ToString());
                            double temp2 = double.Parse(dgvLL.Rows[j].Cells[2].Value.ToString());
                            if (temp1 == temp2)
                            {
                                errormessage += "周辺地盤の深度に同じ値は入力できません。";
                            }
                        }
                    }
                }
            }

            //保存
            string[] recS = txbRecordingTime.Text.Split(',');
            // Recording times must be positive and strictly increasing. pre_tmp starts at 0, so
            // the first time must be above 0. For example, "200,400,300" adds a message at 300.
            double pre_tmp = 0;
            for (int i = 0; i < recS.Length; i++)
            {
                recS[i] = recS[i].Trim();
                if (recS[i] != "")
                {
                    if (!double.TryParse(recS[i], out dbltemp))
                    {
                        errormessage += "時間を直接指定の時間(sec)には，カンマ区切りで数字を入力してください。";
                    }
                    else if (dbltemp <= pre_tmp)
                    {
                        errormessage += "時間を直接指定の時間(sec)には，正で左側の数字よりも大きな数字を入力してください。";
                    }
                    pre_tmp = dbltemp;
                }
            }

            // Step counts need only be positive integers. Neither their order nor their count is
            // compared with the recording times.
            recS = txbStepNforRT.Text.Split(',');
            for (int i = 0; i < recS.Length; i++)
            {
                recS[i] = recS[i].Trim();
                if (recS[i] != "")
                {
                    if (!int.TryParse(recS[i], out inttemp))
                    {
                        errormessage += "時間を直接指定の分割数には，カンマ区切りで数字を入力してください。";
                    }
                    else if (inttemp <= 0)
                    {
                        errormessage += "時間を直接指定の分割数には，正の数字を入力してください。";
                    }
                }
            }


            return errormessage.Length == 0;
        }

        #region クリック
        /// <summary>
        /// Simple run: validates, syncs the project, makes sure a .vgd path exists, saves to it,
        /// then starts the external calc_smgd program with the quoted path and mode argument 0.
        /// Cancelling the file dialog returns before anything is saved or started.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            string errmsg;
            if (Check(out errmsg))
            {
                // Check has already passed, so the second validation inside UpdatePWPL finds
                // nothing to report.
                UpdatePWPL();
                if (_projectPath == "")
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    string startPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                    sfd.InitialDirectory = startPath;
                    sfd.Filter = "VGD入力形式 | *.vgd; | 全て | *.*";
                    sfd.FilterIndex = 1;
                    if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (System.IO.Path.GetExtension(sfd.FileName) == "")
                        {
                            _projectPath = sfd.FileName + ".vgd";
                        }
                        else
                        {
                            _projectPath = sfd.FileName;
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                _projectFileName = System.IO.Path.GetFileName(_projectPath);
                project.SaveProject(_projectPath);

                // The quotes keep a path containing spaces as one argument. Process.Start returns
                // once the program is launched, without waiting for it to finish.
                Process.Start("calc_smgd", "\"" + _projectPath + "\" 0");
            }
            else
            {
                MessageBox.Show(errmsg, "入力を修正してください", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acceleration-ratio run: same validation, sync and path selection as the simple run, but
        /// nothing is saved here. The path and the live project go to a modal child form.
        /// </summary>
        private void btnExcuteAcc_Click(object sender, EventArgs e)
        {
            string errmsg;
            if (Check(out errmsg))
            {
                UpdatePWPL();
                if (_projectPath == "")
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    string startPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                    sfd.InitialDirectory = startPath;
                    sfd.Filter = "VGD入力形式 | *.vgd; | 全て | *.*";
                    sfd.FilterIndex = 1;
                    if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (System.IO.Path.GetExtension(sfd.FileName) == "")
                        {
                            _projectPath = sfd.FileName + ".vgd";
                        }
                        else
                        {
                            _projectPath = sfd.FileName;
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                _projectFileName = System.IO.Path.GetFileName(_projectPath);

                frmChangeAccRatio frm = new frmChangeAccRatio(_projectPath);
                frm.SetParams(project);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show(errmsg, "入力を修正してください", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Radius-change run: same validation and path selection. The modal child form receives the
        /// path and the live project.
        /// </summary>
        private void btnExecuteRadius_Click(object sender, EventArgs e)
        {
            string errmsg;
            if (Check(out errmsg))
            {
                UpdatePWPL();
                if (_projectPath == "")
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    string startPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                    sfd.InitialDirectory = startPath;
                    sfd.Filter = "VGD入力形式 | *.vgd; | 全て | *.*";
                    sfd.FilterIndex = 1;
                    if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (System.IO.Path.GetExtension(sfd.FileName) == "")
                        {
                            _projectPath = sfd.FileName + ".vgd";
                        }
                        else
                        {
                            _projectPath = sfd.FileName;
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                frmChangeRadius frm = new frmChangeRadius(_projectPath);
                frm.SetParams(project);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show(errmsg, "入力を修正してください", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Batch run: needs no file path. The modal child form gets the synced project only.
        /// </summary>
        private void btnExcuteSeries_Click(object sender, EventArgs e)
        {
            string errmsg;
            if (Check(out errmsg))
            {
                UpdatePWPL();

                frmExecuteSeries frm = new frmExecuteSeries(project);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show(errmsg, "入力を修正してください", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// The settings form edits the shared project directly. Afterwards only the motion list is
        /// rebuilt, so other unsaved control edits stay.
        /// </summary>
        private void tsmiSetting_Click(object sender, EventArgs e)
        {
            frmOption frm = new frmOption();
            frm.SetParams(project);
            frm.ShowDialog();
            UpdateDispAfterChangingSeismicSettings();
        }

        /// <summary>
        /// Draws 1-based row numbers in the ground grid's row headers, matching the row numbers in
        /// Check's messages. Column headers have RowIndex -1 and data cells have ColumnIndex of 0
        /// or more, so both keep the default painting.
        /// </summary>
        private void dgvLL_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // The default header is painted first so the number is drawn over its background
                // and border.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                Rectangle rectCol0Head = e.CellBounds;
                // Shrinks the text area by 2 pixels on each side so the right-aligned number keeps
                // clear of the border.
                rectCol0Head.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.CellStyle.Font, rectCol0Head,
                    e.CellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                // Marks the cell as painted so the grid does not draw its own header content over
                // the number.
                e.Handled = true;
            }
        }

    }
}
