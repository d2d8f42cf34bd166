namespace DP900sqlite_202005.Forms
{
    partial class frmBracket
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
            this.components = new System.ComponentModel.Container();
            this.grid = new System.Windows.Forms.DataGridView();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.chkViewAllRounds = new System.Windows.Forms.CheckBox();
            this.lblRacesLeft = new System.Windows.Forms.Label();
            this.txtRacesLeft = new System.Windows.Forms.Label();
            this.btnBuyBackEveryOne = new System.Windows.Forms.Button();
            this.btnRemoveAllBuyBacks = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printXCopiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberOfRacersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberOfRacers1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpdateBuyBackRatio = new System.Windows.Forms.Button();
            this.btnRacersList = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBuyBackMerge = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbBuyBack = new System.Windows.Forms.GroupBox();
            this.txtBuyBackRatio = new System.Windows.Forms.TextBox();
            this.btnFontSmaller = new System.Windows.Forms.Button();
            this.btnFontBigger = new System.Windows.Forms.Button();
            this.lblRacers = new System.Windows.Forms.Label();
            this.txtNumberOfRacersInRound = new System.Windows.Forms.Label();
            this.lblCars = new System.Windows.Forms.Label();
            this.txtNumberOfCarsInRound = new System.Windows.Forms.Label();
            this.btnNotSameLane = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbBuyBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Location = new System.Drawing.Point(23, 29);
            this.grid.Margin = new System.Windows.Forms.Padding(5);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.Size = new System.Drawing.Size(838, 575);
            this.grid.TabIndex = 0;
            this.grid.TabStop = false;
            this.grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefresh.Location = new System.Drawing.Point(23, 618);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 33);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "List";
            this.toolTip1.SetToolTip(this.btnRefresh, "Tip: You can also print in this fomat, use print button at the top");
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Resize += new System.EventHandler(this.btnRefresh_Resize);
            // 
            // chkViewAllRounds
            // 
            this.chkViewAllRounds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkViewAllRounds.AutoSize = true;
            this.chkViewAllRounds.Location = new System.Drawing.Point(119, 623);
            this.chkViewAllRounds.Name = "chkViewAllRounds";
            this.chkViewAllRounds.Size = new System.Drawing.Size(143, 24);
            this.chkViewAllRounds.TabIndex = 5;
            this.chkViewAllRounds.Text = "View All Rounds";
            this.chkViewAllRounds.UseVisualStyleBackColor = true;
            this.chkViewAllRounds.CheckedChanged += new System.EventHandler(this.chkViewAllRounds_CheckedChanged);
            // 
            // lblRacesLeft
            // 
            this.lblRacesLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRacesLeft.AutoSize = true;
            this.lblRacesLeft.Location = new System.Drawing.Point(119, 648);
            this.lblRacesLeft.Name = "lblRacesLeft";
            this.lblRacesLeft.Size = new System.Drawing.Size(91, 20);
            this.lblRacesLeft.TabIndex = 6;
            this.lblRacesLeft.Text = "Races Left:";
            this.lblRacesLeft.Click += new System.EventHandler(this.lblRacesLeft_Click);
            // 
            // txtRacesLeft
            // 
            this.txtRacesLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRacesLeft.AutoSize = true;
            this.txtRacesLeft.Location = new System.Drawing.Point(216, 648);
            this.txtRacesLeft.Name = "txtRacesLeft";
            this.txtRacesLeft.Size = new System.Drawing.Size(18, 20);
            this.txtRacesLeft.TabIndex = 7;
            this.txtRacesLeft.Text = "0";
            this.txtRacesLeft.Click += new System.EventHandler(this.txtRacesLeft_Click);
            // 
            // btnBuyBackEveryOne
            // 
            this.btnBuyBackEveryOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBuyBackEveryOne.Location = new System.Drawing.Point(131, 24);
            this.btnBuyBackEveryOne.Name = "btnBuyBackEveryOne";
            this.btnBuyBackEveryOne.Size = new System.Drawing.Size(101, 32);
            this.btnBuyBackEveryOne.TabIndex = 8;
            this.btnBuyBackEveryOne.Text = "Select All";
            this.toolTip1.SetToolTip(this.btnBuyBackEveryOne, "Select all losers, you can still make changes after.\r\n");
            this.btnBuyBackEveryOne.UseVisualStyleBackColor = true;
            this.btnBuyBackEveryOne.Click += new System.EventHandler(this.btnBuyBackEveryOne_Click);
            // 
            // btnRemoveAllBuyBacks
            // 
            this.btnRemoveAllBuyBacks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveAllBuyBacks.Location = new System.Drawing.Point(238, 25);
            this.btnRemoveAllBuyBacks.Name = "btnRemoveAllBuyBacks";
            this.btnRemoveAllBuyBacks.Size = new System.Drawing.Size(101, 31);
            this.btnRemoveAllBuyBacks.TabIndex = 9;
            this.btnRemoveAllBuyBacks.Text = "Deselect All";
            this.toolTip1.SetToolTip(this.btnRemoveAllBuyBacks, "deselect all buybacks,  you can still make changes after.");
            this.btnRemoveAllBuyBacks.UseVisualStyleBackColor = true;
            this.btnRemoveAllBuyBacks.Click += new System.EventHandler(this.btnRemoveAllBuyBacks_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.printXCopiesToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(908, 24);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // printXCopiesToolStripMenuItem
            // 
            this.printXCopiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.numberOfRacersToolStripMenuItem,
            this.numberOfRacers1ToolStripMenuItem,
            this.copiesToolStripMenuItem});
            this.printXCopiesToolStripMenuItem.Name = "printXCopiesToolStripMenuItem";
            this.printXCopiesToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.printXCopiesToolStripMenuItem.Text = "Print x Copies ";
            // 
            // numberOfRacersToolStripMenuItem
            // 
            this.numberOfRacersToolStripMenuItem.Name = "numberOfRacersToolStripMenuItem";
            this.numberOfRacersToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.numberOfRacersToolStripMenuItem.Text = "Number of racers";
            this.numberOfRacersToolStripMenuItem.Click += new System.EventHandler(this.numberOfRacersToolStripMenuItem_Click);
            // 
            // numberOfRacers1ToolStripMenuItem
            // 
            this.numberOfRacers1ToolStripMenuItem.Name = "numberOfRacers1ToolStripMenuItem";
            this.numberOfRacers1ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.numberOfRacers1ToolStripMenuItem.Text = "Number of racers + 1";
            this.numberOfRacers1ToolStripMenuItem.Click += new System.EventHandler(this.numberOfRacers1ToolStripMenuItem_Click);
            // 
            // copiesToolStripMenuItem
            // 
            this.copiesToolStripMenuItem.Name = "copiesToolStripMenuItem";
            this.copiesToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.copiesToolStripMenuItem.Text = "5 copies";
            this.copiesToolStripMenuItem.Click += new System.EventHandler(this.copiesToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // btnUpdateBuyBackRatio
            // 
            this.btnUpdateBuyBackRatio.Location = new System.Drawing.Point(842, 603);
            this.btnUpdateBuyBackRatio.Name = "btnUpdateBuyBackRatio";
            this.btnUpdateBuyBackRatio.Size = new System.Drawing.Size(60, 24);
            this.btnUpdateBuyBackRatio.TabIndex = 11;
            this.btnUpdateBuyBackRatio.Text = "Fix";
            this.btnUpdateBuyBackRatio.UseVisualStyleBackColor = true;
            this.btnUpdateBuyBackRatio.Visible = false;
            this.btnUpdateBuyBackRatio.Click += new System.EventHandler(this.btnUpdateBuyBackRatio_Click);
            // 
            // btnRacersList
            // 
            this.btnRacersList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRacersList.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnRacersList.Location = new System.Drawing.Point(23, 656);
            this.btnRacersList.Name = "btnRacersList";
            this.btnRacersList.Size = new System.Drawing.Size(90, 33);
            this.btnRacersList.TabIndex = 13;
            this.btnRacersList.Text = "Racers List";
            this.toolTip1.SetToolTip(this.btnRacersList, "Tip: You can also print in this fomat, use print button at the top");
            this.btnRacersList.UseVisualStyleBackColor = true;
            this.btnRacersList.Click += new System.EventHandler(this.btnRacersList_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.statusBuyBackMerge});
            this.statusStrip1.Location = new System.Drawing.Point(0, 701);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(908, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // statusBuyBackMerge
            // 
            this.statusBuyBackMerge.Name = "statusBuyBackMerge";
            this.statusBuyBackMerge.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusBuyBackMerge.Size = new System.Drawing.Size(118, 17);
            this.statusBuyBackMerge.Text = "toolStripStatusLabel2";
            this.statusBuyBackMerge.ToolTipText = "Click me to change";
            this.statusBuyBackMerge.Click += new System.EventHandler(this.statusBuyBackMerge_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // gbBuyBack
            // 
            this.gbBuyBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBuyBack.Controls.Add(this.txtBuyBackRatio);
            this.gbBuyBack.Controls.Add(this.btnBuyBackEveryOne);
            this.gbBuyBack.Controls.Add(this.btnRemoveAllBuyBacks);
            this.gbBuyBack.Location = new System.Drawing.Point(507, 612);
            this.gbBuyBack.Name = "gbBuyBack";
            this.gbBuyBack.Size = new System.Drawing.Size(345, 71);
            this.gbBuyBack.TabIndex = 16;
            this.gbBuyBack.TabStop = false;
            this.gbBuyBack.Text = "Buy Backs";
            // 
            // txtBuyBackRatio
            // 
            this.txtBuyBackRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuyBackRatio.Location = new System.Drawing.Point(21, 27);
            this.txtBuyBackRatio.Name = "txtBuyBackRatio";
            this.txtBuyBackRatio.Size = new System.Drawing.Size(101, 29);
            this.txtBuyBackRatio.TabIndex = 10;
            // 
            // btnFontSmaller
            // 
            this.btnFontSmaller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFontSmaller.Location = new System.Drawing.Point(392, 657);
            this.btnFontSmaller.Name = "btnFontSmaller";
            this.btnFontSmaller.Size = new System.Drawing.Size(83, 31);
            this.btnFontSmaller.TabIndex = 17;
            this.btnFontSmaller.Text = "Font-";
            this.btnFontSmaller.UseVisualStyleBackColor = true;
            this.btnFontSmaller.Click += new System.EventHandler(this.btnFontSmaller_Click);
            // 
            // btnFontBigger
            // 
            this.btnFontBigger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFontBigger.Location = new System.Drawing.Point(392, 619);
            this.btnFontBigger.Name = "btnFontBigger";
            this.btnFontBigger.Size = new System.Drawing.Size(83, 31);
            this.btnFontBigger.TabIndex = 18;
            this.btnFontBigger.Text = "Font+";
            this.btnFontBigger.UseVisualStyleBackColor = true;
            this.btnFontBigger.Click += new System.EventHandler(this.btnFontBigger_Click);
            // 
            // lblRacers
            // 
            this.lblRacers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRacers.AutoSize = true;
            this.lblRacers.Location = new System.Drawing.Point(119, 672);
            this.lblRacers.Name = "lblRacers";
            this.lblRacers.Size = new System.Drawing.Size(64, 20);
            this.lblRacers.TabIndex = 20;
            this.lblRacers.Text = "Racers:";
            this.lblRacers.Click += new System.EventHandler(this.lblRacers_Click);
            // 
            // txtNumberOfRacersInRound
            // 
            this.txtNumberOfRacersInRound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNumberOfRacersInRound.AutoSize = true;
            this.txtNumberOfRacersInRound.Location = new System.Drawing.Point(189, 672);
            this.txtNumberOfRacersInRound.Name = "txtNumberOfRacersInRound";
            this.txtNumberOfRacersInRound.Size = new System.Drawing.Size(18, 20);
            this.txtNumberOfRacersInRound.TabIndex = 21;
            this.txtNumberOfRacersInRound.Text = "0";
            // 
            // lblCars
            // 
            this.lblCars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCars.AutoSize = true;
            this.lblCars.Location = new System.Drawing.Point(216, 672);
            this.lblCars.Name = "lblCars";
            this.lblCars.Size = new System.Drawing.Size(46, 20);
            this.lblCars.TabIndex = 22;
            this.lblCars.Text = "Cars:";
            // 
            // txtNumberOfCarsInRound
            // 
            this.txtNumberOfCarsInRound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNumberOfCarsInRound.AutoSize = true;
            this.txtNumberOfCarsInRound.Location = new System.Drawing.Point(268, 672);
            this.txtNumberOfCarsInRound.Name = "txtNumberOfCarsInRound";
            this.txtNumberOfCarsInRound.Size = new System.Drawing.Size(18, 20);
            this.txtNumberOfCarsInRound.TabIndex = 23;
            this.txtNumberOfCarsInRound.Text = "0";
            // 
            // btnNotSameLane
            // 
            this.btnNotSameLane.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNotSameLane.Location = new System.Drawing.Point(295, 619);
            this.btnNotSameLane.Name = "btnNotSameLane";
            this.btnNotSameLane.Size = new System.Drawing.Size(90, 31);
            this.btnNotSameLane.TabIndex = 24;
            this.btnNotSameLane.Text = "Fix Lanes";
            this.toolTip1.SetToolTip(this.btnNotSameLane, "Swap the lanes of unraced races where a racer would run in the same lane as in every earlier round");
            this.btnNotSameLane.UseVisualStyleBackColor = true;
            this.btnNotSameLane.Click += new System.EventHandler(this.btnNotSameLane_Click);
            // 
            // frmBracket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 723);
            this.Controls.Add(this.btnNotSameLane);
            this.Controls.Add(this.txtNumberOfCarsInRound);
            this.Controls.Add(this.lblCars);
            this.Controls.Add(this.txtNumberOfRacersInRound);
            this.Controls.Add(this.lblRacers);
            this.Controls.Add(this.btnFontBigger);
            this.Controls.Add(this.btnFontSmaller);
            this.Controls.Add(this.gbBuyBack);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnRacersList);
            this.Controls.Add(this.btnUpdateBuyBackRatio);
            this.Controls.Add(this.txtRacesLeft);
            this.Controls.Add(this.lblRacesLeft);
            this.Controls.Add(this.chkViewAllRounds);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmBracket";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bracket";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBracket_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBracket_FormClosed);
            this.Load += new System.EventHandler(this.frmBracket_Load);
            this.ResizeEnd += new System.EventHandler(this.frmBracket_ResizeEnd);
            this.VisibleChanged += new System.EventHandler(this.frmBracket_VisibleChanged);
            this.Click += new System.EventHandler(this.frmBracket_Click);
            this.Resize += new System.EventHandler(this.frmBracket_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbBuyBack.ResumeLayout(false);
            this.gbBuyBack.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chkViewAllRounds;
        private System.Windows.Forms.Label lblRacesLeft;
        private System.Windows.Forms.Label txtRacesLeft;
        private System.Windows.Forms.Button btnBuyBackEveryOne;
        private System.Windows.Forms.Button btnRemoveAllBuyBacks;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.Button btnUpdateBuyBackRatio;
        private System.Windows.Forms.Button btnRacersList;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox gbBuyBack;
        private System.Windows.Forms.TextBox txtBuyBackRatio;
        private System.Windows.Forms.ToolStripStatusLabel statusBuyBackMerge;
        private System.Windows.Forms.ToolStripMenuItem printXCopiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numberOfRacersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numberOfRacers1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copiesToolStripMenuItem;
        private System.Windows.Forms.Button btnFontSmaller;
        private System.Windows.Forms.Button btnFontBigger;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.Label lblRacers;
        private System.Windows.Forms.Label txtNumberOfRacersInRound;
        private System.Windows.Forms.Label lblCars;
        private System.Windows.Forms.Label txtNumberOfCarsInRound;
        private System.Windows.Forms.Button btnNotSameLane;
    }
}
