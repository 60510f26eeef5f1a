namespace seed16
{
    partial class Form1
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
            this.btnRemoveLL = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txbTitle = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnExecuteSimple = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvLL = new System.Windows.Forms.DataGridView();
            this.dgvcLLiquefiable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcLgamma_sat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLDepth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLkh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLkv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLRL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLFC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLSuction = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcLk = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcLDividedN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGD = new System.Windows.Forms.DataGridView();
            this.dgvcGLiquefiable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcGgamma_sat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGDepth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGkh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGkv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGRL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGFC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGSuction = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcGk = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.txbRa = new System.Windows.Forms.TextBox();
            this.txbR = new System.Windows.Forms.TextBox();
            this.lblR = new System.Windows.Forms.Label();
            this.txbRb = new System.Windows.Forms.TextBox();
            this.lblRb = new System.Windows.Forms.Label();
            this.chbGDModeled = new System.Windows.Forms.CheckBox();
            this.lblGravelDrain = new System.Windows.Forms.Label();
            this.cmbInputMotion = new System.Windows.Forms.ComboBox();
            this.labelSeismicMotion = new System.Windows.Forms.Label();
            this.lblInitialWL = new System.Windows.Forms.Label();
            this.txbWLini = new System.Windows.Forms.TextBox();
            this.cmbBoundaryCondition = new System.Windows.Forms.ComboBox();
            this.lblBoundaryCondition = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSplit1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManual = new System.Windows.Forms.ToolStripMenuItem();
            this.txbStepNforRT = new System.Windows.Forms.TextBox();
            this.txbRecordingTime = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCheck = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txbOverburdenP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnExcuteAcc = new System.Windows.Forms.Button();
            this.btnExcuteSeries = new System.Windows.Forms.Button();
            this.btnExecuteRadius = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGD)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRemoveLL
            // 
            this.btnRemoveLL.Location = new System.Drawing.Point(584, 433);
            this.btnRemoveLL.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnRemoveLL.Name = "btnRemoveLL";
            this.btnRemoveLL.Size = new System.Drawing.Size(200, 19);
            this.btnRemoveLL.TabIndex = 91;
            this.btnRemoveLL.Text = "周辺地盤選択行の削除";
            this.btnRemoveLL.UseVisualStyleBackColor = true;
            this.btnRemoveLL.Click += new System.EventHandler(this.btnRemoveLL_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(85, 34);
            this.label8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 12);
            this.label8.TabIndex = 90;
            this.label8.Text = "タイトル";
            // 
            // txbTitle
            // 
            this.txbTitle.Location = new System.Drawing.Point(135, 31);
            this.txbTitle.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txbTitle.Name = "txbTitle";
            this.txbTitle.Size = new System.Drawing.Size(200, 19);
            this.txbTitle.TabIndex = 89;
            this.txbTitle.Text = "NewCase";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(66, 223);
            this.label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 12);
            this.label6.TabIndex = 88;
            this.label6.Text = "モデル半径";
            // 
            // btnExecuteSimple
            // 
            this.btnExecuteSimple.Location = new System.Drawing.Point(135, 487);
            this.btnExecuteSimple.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnExecuteSimple.Name = "btnExecuteSimple";
            this.btnExecuteSimple.Size = new System.Drawing.Size(210, 118);
            this.btnExecuteSimple.TabIndex = 82;
            this.btnExecuteSimple.Text = "単純計算(0)";
            this.btnExecuteSimple.UseVisualStyleBackColor = true;
            this.btnExecuteSimple.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 258);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 75;
            this.label2.Text = "周辺地盤物性等";
            // 
            // dgvLL
            // 
            this.dgvLL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcLLiquefiable,
            this.dgvcLgamma_sat,
            this.dgvcLDepth,
            this.dgvcLkh,
            this.dgvcLkv,
            this.dgvcLRL,
            this.dgvcLFC,
            this.dgvcLSuction,
            this.dgvcLk,
            this.dgvcLDividedN});
            this.dgvLL.Location = new System.Drawing.Point(135, 247);
            this.dgvLL.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.dgvLL.Name = "dgvLL";
            this.dgvLL.RowTemplate.Height = 21;
            this.dgvLL.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLL.Size = new System.Drawing.Size(649, 178);
            this.dgvLL.TabIndex = 74;
            this.dgvLL.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvLL_CellPainting);
            // 
            // dgvcLLiquefiable
            // 
            this.dgvcLLiquefiable.HeaderText = "Liq.";
            this.dgvcLLiquefiable.Name = "dgvcLLiquefiable";
            this.dgvcLLiquefiable.Width = 40;
            // 
            // dgvcLgamma_sat
            // 
            this.dgvcLgamma_sat.HeaderText = "単重";
            this.dgvcLgamma_sat.Name = "dgvcLgamma_sat";
            this.dgvcLgamma_sat.Width = 60;
            // 
            // dgvcLDepth
            // 
            this.dgvcLDepth.HeaderText = "深度(m)";
            this.dgvcLDepth.Name = "dgvcLDepth";
            this.dgvcLDepth.Width = 70;
            // 
            // dgvcLkh
            // 
            this.dgvcLkh.HeaderText = "kh(m/s)";
            this.dgvcLkh.Name = "dgvcLkh";
            this.dgvcLkh.Width = 65;
            // 
            // dgvcLkv
            // 
            this.dgvcLkv.HeaderText = "kv(m/s)";
            this.dgvcLkv.Name = "dgvcLkv";
            this.dgvcLkv.Width = 65;
            // 
            // dgvcLRL
            // 
            this.dgvcLRL.HeaderText = "RL";
            this.dgvcLRL.Name = "dgvcLRL";
            this.dgvcLRL.Width = 40;
            // 
            // dgvcLFC
            // 
            this.dgvcLFC.HeaderText = "FC(%)";
            this.dgvcLFC.Name = "dgvcLFC";
            this.dgvcLFC.Width = 40;
            // 
            // dgvcLSuction
            // 
            this.dgvcLSuction.HeaderText = "サクション";
            this.dgvcLSuction.Items.AddRange(new object[] {
            "礫質土",
            "砂質土",
            "細粒土"});
            this.dgvcLSuction.Name = "dgvcLSuction";
            this.dgvcLSuction.Width = 70;
            // 
            // dgvcLk
            // 
            this.dgvcLk.HeaderText = "透水係数";
            this.dgvcLk.Items.AddRange(new object[] {
            "礫・砂質土",
            "細粒土"});
            this.dgvcLk.Name = "dgvcLk";
            this.dgvcLk.Width = 70;
            // 
            // dgvcLDividedN
            // 
            this.dgvcLDividedN.HeaderText = "分割数";
            this.dgvcLDividedN.Name = "dgvcLDividedN";
            this.dgvcLDividedN.Width = 65;
            // 
            // dgvGD
            // 
            this.dgvGD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcGLiquefiable,
            this.dgvcGgamma_sat,
            this.dgvcGDepth,
            this.dgvcGkh,
            this.dgvcGkv,
            this.dgvcGRL,
            this.dgvcGFC,
            this.dgvcGSuction,
            this.dgvcGk});
            this.dgvGD.Location = new System.Drawing.Point(135, 167);
            this.dgvGD.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.dgvGD.Name = "dgvGD";
            this.dgvGD.RowTemplate.Height = 21;
            this.dgvGD.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvGD.Size = new System.Drawing.Size(649, 45);
            this.dgvGD.TabIndex = 73;
            // 
            // dgvcGLiquefiable
            // 
            this.dgvcGLiquefiable.HeaderText = "Liq.";
            this.dgvcGLiquefiable.Name = "dgvcGLiquefiable";
            this.dgvcGLiquefiable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcGLiquefiable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcGLiquefiable.Width = 40;
            // 
            // dgvcGgamma_sat
            // 
            this.dgvcGgamma_sat.HeaderText = "単重";
            this.dgvcGgamma_sat.Name = "dgvcGgamma_sat";
            this.dgvcGgamma_sat.Width = 60;
            // 
            // dgvcGDepth
            // 
            this.dgvcGDepth.HeaderText = "深度(m)";
            this.dgvcGDepth.Name = "dgvcGDepth";
            this.dgvcGDepth.Width = 70;
            // 
            // dgvcGkh
            // 
            this.dgvcGkh.HeaderText = "kh(m/s)";
            this.dgvcGkh.Name = "dgvcGkh";
            this.dgvcGkh.Width = 65;
            // 
            // dgvcGkv
            // 
            this.dgvcGkv.HeaderText = "kv(m/s)";
            this.dgvcGkv.Name = "dgvcGkv";
            this.dgvcGkv.Width = 65;
            // 
            // dgvcGRL
            // 
            this.dgvcGRL.HeaderText = "RL";
            this.dgvcGRL.Name = "dgvcGRL";
            this.dgvcGRL.Width = 40;
            // 
            // dgvcGFC
            // 
            this.dgvcGFC.HeaderText = "FC(%)";
            this.dgvcGFC.Name = "dgvcGFC";
            this.dgvcGFC.Width = 40;
            // 
            // dgvcGSuction
            // 
            this.dgvcGSuction.HeaderText = "サクション";
            this.dgvcGSuction.Items.AddRange(new object[] {
            "礫質土",
            "砂質土",
            "細粒土"});
            this.dgvcGSuction.Name = "dgvcGSuction";
            this.dgvcGSuction.Width = 70;
            // 
            // dgvcGk
            // 
            this.dgvcGk.HeaderText = "透水係数";
            this.dgvcGk.Items.AddRange(new object[] {
            "礫・砂質土",
            "細粒土"});
            this.dgvcGk.Name = "dgvcGk";
            this.dgvcGk.Width = 70;
            // 
            // txbRa
            // 
            this.txbRa.Location = new System.Drawing.Point(135, 140);
            this.txbRa.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txbRa.Name = "txbRa";
            this.txbRa.Size = new System.Drawing.Size(100, 19);
            this.txbRa.TabIndex = 68;
            this.txbRa.Text = "0.2";
            this.txbRa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txbR
            // 
            this.txbR.Location = new System.Drawing.Point(135, 113);
            this.txbR.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txbR.Name = "txbR";
            this.txbR.Size = new System.Drawing.Size(648, 19);
            this.txbR.TabIndex = 66;
            this.txbR.Text = "0,0.05,0.1,0.15,0.2,0.22,0.24,0.26,0.28,0.30,0.35,0.40,0.45,0.5,0.6,0.7,0.8,0.9,1.0" +
    ",1.1,1.2,1.3,1.4,1.5,1.6,1.7,1.8,1.9,2.0";
            // 
            // lblR
            // 
            this.lblR.AutoSize = true;
            this.lblR.Location = new System.Drawing.Point(47, 116);
            this.lblR.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblR.Name = "lblR";
            this.lblR.Size = new System.Drawing.Size(77, 12);
            this.lblR.TabIndex = 65;
            this.lblR.Text = "節点半径候補";
            // 
            // txbRb
            // 
            this.txbRb.Location = new System.Drawing.Point(135, 220);
            this.txbRb.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txbRb.Name = "txbRb";
            this.txbRb.Size = new System.Drawing.Size(100, 19);
            this.txbRb.TabIndex = 64;
            this.txbRb.Text = "0.4";
            this.txbRb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRb
            // 
            this.lblRb.AutoSize = true;
            this.lblRb.Location = new System.Drawing.Point(47, 171);
            this.lblRb.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblRb.Name = "lblRb";
            this.lblRb.Size = new System.Drawing.Size(78, 12);
            this.lblRb.TabIndex = 63;
            this.lblRb.Text = "ドレーン物性等";
            // 
            // chbGDModeled
            // 
            this.chbGDModeled.AutoSize = true;
            this.chbGDModeled.Location = new System.Drawing.Point(277, 142);
            this.chbGDModeled.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.chbGDModeled.Name = "chbGDModeled";
            this.chbGDModeled.Size = new System.Drawing.Size(102, 16);
            this.chbGDModeled.TabIndex = 62;
            this.chbGDModeled.Text = "ドレーンモデル化";
            this.chbGDModeled.UseVisualStyleBackColor = true;
            // 
            // lblGravelDrain
            // 
            this.lblGravelDrain.AutoSize = true;
            this.lblGravelDrain.Location = new System.Drawing.Point(59, 143);
            this.lblGravelDrain.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblGravelDrain.Name = "lblGravelDrain";
            this.lblGravelDrain.Size = new System.Drawing.Size(66, 12);
            this.lblGravelDrain.TabIndex = 61;
            this.lblGravelDrain.Text = "ドレーン半径";
            // 
            // cmbInputMotion
            // 
            this.cmbInputMotion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputMotion.FormattingEnabled = true;
            this.cmbInputMotion.Items.AddRange(new object[] {
            "Ground",
            "Vertical",
            "Ground and Vertical"});
            this.cmbInputMotion.Location = new System.Drawing.Point(135, 58);
            this.cmbInputMotion.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbInputMotion.Name = "cmbInputMotion";
            this.cmbInputMotion.Size = new System.Drawing.Size(200, 20);
            this.cmbInputMotion.TabIndex = 56;
            // 
            // labelSeismicMotion
            // 
            this.labelSeismicMotion.AutoSize = true;
            this.labelSeismicMotion.Location = new System.Drawing.Point(84, 61);
            this.labelSeismicMotion.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSeismicMotion.Name = "labelSeismicMotion";
            this.labelSeismicMotion.Size = new System.Drawing.Size(41, 12);
            this.labelSeismicMotion.TabIndex = 55;
            this.labelSeismicMotion.Text = "地震動";
            // 
            // lblInitialWL
            // 
            this.lblInitialWL.AutoSize = true;
            this.lblInitialWL.Location = new System.Drawing.Point(24, 89);
            this.lblInitialWL.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblInitialWL.Name = "lblInitialWL";
            this.lblInitialWL.Size = new System.Drawing.Size(101, 12);
            this.lblInitialWL.TabIndex = 54;
            this.lblInitialWL.Text = "初期地下水位深度";
            // 
            // txbWLini
            // 
            this.txbWLini.Location = new System.Drawing.Point(135, 86);
            this.txbWLini.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txbWLini.Name = "txbWLini";
            this.txbWLini.Size = new System.Drawing.Size(100, 19);
            this.txbWLini.TabIndex = 53;
            this.txbWLini.Text = "0";
            this.txbWLini.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbBoundaryCondition
            // 
            this.cmbBoundaryCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoundaryCondition.FormattingEnabled = true;
            this.cmbBoundaryCondition.Items.AddRange(new object[] {
            "地表面",
            "鉛直",
            "地表面と鉛直"});
            this.cmbBoundaryCondition.Location = new System.Drawing.Point(583, 58);
            this.cmbBoundaryCondition.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbBoundaryCondition.Name = "cmbBoundaryCondition";
            this.cmbBoundaryCondition.Size = new System.Drawing.Size(200, 20);
            this.cmbBoundaryCondition.TabIndex = 52;
            // 
            // lblBoundaryCondition
            // 
            this.lblBoundaryCondition.AutoSize = true;
            this.lblBoundaryCondition.Location = new System.Drawing.Point(520, 61);
            this.lblBoundaryCondition.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblBoundaryCondition.Name = "lblBoundaryCondition";
            this.lblBoundaryCondition.Size = new System.Drawing.Size(53, 12);
            this.lblBoundaryCondition.TabIndex = 51;
            this.lblBoundaryCondition.Text = "境界条件";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiSetting,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(801, 25);
            this.menuStrip1.TabIndex = 92;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNew,
            this.tsmiOpen,
            this.tsmiSave,
            this.tsmiSaveAs,
            this.tsmiSplit1,
            this.tsmiClose});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(53, 19);
            this.tsmiFile.Text = "ファイル";
            // 
            // tsmiNew
            // 
            this.tsmiNew.Name = "tsmiNew";
            this.tsmiNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmiNew.Size = new System.Drawing.Size(213, 22);
            this.tsmiNew.Text = "新規";
            this.tsmiNew.Click += new System.EventHandler(this.tsmiNew_Click);
            // 
            // tsmiOpen
            // 
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmiOpen.Size = new System.Drawing.Size(213, 22);
            this.tsmiOpen.Text = "開く";
            this.tsmiOpen.Click += new System.EventHandler(this.tsmiOpen_Click);
            // 
            // tsmiSave
            // 
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmiSave.Size = new System.Drawing.Size(213, 22);
            this.tsmiSave.Text = "上書き保存";
            this.tsmiSave.Click += new System.EventHandler(this.tsmiSave_Click);
            // 
            // tsmiSaveAs
            // 
            this.tsmiSaveAs.Name = "tsmiSaveAs";
            this.tsmiSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.tsmiSaveAs.Size = new System.Drawing.Size(213, 22);
            this.tsmiSaveAs.Text = "名前を指定して保存";
            this.tsmiSaveAs.Click += new System.EventHandler(this.tsmiSaveAs_Click);
            // 
            // tsmiSplit1
            // 
            this.tsmiSplit1.Name = "tsmiSplit1";
            this.tsmiSplit1.Size = new System.Drawing.Size(210, 6);
            // 
            // tsmiClose
            // 
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.tsmiClose.Size = new System.Drawing.Size(213, 22);
            this.tsmiClose.Text = "閉じる";
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // tsmiSetting
            // 
            this.tsmiSetting.Name = "tsmiSetting";
            this.tsmiSetting.Size = new System.Drawing.Size(43, 19);
            this.tsmiSetting.Text = "設定";
            this.tsmiSetting.Click += new System.EventHandler(this.tsmiSetting_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiManual});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(48, 19);
            this.helpToolStripMenuItem.Text = "ヘルプ";
            // 
            // tsmiManual
            // 
            this.tsmiManual.Name = "tsmiManual";
            this.tsmiManual.Size = new System.Drawing.Size(119, 22);
            this.tsmiManual.Text = "マニュアル";
            this.tsmiManual.Click += new System.EventHandler(this.tsmiManual_Click);
            // 
            // txbStepNforRT
            // 
            this.txbStepNforRT.Location = new System.Drawing.Point(135, 460);
            this.txbStepNforRT.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txbStepNforRT.Name = "txbStepNforRT";
            this.txbStepNforRT.Size = new System.Drawing.Size(400, 19);
            this.txbStepNforRT.TabIndex = 114;
            this.txbStepNforRT.Text = "200,100,100,100,100,100,100,100,100,100";
            // 
            // txbRecordingTime
            // 
            this.txbRecordingTime.Location = new System.Drawing.Point(135, 433);
            this.txbRecordingTime.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txbRecordingTime.Name = "txbRecordingTime";
            this.txbRecordingTime.Size = new System.Drawing.Size(400, 19);
            this.txbRecordingTime.TabIndex = 113;
            this.txbRecordingTime.Text = "200,400,1000,2000,4000,10000,20000,40000,100000,200000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 436);
            this.label7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 12);
            this.label7.TabIndex = 104;
            this.label7.Text = "保存時間区切り";
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(584, 460);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(199, 19);
            this.btnCheck.TabIndex = 115;
            this.btnCheck.Text = "Check";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(532, 89);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 120;
            this.label4.Text = "上載圧";
            // 
            // txbOverburdenP
            // 
            this.txbOverburdenP.Location = new System.Drawing.Point(583, 86);
            this.txbOverburdenP.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txbOverburdenP.Name = "txbOverburdenP";
            this.txbOverburdenP.Size = new System.Drawing.Size(100, 19);
            this.txbOverburdenP.TabIndex = 119;
            this.txbOverburdenP.Text = "0";
            this.txbOverburdenP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(245, 89);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 121;
            this.label1.Text = "(m,マイナスを入れない)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(693, 89);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 12);
            this.label5.TabIndex = 122;
            this.label5.Text = "(kN/m2)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(697, 136);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 12);
            this.label9.TabIndex = 123;
            this.label9.Text = "(m, カンマ区切り)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(245, 143);
            this.label10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 12);
            this.label10.TabIndex = 124;
            this.label10.Text = "(m)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(245, 223);
            this.label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 12);
            this.label11.TabIndex = 125;
            this.label11.Text = "(m)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(545, 436);
            this.label13.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 12);
            this.label13.TabIndex = 126;
            this.label13.Text = "(秒)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(36, 463);
            this.label14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 127;
            this.label14.Text = "保存時間分割数";
            // 
            // btnExcuteAcc
            // 
            this.btnExcuteAcc.Location = new System.Drawing.Point(355, 487);
            this.btnExcuteAcc.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnExcuteAcc.Name = "btnExcuteAcc";
            this.btnExcuteAcc.Size = new System.Drawing.Size(210, 55);
            this.btnExcuteAcc.TabIndex = 128;
            this.btnExcuteAcc.Text = "加速度倍率変化(1)";
            this.btnExcuteAcc.UseVisualStyleBackColor = true;
            this.btnExcuteAcc.Click += new System.EventHandler(this.btnExcuteAcc_Click);
            // 
            // btnExcuteSeries
            // 
            this.btnExcuteSeries.Location = new System.Drawing.Point(584, 487);
            this.btnExcuteSeries.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnExcuteSeries.Name = "btnExcuteSeries";
            this.btnExcuteSeries.Size = new System.Drawing.Size(199, 118);
            this.btnExcuteSeries.TabIndex = 129;
            this.btnExcuteSeries.Text = "一括計算";
            this.btnExcuteSeries.UseVisualStyleBackColor = true;
            this.btnExcuteSeries.Click += new System.EventHandler(this.btnExcuteSeries_Click);
            // 
            // btnExecuteRadius
            // 
            this.btnExecuteRadius.Location = new System.Drawing.Point(355, 550);
            this.btnExecuteRadius.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnExecuteRadius.Name = "btnExecuteRadius";
            this.btnExecuteRadius.Size = new System.Drawing.Size(210, 55);
            this.btnExecuteRadius.TabIndex = 130;
            this.btnExecuteRadius.Text = "モデル半径変化(2)";
            this.btnExecuteRadius.UseVisualStyleBackColor = true;
            this.btnExecuteRadius.Click += new System.EventHandler(this.btnExecuteRadius_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(712, 223);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 12);
            this.label3.TabIndex = 131;
            this.label3.Text = "単重(kN/m3)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(738, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 12);
            this.label12.TabIndex = 132;
            this.label12.Text = "Ver.1.00";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 629);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnExecuteRadius);
            this.Controls.Add(this.btnExcuteSeries);
            this.Controls.Add(this.btnExcuteAcc);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txbOverburdenP);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.txbStepNforRT);
            this.Controls.Add(this.txbRecordingTime);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnRemoveLL);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txbTitle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnExecuteSimple);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvLL);
            this.Controls.Add(this.dgvGD);
            this.Controls.Add(this.txbRa);
            this.Controls.Add(this.txbR);
            this.Controls.Add(this.lblR);
            this.Controls.Add(this.txbRb);
            this.Controls.Add(this.lblRb);
            this.Controls.Add(this.chbGDModeled);
            this.Controls.Add(this.lblGravelDrain);
            this.Controls.Add(this.cmbInputMotion);
            this.Controls.Add(this.labelSeismicMotion);
            this.Controls.Add(this.lblInitialWL);
            this.Controls.Add(this.txbWLini);
            this.Controls.Add(this.cmbBoundaryCondition);
            this.Controls.Add(this.lblBoundaryCondition);
            this.Name = "Form1";
            this.Text = "SMGD";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGD)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnRemoveLL;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txbTitle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnExecuteSimple;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvLL;
        private System.Windows.Forms.DataGridView dgvGD;
        private System.Windows.Forms.TextBox txbRa;
        private System.Windows.Forms.TextBox txbR;
        private System.Windows.Forms.Label lblR;
        private System.Windows.Forms.TextBox txbRb;
        private System.Windows.Forms.Label lblRb;
        private System.Windows.Forms.CheckBox chbGDModeled;
        private System.Windows.Forms.Label lblGravelDrain;
        private System.Windows.Forms.ComboBox cmbInputMotion;
        private System.Windows.Forms.Label labelSeismicMotion;
        private System.Windows.Forms.Label lblInitialWL;
        private System.Windows.Forms.TextBox txbWLini;
        private System.Windows.Forms.ComboBox cmbBoundaryCondition;
        private System.Windows.Forms.Label lblBoundaryCondition;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiNew;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmiSave;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveAs;
        private System.Windows.Forms.ToolStripSeparator tsmiSplit1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiManual;
        private System.Windows.Forms.TextBox txbStepNforRT;
        private System.Windows.Forms.TextBox txbRecordingTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetting;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbOverburdenP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnExcuteAcc;
        private System.Windows.Forms.Button btnExcuteSeries;
        private System.Windows.Forms.Button btnExecuteRadius;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcLLiquefiable;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLgamma_sat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLDepth;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLkh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLkv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLRL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLFC;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcLSuction;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcLk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLDividedN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcGLiquefiable;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGgamma_sat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGDepth;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGkh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGkv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGRL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGFC;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcGSuction;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcGk;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
    }
}
