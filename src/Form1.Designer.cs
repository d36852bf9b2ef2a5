namespace CS_WWFF_Log_DB_02_04_2016
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.rigInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendSpotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.laOwnCall = new System.Windows.Forms.Label();
            this.textBoxOwnCall = new System.Windows.Forms.TextBox();
            this.laCall = new System.Windows.Forms.Label();
            this.textBoxCall = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stFreq = new System.Windows.Forms.ToolStripStatusLabel();
            this.stBand = new System.Windows.Forms.ToolStripStatusLabel();
            this.stMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Bisque;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rigInterfaceToolStripMenuItem,
            this.sendSpotToolStripMenuItem,
            this.searchCallToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(384, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // rigInterfaceToolStripMenuItem
            // 
            this.rigInterfaceToolStripMenuItem.Name = "rigInterfaceToolStripMenuItem";
            this.rigInterfaceToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.rigInterfaceToolStripMenuItem.Text = "Rig Interface";
            this.rigInterfaceToolStripMenuItem.Click += new System.EventHandler(this.rigInterfaceToolStripMenuItem_Click);
            // 
            // sendSpotToolStripMenuItem
            // 
            this.sendSpotToolStripMenuItem.Name = "sendSpotToolStripMenuItem";
            this.sendSpotToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.sendSpotToolStripMenuItem.Text = "Send Spot";
            this.sendSpotToolStripMenuItem.Click += new System.EventHandler(this.sendSpotToolStripMenuItem_Click);
            // 
            // searchCallToolStripMenuItem
            // 
            this.searchCallToolStripMenuItem.Name = "searchCallToolStripMenuItem";
            this.searchCallToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this.searchCallToolStripMenuItem.Text = "Search Call";
            this.searchCallToolStripMenuItem.Click += new System.EventHandler(this.searchCallToolStripMenuItem_Click);
            // 
            // laOwnCall
            // 
            this.laOwnCall.AutoSize = true;
            this.laOwnCall.Location = new System.Drawing.Point(24, 45);
            this.laOwnCall.Name = "laOwnCall";
            this.laOwnCall.Size = new System.Drawing.Size(49, 13);
            this.laOwnCall.TabIndex = 1;
            this.laOwnCall.Text = "Own Call";
            // 
            // textBoxOwnCall
            // 
            this.textBoxOwnCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxOwnCall.Location = new System.Drawing.Point(100, 42);
            this.textBoxOwnCall.Name = "textBoxOwnCall";
            this.textBoxOwnCall.Size = new System.Drawing.Size(100, 20);
            this.textBoxOwnCall.TabIndex = 2;
            // 
            // laCall
            // 
            this.laCall.AutoSize = true;
            this.laCall.Location = new System.Drawing.Point(24, 75);
            this.laCall.Name = "laCall";
            this.laCall.Size = new System.Drawing.Size(24, 13);
            this.laCall.TabIndex = 3;
            this.laCall.Text = "Call";
            // 
            // textBoxCall
            // 
            this.textBoxCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCall.Location = new System.Drawing.Point(100, 72);
            this.textBoxCall.Name = "textBoxCall";
            this.textBoxCall.Size = new System.Drawing.Size(100, 20);
            this.textBoxCall.TabIndex = 4;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.NavajoWhite;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stFreq,
            this.stBand,
            this.stMode});
            this.statusStrip1.Location = new System.Drawing.Point(0, 109);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(384, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stFreq
            // 
            this.stFreq.Name = "stFreq";
            this.stFreq.Size = new System.Drawing.Size(30, 17);
            this.stFreq.Text = "Freq";
            // 
            // stBand
            // 
            this.stBand.Name = "stBand";
            this.stBand.Size = new System.Drawing.Size(34, 17);
            this.stBand.Text = "Band";
            // 
            // stMode
            // 
            this.stMode.Name = "stMode";
            this.stMode.Size = new System.Drawing.Size(38, 17);
            this.stMode.Text = "Mode";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 131);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.textBoxCall);
            this.Controls.Add(this.laCall);
            this.Controls.Add(this.textBoxOwnCall);
            this.Controls.Add(this.laOwnCall);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "WWFF Activation Log";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem rigInterfaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendSpotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchCallToolStripMenuItem;
        private System.Windows.Forms.Label laOwnCall;
        private System.Windows.Forms.TextBox textBoxOwnCall;
        private System.Windows.Forms.Label laCall;
        private System.Windows.Forms.TextBox textBoxCall;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel stFreq;
        private System.Windows.Forms.ToolStripStatusLabel stBand;
        private System.Windows.Forms.ToolStripStatusLabel stMode;
    }
}
