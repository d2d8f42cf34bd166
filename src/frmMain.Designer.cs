namespace DP900sqlite_202005
{
    partial class frmMain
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
            this.txtRaceNum = new System.Windows.Forms.Label();
            this.lblLeft = new System.Windows.Forms.Label();
            this.txtLeftRacer = new System.Windows.Forms.Label();
            this.txtLeftCar = new System.Windows.Forms.Label();
            this.lblRight = new System.Windows.Forms.Label();
            this.txtRightRacer = new System.Windows.Forms.Label();
            this.txtRightCar = new System.Windows.Forms.Label();
            this.btnNextRace = new System.Windows.Forms.Button();
            this.btnBracket = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtRaceNum
            // 
            this.txtRaceNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRaceNum.Location = new System.Drawing.Point(12, 9);
            this.txtRaceNum.Name = "txtRaceNum";
            this.txtRaceNum.Size = new System.Drawing.Size(600, 40);
            this.txtRaceNum.TabIndex = 0;
            this.txtRaceNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new System.Drawing.Point(12, 60);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(28, 37);
            this.lblLeft.TabIndex = 1;
            this.lblLeft.Text = "L";
            // 
            // txtLeftRacer
            // 
            this.txtLeftRacer.Location = new System.Drawing.Point(12, 100);
            this.txtLeftRacer.Name = "txtLeftRacer";
            this.txtLeftRacer.Size = new System.Drawing.Size(290, 37);
            this.txtLeftRacer.TabIndex = 2;
            // 
            // txtLeftCar
            // 
            this.txtLeftCar.Location = new System.Drawing.Point(12, 140);
            this.txtLeftCar.Name = "txtLeftCar";
            this.txtLeftCar.Size = new System.Drawing.Size(290, 37);
            this.txtLeftCar.TabIndex = 3;
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.Location = new System.Drawing.Point(322, 60);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(28, 37);
            this.lblRight.TabIndex = 4;
            this.lblRight.Text = "R";
            // 
            // txtRightRacer
            // 
            this.txtRightRacer.Location = new System.Drawing.Point(322, 100);
            this.txtRightRacer.Name = "txtRightRacer";
            this.txtRightRacer.Size = new System.Drawing.Size(290, 37);
            this.txtRightRacer.TabIndex = 5;
            // 
            // txtRightCar
            // 
            this.txtRightCar.Location = new System.Drawing.Point(322, 140);
            this.txtRightCar.Name = "txtRightCar";
            this.txtRightCar.Size = new System.Drawing.Size(290, 37);
            this.txtRightCar.TabIndex = 6;
            // 
            // btnNextRace
            // 
            this.btnNextRace.Location = new System.Drawing.Point(12, 190);
            this.btnNextRace.Name = "btnNextRace";
            this.btnNextRace.Size = new System.Drawing.Size(180, 45);
            this.btnNextRace.TabIndex = 7;
            this.btnNextRace.Text = "Next Race";
            this.btnNextRace.UseVisualStyleBackColor = true;
            this.btnNextRace.Click += new System.EventHandler(this.btnNextRace_Click);
            // 
            // btnBracket
            // 
            this.btnBracket.Location = new System.Drawing.Point(432, 190);
            this.btnBracket.Name = "btnBracket";
            this.btnBracket.Size = new System.Drawing.Size(180, 45);
            this.btnBracket.TabIndex = 8;
            this.btnBracket.Text = "Bracket";
            this.btnBracket.UseVisualStyleBackColor = true;
            this.btnBracket.Click += new System.EventHandler(this.btnBracket_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 247);
            this.Controls.Add(this.btnBracket);
            this.Controls.Add(this.btnNextRace);
            this.Controls.Add(this.txtRightCar);
            this.Controls.Add(this.txtRightRacer);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.txtLeftCar);
            this.Controls.Add(this.txtLeftRacer);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.txtRaceNum);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bracket Race";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label txtRaceNum;
        private System.Windows.Forms.Label lblLeft;
        private System.Windows.Forms.Label txtLeftRacer;
        private System.Windows.Forms.Label txtLeftCar;
        private System.Windows.Forms.Label lblRight;
        private System.Windows.Forms.Label txtRightRacer;
        private System.Windows.Forms.Label txtRightCar;
        private System.Windows.Forms.Button btnNextRace;
        private System.Windows.Forms.Button btnBracket;
    }
}
