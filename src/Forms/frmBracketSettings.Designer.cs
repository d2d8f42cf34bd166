namespace DP900sqlite_202005.Forms
{
    partial class frmBracketSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblFontSize = new System.Windows.Forms.Label();
            this.txtFontSize = new System.Windows.Forms.TextBox();
            this.lblBuyBackOption = new System.Windows.Forms.Label();
            this.txtBuyBackOption = new System.Windows.Forms.TextBox();
            this.chkTightColumns = new System.Windows.Forms.CheckBox();
            this.chkManualMode = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Location = new System.Drawing.Point(12, 15);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(75, 20);
            this.lblFontSize.TabIndex = 0;
            this.lblFontSize.Text = "Font size";
            // 
            // txtFontSize
            // 
            this.txtFontSize.Location = new System.Drawing.Point(160, 12);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Size = new System.Drawing.Size(60, 26);
            this.txtFontSize.TabIndex = 1;
            this.txtFontSize.Text = "12";
            // 
            // lblBuyBackOption
            // 
            this.lblBuyBackOption.AutoSize = true;
            this.lblBuyBackOption.Location = new System.Drawing.Point(12, 49);
            this.lblBuyBackOption.Name = "lblBuyBackOption";
            this.lblBuyBackOption.Size = new System.Drawing.Size(126, 20);
            this.lblBuyBackOption.TabIndex = 2;
            this.lblBuyBackOption.Text = "Buy back option";
            // 
            // txtBuyBackOption
            // 
            this.txtBuyBackOption.Location = new System.Drawing.Point(160, 46);
            this.txtBuyBackOption.Name = "txtBuyBackOption";
            this.txtBuyBackOption.Size = new System.Drawing.Size(200, 26);
            this.txtBuyBackOption.TabIndex = 3;
            this.txtBuyBackOption.Text = "Merge buy backs";
            // 
            // chkTightColumns
            // 
            this.chkTightColumns.AutoSize = true;
            this.chkTightColumns.Location = new System.Drawing.Point(16, 84);
            this.chkTightColumns.Name = "chkTightColumns";
            this.chkTightColumns.Size = new System.Drawing.Size(129, 24);
            this.chkTightColumns.TabIndex = 4;
            this.chkTightColumns.Text = "Tight columns";
            this.chkTightColumns.UseVisualStyleBackColor = true;
            // 
            // chkManualMode
            // 
            this.chkManualMode.AutoSize = true;
            this.chkManualMode.Location = new System.Drawing.Point(16, 114);
            this.chkManualMode.Name = "chkManualMode";
            this.chkManualMode.Size = new System.Drawing.Size(123, 24);
            this.chkManualMode.TabIndex = 5;
            this.chkManualMode.Text = "Manual mode";
            this.chkManualMode.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(270, 144);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 33);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmBracketSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 190);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkManualMode);
            this.Controls.Add(this.chkTightColumns);
            this.Controls.Add(this.txtBuyBackOption);
            this.Controls.Add(this.lblBuyBackOption);
            this.Controls.Add(this.txtFontSize);
            this.Controls.Add(this.lblFontSize);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBracketSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bracket Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblFontSize;
        public System.Windows.Forms.TextBox txtFontSize;
        private System.Windows.Forms.Label lblBuyBackOption;
        public System.Windows.Forms.TextBox txtBuyBackOption;
        public System.Windows.Forms.CheckBox chkTightColumns;
        public System.Windows.Forms.CheckBox chkManualMode;
        private System.Windows.Forms.Button btnOK;
    }
}
