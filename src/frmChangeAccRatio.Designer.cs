namespace seed16
{
    partial class frmChangeAccRatio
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
            this.lblAccRateMin = new System.Windows.Forms.Label();
            this.txbAccRateMin = new System.Windows.Forms.TextBox();
            this.lblAccRateMax = new System.Windows.Forms.Label();
            this.txbAccRateMax = new System.Windows.Forms.TextBox();
            this.lblAccRateDivN = new System.Windows.Forms.Label();
            this.txbAccRateDivN = new System.Windows.Forms.TextBox();
            this.chbAccRateLogScale = new System.Windows.Forms.CheckBox();
            this.chbWithoutDrain = new System.Windows.Forms.CheckBox();
            this.lblFN = new System.Windows.Forms.Label();
            this.txbFN = new System.Windows.Forms.TextBox();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAccRateMin
            // 
            this.lblAccRateMin.AutoSize = true;
            this.lblAccRateMin.Location = new System.Drawing.Point(20, 18);
            this.lblAccRateMin.Name = "lblAccRateMin";
            this.lblAccRateMin.Size = new System.Drawing.Size(49, 12);
            this.lblAccRateMin.TabIndex = 0;
            this.lblAccRateMin.Text = "最小倍率";
            // 
            // txbAccRateMin
            // 
            this.txbAccRateMin.Location = new System.Drawing.Point(160, 15);
            this.txbAccRateMin.Name = "txbAccRateMin";
            this.txbAccRateMin.Size = new System.Drawing.Size(100, 19);
            this.txbAccRateMin.TabIndex = 1;
            this.txbAccRateMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAccRateMax
            // 
            this.lblAccRateMax.AutoSize = true;
            this.lblAccRateMax.Location = new System.Drawing.Point(20, 45);
            this.lblAccRateMax.Name = "lblAccRateMax";
            this.lblAccRateMax.Size = new System.Drawing.Size(49, 12);
            this.lblAccRateMax.TabIndex = 2;
            this.lblAccRateMax.Text = "最大倍率";
            // 
            // txbAccRateMax
            // 
            this.txbAccRateMax.Location = new System.Drawing.Point(160, 42);
            this.txbAccRateMax.Name = "txbAccRateMax";
            this.txbAccRateMax.Size = new System.Drawing.Size(100, 19);
            this.txbAccRateMax.TabIndex = 3;
            this.txbAccRateMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAccRateDivN
            // 
            this.lblAccRateDivN.AutoSize = true;
            this.lblAccRateDivN.Location = new System.Drawing.Point(20, 72);
            this.lblAccRateDivN.Name = "lblAccRateDivN";
            this.lblAccRateDivN.Size = new System.Drawing.Size(37, 12);
            this.lblAccRateDivN.TabIndex = 4;
            this.lblAccRateDivN.Text = "分割数";
            // 
            // txbAccRateDivN
            // 
            this.txbAccRateDivN.Location = new System.Drawing.Point(160, 69);
            this.txbAccRateDivN.Name = "txbAccRateDivN";
            this.txbAccRateDivN.Size = new System.Drawing.Size(100, 19);
            this.txbAccRateDivN.TabIndex = 5;
            this.txbAccRateDivN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chbAccRateLogScale
            // 
            this.chbAccRateLogScale.AutoSize = true;
            this.chbAccRateLogScale.Location = new System.Drawing.Point(160, 96);
            this.chbAccRateLogScale.Name = "chbAccRateLogScale";
            this.chbAccRateLogScale.Size = new System.Drawing.Size(100, 16);
            this.chbAccRateLogScale.TabIndex = 6;
            this.chbAccRateLogScale.Text = "対数軸で等分割";
            this.chbAccRateLogScale.UseVisualStyleBackColor = true;
            // 
            // chbWithoutDrain
            // 
            this.chbWithoutDrain.AutoSize = true;
            this.chbWithoutDrain.Location = new System.Drawing.Point(160, 120);
            this.chbWithoutDrain.Name = "chbWithoutDrain";
            this.chbWithoutDrain.Size = new System.Drawing.Size(124, 16);
            this.chbWithoutDrain.TabIndex = 7;
            this.chbWithoutDrain.Text = "ドレーン無しも計算";
            this.chbWithoutDrain.UseVisualStyleBackColor = true;
            // 
            // lblFN
            // 
            this.lblFN.AutoSize = true;
            this.lblFN.Location = new System.Drawing.Point(20, 147);
            this.lblFN.Name = "lblFN";
            this.lblFN.Size = new System.Drawing.Size(85, 12);
            this.lblFN.TabIndex = 8;
            this.lblFN.Text = "結果ファイル名";
            // 
            // txbFN
            // 
            this.txbFN.Location = new System.Drawing.Point(160, 144);
            this.txbFN.Name = "txbFN";
            this.txbFN.Size = new System.Drawing.Size(200, 19);
            this.txbFN.TabIndex = 9;
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(160, 180);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(90, 25);
            this.btnExecute.TabIndex = 10;
            this.btnExecute.Text = "実行";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(270, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmChangeAccRatio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 220);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.txbFN);
            this.Controls.Add(this.lblFN);
            this.Controls.Add(this.chbWithoutDrain);
            this.Controls.Add(this.chbAccRateLogScale);
            this.Controls.Add(this.txbAccRateDivN);
            this.Controls.Add(this.lblAccRateDivN);
            this.Controls.Add(this.txbAccRateMax);
            this.Controls.Add(this.lblAccRateMax);
            this.Controls.Add(this.txbAccRateMin);
            this.Controls.Add(this.lblAccRateMin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeAccRatio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "加速度倍率変化";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAccRateMin;
        private System.Windows.Forms.TextBox txbAccRateMin;
        private System.Windows.Forms.Label lblAccRateMax;
        private System.Windows.Forms.TextBox txbAccRateMax;
        private System.Windows.Forms.Label lblAccRateDivN;
        private System.Windows.Forms.TextBox txbAccRateDivN;
        private System.Windows.Forms.CheckBox chbAccRateLogScale;
        private System.Windows.Forms.CheckBox chbWithoutDrain;
        private System.Windows.Forms.Label lblFN;
        private System.Windows.Forms.TextBox txbFN;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Button btnCancel;
    }
}
