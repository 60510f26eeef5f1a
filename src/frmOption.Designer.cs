namespace seed16
{
    partial class frmOption
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInputMotion = new System.Windows.Forms.Label();
            this.cmbInputMotion = new System.Windows.Forms.ComboBox();
            this.lblAFTime = new System.Windows.Forms.Label();
            this.txbAFTime = new System.Windows.Forms.TextBox();
            this.lblAFAcc = new System.Windows.Forms.Label();
            this.txbAFAcc = new System.Windows.Forms.TextBox();
            this.lblGenerationAccMin = new System.Windows.Forms.Label();
            this.txbGenerationAccMin = new System.Windows.Forms.TextBox();
            this.lblAcc_Duration = new System.Windows.Forms.Label();
            this.txbAcc_Duration = new System.Windows.Forms.TextBox();
            this.chbDuration_Original = new System.Windows.Forms.CheckBox();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.cmbEndTime = new System.Windows.Forms.ComboBox();
            this.lblAssignedEndTime = new System.Windows.Forms.Label();
            this.txbAssignedEndTime = new System.Windows.Forms.TextBox();
            this.chbLinSpaceDepth = new System.Windows.Forms.CheckBox();
            this.lblLinSpaceDepthDevidedN = new System.Windows.Forms.Label();
            this.txbLinSpaceDepthDevidedN = new System.Windows.Forms.TextBox();
            this.lblAssignDepth = new System.Windows.Forms.Label();
            this.txbAssignDepth = new System.Windows.Forms.TextBox();
            this.lblRRepresent = new System.Windows.Forms.Label();
            this.chbCenter = new System.Windows.Forms.CheckBox();
            this.chbGravelEnd = new System.Windows.Forms.CheckBox();
            this.chbLiqCenter = new System.Windows.Forms.CheckBox();
            this.chbLiqEnd = new System.Windows.Forms.CheckBox();
            this.chbGravelAve = new System.Windows.Forms.CheckBox();
            this.chbLiqAve = new System.Windows.Forms.CheckBox();
            this.lblRecordingTimingType = new System.Windows.Forms.Label();
            this.cmbRecordingTimingType = new System.Windows.Forms.ComboBox();
            this.lblRecordingTd = new System.Windows.Forms.Label();
            this.txbRecordingTd = new System.Windows.Forms.TextBox();
            this.lblStepNforRTd = new System.Windows.Forms.Label();
            this.txbStepNforRTd = new System.Windows.Forms.TextBox();
            this.lblgamma_w = new System.Windows.Forms.Label();
            this.txbgamma_w = new System.Windows.Forms.TextBox();
            this.lblcoef_rd = new System.Windows.Forms.Label();
            this.txbcoef_rd = new System.Windows.Forms.TextBox();
            this.chbrd_ru = new System.Windows.Forms.CheckBox();
            this.lblrd_ru_c = new System.Windows.Forms.Label();
            this.txbrd_ru_c = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInputMotion
            // 
            this.lblInputMotion.AutoSize = true;
            this.lblInputMotion.Location = new System.Drawing.Point(20, 15);
            this.lblInputMotion.Name = "lblInputMotion";
            this.lblInputMotion.Size = new System.Drawing.Size(37, 12);
            this.lblInputMotion.TabIndex = 0;
            this.lblInputMotion.Text = "地震動";
            // 
            // cmbInputMotion
            // 
            this.cmbInputMotion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputMotion.FormattingEnabled = true;
            this.cmbInputMotion.Location = new System.Drawing.Point(160, 12);
            this.cmbInputMotion.Name = "cmbInputMotion";
            this.cmbInputMotion.Size = new System.Drawing.Size(200, 20);
            this.cmbInputMotion.TabIndex = 1;
            // 
            // lblAFTime
            // 
            this.lblAFTime.AutoSize = true;
            this.lblAFTime.Location = new System.Drawing.Point(20, 42);
            this.lblAFTime.Name = "lblAFTime";
            this.lblAFTime.Size = new System.Drawing.Size(73, 12);
            this.lblAFTime.TabIndex = 2;
            this.lblAFTime.Text = "時間軸の倍率";
            // 
            // txbAFTime
            // 
            this.txbAFTime.Location = new System.Drawing.Point(160, 39);
            this.txbAFTime.Name = "txbAFTime";
            this.txbAFTime.Size = new System.Drawing.Size(100, 19);
            this.txbAFTime.TabIndex = 3;
            this.txbAFTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAFAcc
            // 
            this.lblAFAcc.AutoSize = true;
            this.lblAFAcc.Location = new System.Drawing.Point(20, 69);
            this.lblAFAcc.Name = "lblAFAcc";
            this.lblAFAcc.Size = new System.Drawing.Size(73, 12);
            this.lblAFAcc.TabIndex = 4;
            this.lblAFAcc.Text = "加速度の倍率";
            // 
            // txbAFAcc
            // 
            this.txbAFAcc.Location = new System.Drawing.Point(160, 66);
            this.txbAFAcc.Name = "txbAFAcc";
            this.txbAFAcc.Size = new System.Drawing.Size(100, 19);
            this.txbAFAcc.TabIndex = 5;
            this.txbAFAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGenerationAccMin
            // 
            this.lblGenerationAccMin.AutoSize = true;
            this.lblGenerationAccMin.Location = new System.Drawing.Point(20, 96);
            this.lblGenerationAccMin.Name = "lblGenerationAccMin";
            this.lblGenerationAccMin.Size = new System.Drawing.Size(97, 12);
            this.lblGenerationAccMin.TabIndex = 6;
            this.lblGenerationAccMin.Text = "発生加速度の下限";
            // 
            // txbGenerationAccMin
            // 
            this.txbGenerationAccMin.Location = new System.Drawing.Point(160, 93);
            this.txbGenerationAccMin.Name = "txbGenerationAccMin";
            this.txbGenerationAccMin.Size = new System.Drawing.Size(100, 19);
            this.txbGenerationAccMin.TabIndex = 7;
            this.txbGenerationAccMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAcc_Duration
            // 
            this.lblAcc_Duration.AutoSize = true;
            this.lblAcc_Duration.Location = new System.Drawing.Point(20, 123);
            this.lblAcc_Duration.Name = "lblAcc_Duration";
            this.lblAcc_Duration.Size = new System.Drawing.Size(97, 12);
            this.lblAcc_Duration.TabIndex = 8;
            this.lblAcc_Duration.Text = "継続時間の加速度";
            // 
            // txbAcc_Duration
            // 
            this.txbAcc_Duration.Location = new System.Drawing.Point(160, 120);
            this.txbAcc_Duration.Name = "txbAcc_Duration";
            this.txbAcc_Duration.Size = new System.Drawing.Size(100, 19);
            this.txbAcc_Duration.TabIndex = 9;
            this.txbAcc_Duration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chbDuration_Original
            // 
            this.chbDuration_Original.AutoSize = true;
            this.chbDuration_Original.Location = new System.Drawing.Point(160, 147);
            this.chbDuration_Original.Name = "chbDuration_Original";
            this.chbDuration_Original.Size = new System.Drawing.Size(136, 16);
            this.chbDuration_Original.TabIndex = 10;
            this.chbDuration_Original.Text = "元の継続時間を用いる";
            this.chbDuration_Original.UseVisualStyleBackColor = true;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(20, 174);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(109, 12);
            this.lblEndTime.TabIndex = 11;
            this.lblEndTime.Text = "計算終了時刻の種類";
            // 
            // cmbEndTime
            // 
            this.cmbEndTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEndTime.FormattingEnabled = true;
            this.cmbEndTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbEndTime.Location = new System.Drawing.Point(160, 171);
            this.cmbEndTime.Name = "cmbEndTime";
            this.cmbEndTime.Size = new System.Drawing.Size(100, 20);
            this.cmbEndTime.TabIndex = 12;
            // 
            // lblAssignedEndTime
            // 
            this.lblAssignedEndTime.AutoSize = true;
            this.lblAssignedEndTime.Location = new System.Drawing.Point(20, 201);
            this.lblAssignedEndTime.Name = "lblAssignedEndTime";
            this.lblAssignedEndTime.Size = new System.Drawing.Size(97, 12);
            this.lblAssignedEndTime.TabIndex = 13;
            this.lblAssignedEndTime.Text = "指定終了時刻(秒)";
            // 
            // txbAssignedEndTime
            // 
            this.txbAssignedEndTime.Location = new System.Drawing.Point(160, 198);
            this.txbAssignedEndTime.Name = "txbAssignedEndTime";
            this.txbAssignedEndTime.Size = new System.Drawing.Size(100, 19);
            this.txbAssignedEndTime.TabIndex = 14;
            this.txbAssignedEndTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chbLinSpaceDepth
            // 
            this.chbLinSpaceDepth.AutoSize = true;
            this.chbLinSpaceDepth.Location = new System.Drawing.Point(160, 225);
            this.chbLinSpaceDepth.Name = "chbLinSpaceDepth";
            this.chbLinSpaceDepth.Size = new System.Drawing.Size(112, 16);
            this.chbLinSpaceDepth.TabIndex = 15;
            this.chbLinSpaceDepth.Text = "代表深度を等分割";
            this.chbLinSpaceDepth.UseVisualStyleBackColor = true;
            // 
            // lblLinSpaceDepthDevidedN
            // 
            this.lblLinSpaceDepthDevidedN.AutoSize = true;
            this.lblLinSpaceDepthDevidedN.Location = new System.Drawing.Point(20, 252);
            this.lblLinSpaceDepthDevidedN.Name = "lblLinSpaceDepthDevidedN";
            this.lblLinSpaceDepthDevidedN.Size = new System.Drawing.Size(97, 12);
            this.lblLinSpaceDepthDevidedN.TabIndex = 16;
            this.lblLinSpaceDepthDevidedN.Text = "代表深度の分割数";
            // 
            // txbLinSpaceDepthDevidedN
            // 
            this.txbLinSpaceDepthDevidedN.Location = new System.Drawing.Point(160, 249);
            this.txbLinSpaceDepthDevidedN.Name = "txbLinSpaceDepthDevidedN";
            this.txbLinSpaceDepthDevidedN.Size = new System.Drawing.Size(100, 19);
            this.txbLinSpaceDepthDevidedN.TabIndex = 17;
            this.txbLinSpaceDepthDevidedN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAssignDepth
            // 
            this.lblAssignDepth.AutoSize = true;
            this.lblAssignDepth.Location = new System.Drawing.Point(20, 279);
            this.lblAssignDepth.Name = "lblAssignDepth";
            this.lblAssignDepth.Size = new System.Drawing.Size(151, 12);
            this.lblAssignDepth.TabIndex = 18;
            this.lblAssignDepth.Text = "代表深度(m, カンマ区切り)";
            // 
            // txbAssignDepth
            // 
            this.txbAssignDepth.Location = new System.Drawing.Point(160, 276);
            this.txbAssignDepth.Name = "txbAssignDepth";
            this.txbAssignDepth.Size = new System.Drawing.Size(200, 19);
            this.txbAssignDepth.TabIndex = 19;
            // 
            // lblRRepresent
            // 
            this.lblRRepresent.AutoSize = true;
            this.lblRRepresent.Location = new System.Drawing.Point(400, 15);
            this.lblRRepresent.Name = "lblRRepresent";
            this.lblRRepresent.Size = new System.Drawing.Size(49, 12);
            this.lblRRepresent.TabIndex = 20;
            this.lblRRepresent.Text = "代表半径";
            // 
            // chbCenter
            // 
            this.chbCenter.AutoSize = true;
            this.chbCenter.Location = new System.Drawing.Point(540, 12);
            this.chbCenter.Name = "chbCenter";
            this.chbCenter.Size = new System.Drawing.Size(40, 16);
            this.chbCenter.TabIndex = 21;
            this.chbCenter.Text = "中心";
            this.chbCenter.UseVisualStyleBackColor = true;
            // 
            // chbGravelEnd
            // 
            this.chbGravelEnd.AutoSize = true;
            this.chbGravelEnd.Location = new System.Drawing.Point(540, 34);
            this.chbGravelEnd.Name = "chbGravelEnd";
            this.chbGravelEnd.Size = new System.Drawing.Size(76, 16);
            this.chbGravelEnd.TabIndex = 22;
            this.chbGravelEnd.Text = "ドレーン端";
            this.chbGravelEnd.UseVisualStyleBackColor = true;
            // 
            // chbLiqCenter
            // 
            this.chbLiqCenter.AutoSize = true;
            this.chbLiqCenter.Location = new System.Drawing.Point(540, 56);
            this.chbLiqCenter.Name = "chbLiqCenter";
            this.chbLiqCenter.Size = new System.Drawing.Size(88, 16);
            this.chbLiqCenter.TabIndex = 23;
            this.chbLiqCenter.Text = "周辺地盤中央";
            this.chbLiqCenter.UseVisualStyleBackColor = true;
            // 
            // chbLiqEnd
            // 
            this.chbLiqEnd.AutoSize = true;
            this.chbLiqEnd.Location = new System.Drawing.Point(540, 78);
            this.chbLiqEnd.Name = "chbLiqEnd";
            this.chbLiqEnd.Size = new System.Drawing.Size(76, 16);
            this.chbLiqEnd.TabIndex = 24;
            this.chbLiqEnd.Text = "周辺地盤端";
            this.chbLiqEnd.UseVisualStyleBackColor = true;
            // 
            // chbGravelAve
            // 
            this.chbGravelAve.AutoSize = true;
            this.chbGravelAve.Location = new System.Drawing.Point(540, 100);
            this.chbGravelAve.Name = "chbGravelAve";
            this.chbGravelAve.Size = new System.Drawing.Size(88, 16);
            this.chbGravelAve.TabIndex = 25;
            this.chbGravelAve.Text = "ドレーン平均";
            this.chbGravelAve.UseVisualStyleBackColor = true;
            // 
            // chbLiqAve
            // 
            this.chbLiqAve.AutoSize = true;
            this.chbLiqAve.Location = new System.Drawing.Point(540, 122);
            this.chbLiqAve.Name = "chbLiqAve";
            this.chbLiqAve.Size = new System.Drawing.Size(88, 16);
            this.chbLiqAve.TabIndex = 26;
            this.chbLiqAve.Text = "周辺地盤平均";
            this.chbLiqAve.UseVisualStyleBackColor = true;
            // 
            // lblRecordingTimingType
            // 
            this.lblRecordingTimingType.AutoSize = true;
            this.lblRecordingTimingType.Location = new System.Drawing.Point(400, 150);
            this.lblRecordingTimingType.Name = "lblRecordingTimingType";
            this.lblRecordingTimingType.Size = new System.Drawing.Size(85, 12);
            this.lblRecordingTimingType.TabIndex = 27;
            this.lblRecordingTimingType.Text = "保存時刻の指定";
            // 
            // cmbRecordingTimingType
            // 
            this.cmbRecordingTimingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecordingTimingType.FormattingEnabled = true;
            this.cmbRecordingTimingType.Items.AddRange(new object[] {
            "T / Td",
            "秒"});
            this.cmbRecordingTimingType.Location = new System.Drawing.Point(540, 147);
            this.cmbRecordingTimingType.Name = "cmbRecordingTimingType";
            this.cmbRecordingTimingType.Size = new System.Drawing.Size(100, 20);
            this.cmbRecordingTimingType.TabIndex = 28;
            // 
            // lblRecordingTd
            // 
            this.lblRecordingTd.AutoSize = true;
            this.lblRecordingTd.Location = new System.Drawing.Point(400, 177);
            this.lblRecordingTd.Name = "lblRecordingTd";
            this.lblRecordingTd.Size = new System.Drawing.Size(91, 12);
            this.lblRecordingTd.TabIndex = 29;
            this.lblRecordingTd.Text = "保存時刻 T / Td";
            // 
            // txbRecordingTd
            // 
            this.txbRecordingTd.Location = new System.Drawing.Point(540, 174);
            this.txbRecordingTd.Name = "txbRecordingTd";
            this.txbRecordingTd.Size = new System.Drawing.Size(200, 19);
            this.txbRecordingTd.TabIndex = 30;
            // 
            // lblStepNforRTd
            // 
            this.lblStepNforRTd.AutoSize = true;
            this.lblStepNforRTd.Location = new System.Drawing.Point(400, 204);
            this.lblStepNforRTd.Name = "lblStepNforRTd";
            this.lblStepNforRTd.Size = new System.Drawing.Size(91, 12);
            this.lblStepNforRTd.TabIndex = 31;
            this.lblStepNforRTd.Text = "T / Td の分割数";
            // 
            // txbStepNforRTd
            // 
            this.txbStepNforRTd.Location = new System.Drawing.Point(540, 201);
            this.txbStepNforRTd.Name = "txbStepNforRTd";
            this.txbStepNforRTd.Size = new System.Drawing.Size(200, 19);
            this.txbStepNforRTd.TabIndex = 32;
            // 
            // lblgamma_w
            // 
            this.lblgamma_w.AutoSize = true;
            this.lblgamma_w.Location = new System.Drawing.Point(400, 231);
            this.lblgamma_w.Name = "lblgamma_w";
            this.lblgamma_w.Size = new System.Drawing.Size(91, 12);
            this.lblgamma_w.TabIndex = 33;
            this.lblgamma_w.Text = "水の単重(kN/m3)";
            // 
            // txbgamma_w
            // 
            this.txbgamma_w.Location = new System.Drawing.Point(540, 228);
            this.txbgamma_w.Name = "txbgamma_w";
            this.txbgamma_w.Size = new System.Drawing.Size(100, 19);
            this.txbgamma_w.TabIndex = 34;
            this.txbgamma_w.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblcoef_rd
            // 
            this.lblcoef_rd.AutoSize = true;
            this.lblcoef_rd.Location = new System.Drawing.Point(400, 258);
            this.lblcoef_rd.Name = "lblcoef_rd";
            this.lblcoef_rd.Size = new System.Drawing.Size(49, 12);
            this.lblcoef_rd.TabIndex = 35;
            this.lblcoef_rd.Text = "rdの係数";
            // 
            // txbcoef_rd
            // 
            this.txbcoef_rd.Location = new System.Drawing.Point(540, 255);
            this.txbcoef_rd.Name = "txbcoef_rd";
            this.txbcoef_rd.Size = new System.Drawing.Size(100, 19);
            this.txbcoef_rd.TabIndex = 36;
            this.txbcoef_rd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chbrd_ru
            // 
            this.chbrd_ru.AutoSize = true;
            this.chbrd_ru.Location = new System.Drawing.Point(540, 282);
            this.chbrd_ru.Name = "chbrd_ru";
            this.chbrd_ru.Size = new System.Drawing.Size(136, 16);
            this.chbrd_ru.TabIndex = 37;
            this.chbrd_ru.Text = "応答せん断応力の低減";
            this.chbrd_ru.UseVisualStyleBackColor = true;
            // 
            // lblrd_ru_c
            // 
            this.lblrd_ru_c.AutoSize = true;
            this.lblrd_ru_c.Location = new System.Drawing.Point(400, 309);
            this.lblrd_ru_c.Name = "lblrd_ru_c";
            this.lblrd_ru_c.Size = new System.Drawing.Size(61, 12);
            this.lblrd_ru_c.TabIndex = 38;
            this.lblrd_ru_c.Text = "低減の係数";
            // 
            // txbrd_ru_c
            // 
            this.txbrd_ru_c.Location = new System.Drawing.Point(540, 306);
            this.txbrd_ru_c.Name = "txbrd_ru_c";
            this.txbrd_ru_c.Size = new System.Drawing.Size(100, 19);
            this.txbrd_ru_c.TabIndex = 39;
            this.txbrd_ru_c.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(540, 345);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(650, 345);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmOption
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(760, 385);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txbrd_ru_c);
            this.Controls.Add(this.lblrd_ru_c);
            this.Controls.Add(this.chbrd_ru);
            this.Controls.Add(this.txbcoef_rd);
            this.Controls.Add(this.lblcoef_rd);
            this.Controls.Add(this.txbgamma_w);
            this.Controls.Add(this.lblgamma_w);
            this.Controls.Add(this.txbStepNforRTd);
            this.Controls.Add(this.lblStepNforRTd);
            this.Controls.Add(this.txbRecordingTd);
            this.Controls.Add(this.lblRecordingTd);
            this.Controls.Add(this.cmbRecordingTimingType);
            this.Controls.Add(this.lblRecordingTimingType);
            this.Controls.Add(this.chbLiqAve);
            this.Controls.Add(this.chbGravelAve);
            this.Controls.Add(this.chbLiqEnd);
            this.Controls.Add(this.chbLiqCenter);
            this.Controls.Add(this.chbGravelEnd);
            this.Controls.Add(this.chbCenter);
            this.Controls.Add(this.lblRRepresent);
            this.Controls.Add(this.txbAssignDepth);
            this.Controls.Add(this.lblAssignDepth);
            this.Controls.Add(this.txbLinSpaceDepthDevidedN);
            this.Controls.Add(this.lblLinSpaceDepthDevidedN);
            this.Controls.Add(this.chbLinSpaceDepth);
            this.Controls.Add(this.txbAssignedEndTime);
            this.Controls.Add(this.lblAssignedEndTime);
            this.Controls.Add(this.cmbEndTime);
            this.Controls.Add(this.lblEndTime);
            this.Controls.Add(this.chbDuration_Original);
            this.Controls.Add(this.txbAcc_Duration);
            this.Controls.Add(this.lblAcc_Duration);
            this.Controls.Add(this.txbGenerationAccMin);
            this.Controls.Add(this.lblGenerationAccMin);
            this.Controls.Add(this.txbAFAcc);
            this.Controls.Add(this.lblAFAcc);
            this.Controls.Add(this.txbAFTime);
            this.Controls.Add(this.lblAFTime);
            this.Controls.Add(this.cmbInputMotion);
            this.Controls.Add(this.lblInputMotion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblInputMotion;
        private System.Windows.Forms.ComboBox cmbInputMotion;
        private System.Windows.Forms.Label lblAFTime;
        private System.Windows.Forms.TextBox txbAFTime;
        private System.Windows.Forms.Label lblAFAcc;
        private System.Windows.Forms.TextBox txbAFAcc;
        private System.Windows.Forms.Label lblGenerationAccMin;
        private System.Windows.Forms.TextBox txbGenerationAccMin;
        private System.Windows.Forms.Label lblAcc_Duration;
        private System.Windows.Forms.TextBox txbAcc_Duration;
        private System.Windows.Forms.CheckBox chbDuration_Original;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.ComboBox cmbEndTime;
        private System.Windows.Forms.Label lblAssignedEndTime;
        private System.Windows.Forms.TextBox txbAssignedEndTime;
        private System.Windows.Forms.CheckBox chbLinSpaceDepth;
        private System.Windows.Forms.Label lblLinSpaceDepthDevidedN;
        private System.Windows.Forms.TextBox txbLinSpaceDepthDevidedN;
        private System.Windows.Forms.Label lblAssignDepth;
        private System.Windows.Forms.TextBox txbAssignDepth;
        private System.Windows.Forms.Label lblRRepresent;
        private System.Windows.Forms.CheckBox chbCenter;
        private System.Windows.Forms.CheckBox chbGravelEnd;
        private System.Windows.Forms.CheckBox chbLiqCenter;
        private System.Windows.Forms.CheckBox chbLiqEnd;
        private System.Windows.Forms.CheckBox chbGravelAve;
        private System.Windows.Forms.CheckBox chbLiqAve;
        private System.Windows.Forms.Label lblRecordingTimingType;
        private System.Windows.Forms.ComboBox cmbRecordingTimingType;
        private System.Windows.Forms.Label lblRecordingTd;
        private System.Windows.Forms.TextBox txbRecordingTd;
        private System.Windows.Forms.Label lblStepNforRTd;
        private System.Windows.Forms.TextBox txbStepNforRTd;
        private System.Windows.Forms.Label lblgamma_w;
        private System.Windows.Forms.TextBox txbgamma_w;
        private System.Windows.Forms.Label lblcoef_rd;
        private System.Windows.Forms.TextBox txbcoef_rd;
        private System.Windows.Forms.CheckBox chbrd_ru;
        private System.Windows.Forms.Label lblrd_ru_c;
        private System.Windows.Forms.TextBox txbrd_ru_c;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
