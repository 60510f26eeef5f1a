namespace seed16
{
    partial class frmChangeRadius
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
            this.lblRadiusMin = new System.Windows.Forms.Label();
            this.txbRadiusMin = new System.Windows.Forms.TextBox();
            this.lblRadiusMax = new System.Windows.Forms.Label();
            this.txbRadiusMax = new System.Windows.Forms.TextBox();
            this.lblRadiusDivN = new System.Windows.Forms.Label();
            this.txbRadiusDivN = new System.Windows.Forms.TextBox();
            this.lblFN = new System.Windows.Forms.Label();
            this.txbFN = new System.Windows.Forms.TextBox();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblRadiusMin
            // 
            this.lblRadiusMin.AutoSize = true;
            this.lblRadiusMin.Location = new System.Drawing.Point(20, 18);
            this.lblRadiusMin.Name = "lblRadiusMin";
            this.lblRadiusMin.Size = new System.Drawing.Size(67, 12);
            this.lblRadiusMin.TabIndex = 0;
            this.lblRadiusMin.Text = "最小半径(m)";
            // 
            // txbRadiusMin
            // 
            this.txbRadiusMin.Location = new System.Drawing.Point(160, 15);
            this.txbRadiusMin.Name = "txbRadiusMin";
            this.txbRadiusMin.Size = new System.Drawing.Size(100, 19);
            this.txbRadiusMin.TabIndex = 1;
            this.txbRadiusMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRadiusMax
            // 
            this.lblRadiusMax.AutoSize = true;
            this.lblRadiusMax.Location = new System.Drawing.Point(20, 45);
            this.lblRadiusMax.Name = "lblRadiusMax";
            this.lblRadiusMax.Size = new System.Drawing.Size(67, 12);
            this.lblRadiusMax.TabIndex = 2;
            this.lblRadiusMax.Text = "最大半径(m)";
            // 
            // txbRadiusMax
            // 
            this.txbRadiusMax.Location = new System.Drawing.Point(160, 42);
            this.txbRadiusMax.Name = "txbRadiusMax";
            this.txbRadiusMax.Size = new System.Drawing.Size(100, 19);
            this.txbRadiusMax.TabIndex = 3;
            this.txbRadiusMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRadiusDivN
            // 
            this.lblRadiusDivN.AutoSize = true;
            this.lblRadiusDivN.Location = new System.Drawing.Point(20, 72);
            this.lblRadiusDivN.Name = "lblRadiusDivN";
            this.lblRadiusDivN.Size = new System.Drawing.Size(37, 12);
            this.lblRadiusDivN.TabIndex = 4;
            this.lblRadiusDivN.Text = "分割数";
            // 
            // txbRadiusDivN
            // 
            this.txbRadiusDivN.Location = new System.Drawing.Point(160, 69);
            this.txbRadiusDivN.Name = "txbRadiusDivN";
            this.txbRadiusDivN.Size = new System.Drawing.Size(100, 19);
            this.txbRadiusDivN.TabIndex = 5;
            this.txbRadiusDivN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFN
            // 
            this.lblFN.AutoSize = true;
            this.lblFN.Location = new System.Drawing.Point(20, 99);
            this.lblFN.Name = "lblFN";
            this.lblFN.Size = new System.Drawing.Size(85, 12);
            this.lblFN.TabIndex = 6;
            this.lblFN.Text = "結果ファイル名";
            // 
            // txbFN
            // 
            this.txbFN.Location = new System.Drawing.Point(160, 96);
            this.txbFN.Name = "txbFN";
            this.txbFN.Size = new System.Drawing.Size(200, 19);
            this.txbFN.TabIndex = 7;
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(160, 132);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(90, 25);
            this.btnExecute.TabIndex = 8;
            this.btnExecute.Text = "実行";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(270, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmChangeRadius
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 172);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.txbFN);
            this.Controls.Add(this.lblFN);
            this.Controls.Add(this.txbRadiusDivN);
            this.Controls.Add(this.lblRadiusDivN);
            this.Controls.Add(this.txbRadiusMax);
            this.Controls.Add(this.lblRadiusMax);
            this.Controls.Add(this.txbRadiusMin);
            this.Controls.Add(this.lblRadiusMin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeRadius";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "モデル半径変化";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRadiusMin;
        private System.Windows.Forms.TextBox txbRadiusMin;
        private System.Windows.Forms.Label lblRadiusMax;
        private System.Windows.Forms.TextBox txbRadiusMax;
        private System.Windows.Forms.Label lblRadiusDivN;
        private System.Windows.Forms.TextBox txbRadiusDivN;
        private System.Windows.Forms.Label lblFN;
        private System.Windows.Forms.TextBox txbFN;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Button btnCancel;
    }
}
