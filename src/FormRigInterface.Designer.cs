namespace CS_WWFF_Log_DB_02_04_2016
{
    partial class FormRigInterface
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRigInterface));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.iFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xmiterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elecraftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yaesuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmbPortName = new System.Windows.Forms.ToolStripComboBox();
            this.toDivFrqCw = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem64 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem65 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.toSSBFreq = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grBoxRigCK3 = new System.Windows.Forms.GroupBox();
            this.buDigi = new System.Windows.Forms.Button();
            this.checkBoxToxCall = new System.Windows.Forms.CheckBox();
            this.checkBoxKeyInputOnOff = new System.Windows.Forms.CheckBox();
            this.RiRec = new System.Windows.Forms.RichTextBox();
            this.buLSBK3 = new System.Windows.Forms.Button();
            this.buUSBK3 = new System.Windows.Forms.Button();
            this.buCWK3 = new System.Windows.Forms.Button();
            this.txBoxFrqDispK3 = new System.Windows.Forms.TextBox();
            this.comPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.grBoxRigCK3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Bisque;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iFrontToolStripMenuItem,
            this.xmiterToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(279, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // iFrontToolStripMenuItem
            // 
            this.iFrontToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iFrontToolStripMenuItem.Name = "iFrontToolStripMenuItem";
            this.iFrontToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.iFrontToolStripMenuItem.Text = "I Front";
            this.iFrontToolStripMenuItem.Click += new System.EventHandler(this.iFrontToolStripMenuItem_Click);
            // 
            // xmiterToolStripMenuItem
            // 
            this.xmiterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.elecraftToolStripMenuItem,
            this.yaesuToolStripMenuItem});
            this.xmiterToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xmiterToolStripMenuItem.Name = "xmiterToolStripMenuItem";
            this.xmiterToolStripMenuItem.Size = new System.Drawing.Size(63, 21);
            this.xmiterToolStripMenuItem.Text = "Xmitter";
            // 
            // elecraftToolStripMenuItem
            // 
            this.elecraftToolStripMenuItem.Name = "elecraftToolStripMenuItem";
            this.elecraftToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.elecraftToolStripMenuItem.Text = "Elecraft";
            this.elecraftToolStripMenuItem.Click += new System.EventHandler(this.elecraftToolStripMenuItem_Click);
            // 
            // yaesuToolStripMenuItem
            // 
            this.yaesuToolStripMenuItem.Name = "yaesuToolStripMenuItem";
            this.yaesuToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.yaesuToolStripMenuItem.Text = "Yaesu";
            this.yaesuToolStripMenuItem.Click += new System.EventHandler(this.yaesuToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Tan;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbPortName,
            this.toDivFrqCw,
            this.toSSBFreq,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(279, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cmbPortName
            // 
            this.cmbPortName.BackColor = System.Drawing.SystemColors.Info;
            this.cmbPortName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.Size = new System.Drawing.Size(80, 25);
            this.cmbPortName.Text = "CatComPorte";
            this.cmbPortName.SelectedIndexChanged += new System.EventHandler(this.cmbPortName_SelectedIndexChanged);
            this.cmbPortName.Click += new System.EventHandler(this.cmbPortName_Click);
            // 
            // toDivFrqCw
            // 
            this.toDivFrqCw.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toDivFrqCw.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem35,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem64,
            this.toolStripMenuItem65,
            this.toolStripMenuItem9,
            this.toolStripMenuItem31});
            this.toDivFrqCw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDivFrqCw.Image = ((System.Drawing.Image)(resources.GetObject("toDivFrqCw.Image")));
            this.toDivFrqCw.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toDivFrqCw.Name = "toDivFrqCw";
            this.toDivFrqCw.Size = new System.Drawing.Size(82, 22);
            this.toDivFrqCw.Text = "FF CW Freq";
            this.toDivFrqCw.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toDivFrqCw_DropDownItemClicked);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem3.Text = "3.544,00";
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem35.Text = "7.024,00";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem5.Text = "10.124,00";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem6.Text = "14.044,00";
            // 
            // toolStripMenuItem64
            // 
            this.toolStripMenuItem64.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem64.Image")));
            this.toolStripMenuItem64.Name = "toolStripMenuItem64";
            this.toolStripMenuItem64.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem64.Text = "18.084,00";
            // 
            // toolStripMenuItem65
            // 
            this.toolStripMenuItem65.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem65.Image")));
            this.toolStripMenuItem65.Name = "toolStripMenuItem65";
            this.toolStripMenuItem65.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem65.Text = "21.044,00";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem9.Text = "24.894,00";
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem31.Text = "28.044,00";
            // 
            // toSSBFreq
            // 
            this.toSSBFreq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toSSBFreq.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem4,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12});
            this.toSSBFreq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toSSBFreq.Image = ((System.Drawing.Image)(resources.GetObject("toSSBFreq.Image")));
            this.toSSBFreq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toSSBFreq.Name = "toSSBFreq";
            this.toSSBFreq.Size = new System.Drawing.Size(85, 22);
            this.toSSBFreq.Text = "FF SSB Freq";
            this.toSSBFreq.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toSSBFreq_DropDownItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem1.Text = "3.744,00";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem2.Text = "7.144,00";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem4.Text = "14.144,00";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem7.Text = "14.244,00";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem8.Image")));
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem8.Text = "18.144,00";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem10.Image")));
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem10.Text = "21.244,00";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem11.Text = "24.944,00";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem12.Text = "28.444,00";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 38400;
            this.serialPort1.ReadTimeout = 4000;
            this.serialPort1.WriteTimeout = 4000;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // grBoxRigCK3
            // 
            this.grBoxRigCK3.BackColor = System.Drawing.Color.BurlyWood;
            this.grBoxRigCK3.Controls.Add(this.buDigi);
            this.grBoxRigCK3.Controls.Add(this.checkBoxToxCall);
            this.grBoxRigCK3.Controls.Add(this.checkBoxKeyInputOnOff);
            this.grBoxRigCK3.Controls.Add(this.RiRec);
            this.grBoxRigCK3.Controls.Add(this.buLSBK3);
            this.grBoxRigCK3.Controls.Add(this.buUSBK3);
            this.grBoxRigCK3.Controls.Add(this.buCWK3);
            this.grBoxRigCK3.Controls.Add(this.txBoxFrqDispK3);
            this.grBoxRigCK3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grBoxRigCK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grBoxRigCK3.Location = new System.Drawing.Point(0, 50);
            this.grBoxRigCK3.MaximumSize = new System.Drawing.Size(290, 0);
            this.grBoxRigCK3.MinimumSize = new System.Drawing.Size(290, 0);
            this.grBoxRigCK3.Name = "grBoxRigCK3";
            this.grBoxRigCK3.Size = new System.Drawing.Size(290, 117);
            this.grBoxRigCK3.TabIndex = 3;
            this.grBoxRigCK3.TabStop = false;
            this.grBoxRigCK3.Text = "RigControl";
            // 
            // buDigi
            // 
            this.buDigi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buDigi.Location = new System.Drawing.Point(196, 89);
            this.buDigi.Name = "buDigi";
            this.buDigi.Size = new System.Drawing.Size(59, 25);
            this.buDigi.TabIndex = 91;
            this.buDigi.Text = "DIGI";
            this.buDigi.UseVisualStyleBackColor = true;
            this.buDigi.Visible = false;
            // 
            // checkBoxToxCall
            // 
            this.checkBoxToxCall.AutoSize = true;
            this.checkBoxToxCall.Location = new System.Drawing.Point(20, 95);
            this.checkBoxToxCall.Name = "checkBoxToxCall";
            this.checkBoxToxCall.Size = new System.Drawing.Size(74, 20);
            this.checkBoxToxCall.TabIndex = 90;
            this.checkBoxToxCall.Text = "S C x 2";
            this.checkBoxToxCall.UseVisualStyleBackColor = true;
            // 
            // checkBoxKeyInputOnOff
            // 
            this.checkBoxKeyInputOnOff.AutoSize = true;
            this.checkBoxKeyInputOnOff.Location = new System.Drawing.Point(45, 125);
            this.checkBoxKeyInputOnOff.Name = "checkBoxKeyInputOnOff";
            this.checkBoxKeyInputOnOff.Size = new System.Drawing.Size(136, 20);
            this.checkBoxKeyInputOnOff.TabIndex = 89;
            this.checkBoxKeyInputOnOff.Text = "Key Input On Off";
            this.checkBoxKeyInputOnOff.UseVisualStyleBackColor = true;
            // 
            // RiRec
            // 
            this.RiRec.HideSelection = false;
            this.RiRec.Location = new System.Drawing.Point(4, 155);
            this.RiRec.Name = "RiRec";
            this.RiRec.Size = new System.Drawing.Size(288, 157);
            this.RiRec.TabIndex = 0;
            this.RiRec.Text = "";
            // 
            // buLSBK3
            // 
            this.buLSBK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buLSBK3.Location = new System.Drawing.Point(169, 64);
            this.buLSBK3.Name = "buLSBK3";
            this.buLSBK3.Size = new System.Drawing.Size(59, 25);
            this.buLSBK3.TabIndex = 46;
            this.buLSBK3.Text = "LSB";
            this.buLSBK3.UseVisualStyleBackColor = true;
            this.buLSBK3.Click += new System.EventHandler(this.buLSBK3_Click);
            // 
            // buUSBK3
            // 
            this.buUSBK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buUSBK3.Location = new System.Drawing.Point(108, 64);
            this.buUSBK3.Name = "buUSBK3";
            this.buUSBK3.Size = new System.Drawing.Size(59, 25);
            this.buUSBK3.TabIndex = 45;
            this.buUSBK3.Text = "USB";
            this.buUSBK3.UseVisualStyleBackColor = true;
            this.buUSBK3.Click += new System.EventHandler(this.buUSBK3_Click);
            // 
            // buCWK3
            // 
            this.buCWK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buCWK3.Location = new System.Drawing.Point(45, 64);
            this.buCWK3.Name = "buCWK3";
            this.buCWK3.Size = new System.Drawing.Size(59, 25);
            this.buCWK3.TabIndex = 44;
            this.buCWK3.Text = "CW";
            this.buCWK3.UseVisualStyleBackColor = true;
            this.buCWK3.Click += new System.EventHandler(this.buCWK3_Click);
            // 
            // txBoxFrqDispK3
            // 
            this.txBoxFrqDispK3.BackColor = System.Drawing.SystemColors.WindowText;
            this.txBoxFrqDispK3.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txBoxFrqDispK3.ForeColor = System.Drawing.SystemColors.Info;
            this.txBoxFrqDispK3.Location = new System.Drawing.Point(62, 25);
            this.txBoxFrqDispK3.Name = "txBoxFrqDispK3";
            this.txBoxFrqDispK3.Size = new System.Drawing.Size(151, 32);
            this.txBoxFrqDispK3.TabIndex = 43;
            this.txBoxFrqDispK3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comPort
            // 
            this.comPort.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.comPort.Name = "comPort";
            this.comPort.Size = new System.Drawing.Size(57, 19);
            this.comPort.Text = "comport";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.NavajoWhite;
            this.statusStrip1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comPort});
            this.statusStrip1.Location = new System.Drawing.Point(0, 167);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(279, 24);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // FormRigInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(279, 191);
            this.Controls.Add(this.grBoxRigCK3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(295, 230);
            this.MinimumSize = new System.Drawing.Size(295, 230);
            this.Name = "FormRigInterface";
            this.Text = "RigInterface";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRigInterface_FormClosing);
            this.Load += new System.EventHandler(this.FormRigInterface_Load);
            this.Shown += new System.EventHandler(this.FormRigInterface_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grBoxRigCK3.ResumeLayout(false);
            this.grBoxRigCK3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox cmbPortName;
        private System.Windows.Forms.ToolStripDropDownButton toDivFrqCw;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem35;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem64;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem65;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem31;
        private System.Windows.Forms.ToolStripDropDownButton toSSBFreq;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ToolStripMenuItem iFrontToolStripMenuItem;
        private System.Windows.Forms.GroupBox grBoxRigCK3;
        private System.Windows.Forms.Button buDigi;
        public System.Windows.Forms.CheckBox checkBoxToxCall;
        private System.Windows.Forms.CheckBox checkBoxKeyInputOnOff;
        private System.Windows.Forms.RichTextBox RiRec;
        private System.Windows.Forms.Button buLSBK3;
        private System.Windows.Forms.Button buUSBK3;
        private System.Windows.Forms.Button buCWK3;
        public System.Windows.Forms.TextBox txBoxFrqDispK3;
        private System.Windows.Forms.ToolStripMenuItem xmiterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem elecraftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yaesuToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel comPort;
        private System.Windows.Forms.StatusStrip statusStrip1;
    }
}
