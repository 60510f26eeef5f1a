namespace seed16
{
    partial class frmExecuteSeries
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
            this.dgvcProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCalc = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvSeries = new System.Windows.Forms.DataGridView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnExecute = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeries)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvcProject
            // 
            this.dgvcProject.HeaderText = "プロジェクトファイル";
            this.dgvcProject.Name = "dgvcProject";
            this.dgvcProject.Width = 380;
            // 
            // dgvcCalc
            // 
            this.dgvcCalc.HeaderText = "計算";
            this.dgvcCalc.Items.AddRange(new object[] {
            "単純計算(0)",
            "加速度倍率変化(1)",
            "モデル半径変化(2)"});
            this.dgvcCalc.Name = "dgvcCalc";
            this.dgvcCalc.Width = 130;
            // 
            // dgvSeries
            // 
            this.dgvSeries.AllowUserToAddRows = false;
            this.dgvSeries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcProject,
            this.dgvcCalc});
            this.dgvSeries.Location = new System.Drawing.Point(12, 12);
            this.dgvSeries.Name = "dgvSeries";
            this.dgvSeries.RowTemplate.Height = 21;
            this.dgvSeries.Size = new System.Drawing.Size(560, 250);
            this.dgvSeries.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 272);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(130, 25);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "プロジェクトの追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(152, 272);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(130, 25);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "選択行の削除";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(442, 272);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(130, 25);
            this.btnExecute.TabIndex = 3;
            this.btnExecute.Text = "実行";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // frmExecuteSeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 309);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvSeries);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExecuteSeries";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "一括計算";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProject;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcCalc;
        private System.Windows.Forms.DataGridView dgvSeries;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnExecute;
    }
}
