namespace CS_WWFF_Log_DB_02_04_2016
{
    partial class FormSendSpot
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.shortCutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stConInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.StByte = new System.Windows.Forms.ToolStripStatusLabel();
            this.stByteSendt = new System.Windows.Forms.ToolStripStatusLabel();
            this.stExsepCon = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buCloseWindow = new System.Windows.Forms.Button();
            this.buSendSpot = new System.Windows.Forms.Button();
            this.textBoxComments = new System.Windows.Forms.TextBox();
            this.laComment = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.laMode = new System.Windows.Forms.Label();
            this.laBindestreg = new System.Windows.Forms.Label();
            this.textBoxRef2 = new System.Windows.Forms.TextBox();
            this.textBoxFreq = new System.Windows.Forms.TextBox();
            this.labelFreq = new System.Windows.Forms.Label();
            this.textBoxRef1 = new System.Windows.Forms.TextBox();
            this.laActivator = new System.Windows.Forms.Label();
            this.textBoxActivator = new System.Windows.Forms.TextBox();
            this.laRef = new System.Windows.Forms.Label();
            this.textBoxSpotterCall = new System.Windows.Forms.TextBox();
            this.laSpotterCall = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.RiRecTelnet = new System.Windows.Forms.RichTextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCall = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFreq = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSpotBy = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWWFF = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRemarks = new System.Windows.Forms.ColumnHeader();
            this.grKeyBoardInput = new System.Windows.Forms.GroupBox();
            this.textBoxTelnetInput = new System.Windows.Forms.TextBox();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.showFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setWWFFFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllFiltreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.grKeyBoardInput.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.SandyBrown;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shortCutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(874, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // shortCutToolStripMenuItem
            // 
            this.shortCutToolStripMenuItem.Name = "shortCutToolStripMenuItem";
            this.shortCutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.shortCutToolStripMenuItem.Size = new System.Drawing.Size(120, 20);
            this.shortCutToolStripMenuItem.Text = "Start Db0sue Server";
            this.shortCutToolStripMenuItem.Visible = false;
            this.shortCutToolStripMenuItem.Click += new System.EventHandler(this.shortCutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Tan;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stConInfo,
            this.StByte,
            this.stByteSendt,
            this.stExsepCon});
            this.statusStrip1.Location = new System.Drawing.Point(0, 328);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(874, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stConInfo
            // 
            this.stConInfo.Name = "stConInfo";
            this.stConInfo.Size = new System.Drawing.Size(29, 17);
            this.stConInfo.Text = "Con";
            // 
            // StByte
            // 
            this.StByte.Name = "StByte";
            this.StByte.Size = new System.Drawing.Size(38, 17);
            this.StByte.Text = "status";
            // 
            // stByteSendt
            // 
            this.stByteSendt.Name = "stByteSendt";
            this.stByteSendt.Size = new System.Drawing.Size(43, 17);
            this.stByteSendt.Text = "bsendt";
            // 
            // stExsepCon
            // 
            this.stExsepCon.Name = "stExsepCon";
            this.stExsepCon.Size = new System.Drawing.Size(40, 17);
            this.stExsepCon.Text = "exCon";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Bisque;
            this.groupBox1.Controls.Add(this.buCloseWindow);
            this.groupBox1.Controls.Add(this.buSendSpot);
            this.groupBox1.Controls.Add(this.textBoxComments);
            this.groupBox1.Controls.Add(this.laComment);
            this.groupBox1.Controls.Add(this.comboBoxMode);
            this.groupBox1.Controls.Add(this.laMode);
            this.groupBox1.Controls.Add(this.laBindestreg);
            this.groupBox1.Controls.Add(this.textBoxRef2);
            this.groupBox1.Controls.Add(this.textBoxFreq);
            this.groupBox1.Controls.Add(this.labelFreq);
            this.groupBox1.Controls.Add(this.textBoxRef1);
            this.groupBox1.Controls.Add(this.laActivator);
            this.groupBox1.Controls.Add(this.textBoxActivator);
            this.groupBox1.Controls.Add(this.laRef);
            this.groupBox1.Controls.Add(this.textBoxSpotterCall);
            this.groupBox1.Controls.Add(this.laSpotterCall);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 304);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Send a Spot";
            // 
            // buCloseWindow
            // 
            this.buCloseWindow.Location = new System.Drawing.Point(175, 248);
            this.buCloseWindow.Name = "buCloseWindow";
            this.buCloseWindow.Size = new System.Drawing.Size(118, 23);
            this.buCloseWindow.TabIndex = 15;
            this.buCloseWindow.Text = "Close Window";
            this.buCloseWindow.UseVisualStyleBackColor = true;
            this.buCloseWindow.Click += new System.EventHandler(this.buCloseWindow_Click);
            // 
            // buSendSpot
            // 
            this.buSendSpot.Location = new System.Drawing.Point(35, 248);
            this.buSendSpot.Name = "buSendSpot";
            this.buSendSpot.Size = new System.Drawing.Size(108, 23);
            this.buSendSpot.TabIndex = 14;
            this.buSendSpot.Text = "Submit Spot";
            this.buSendSpot.UseVisualStyleBackColor = true;
            this.buSendSpot.Click += new System.EventHandler(this.buSendSpot_Click);
            // 
            // textBoxComments
            // 
            this.textBoxComments.Location = new System.Drawing.Point(132, 208);
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.Size = new System.Drawing.Size(161, 22);
            this.textBoxComments.TabIndex = 7;
            this.textBoxComments.Visible = false;
            // 
            // laComment
            // 
            this.laComment.AutoSize = true;
            this.laComment.Location = new System.Drawing.Point(38, 212);
            this.laComment.Name = "laComment";
            this.laComment.Size = new System.Drawing.Size(72, 16);
            this.laComment.TabIndex = 12;
            this.laComment.Text = "Comment";
            this.laComment.Visible = false;
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "CW",
            "SSB",
            "PSK31"});
            this.comboBoxMode.Location = new System.Drawing.Point(132, 175);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(77, 24);
            this.comboBoxMode.TabIndex = 6;
            this.comboBoxMode.Text = "CW";
            // 
            // laMode
            // 
            this.laMode.AutoSize = true;
            this.laMode.Location = new System.Drawing.Point(38, 178);
            this.laMode.Name = "laMode";
            this.laMode.Size = new System.Drawing.Size(47, 16);
            this.laMode.TabIndex = 10;
            this.laMode.Text = "Mode";
            // 
            // laBindestreg
            // 
            this.laBindestreg.AutoSize = true;
            this.laBindestreg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laBindestreg.Location = new System.Drawing.Point(204, 111);
            this.laBindestreg.Name = "laBindestreg";
            this.laBindestreg.Size = new System.Drawing.Size(17, 24);
            this.laBindestreg.TabIndex = 9;
            this.laBindestreg.Text = "-";
            // 
            // textBoxRef2
            // 
            this.textBoxRef2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRef2.Location = new System.Drawing.Point(223, 111);
            this.textBoxRef2.Name = "textBoxRef2";
            this.textBoxRef2.Size = new System.Drawing.Size(70, 22);
            this.textBoxRef2.TabIndex = 4;
            // 
            // textBoxFreq
            // 
            this.textBoxFreq.Location = new System.Drawing.Point(132, 142);
            this.textBoxFreq.Name = "textBoxFreq";
            this.textBoxFreq.Size = new System.Drawing.Size(100, 22);
            this.textBoxFreq.TabIndex = 5;
            // 
            // labelFreq
            // 
            this.labelFreq.AutoSize = true;
            this.labelFreq.Location = new System.Drawing.Point(38, 145);
            this.labelFreq.Name = "labelFreq";
            this.labelFreq.Size = new System.Drawing.Size(79, 16);
            this.labelFreq.TabIndex = 6;
            this.labelFreq.Text = "Qrg in kHz";
            // 
            // textBoxRef1
            // 
            this.textBoxRef1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRef1.Location = new System.Drawing.Point(132, 111);
            this.textBoxRef1.Name = "textBoxRef1";
            this.textBoxRef1.Size = new System.Drawing.Size(70, 22);
            this.textBoxRef1.TabIndex = 3;
            // 
            // laActivator
            // 
            this.laActivator.AutoSize = true;
            this.laActivator.Location = new System.Drawing.Point(38, 84);
            this.laActivator.Name = "laActivator";
            this.laActivator.Size = new System.Drawing.Size(69, 16);
            this.laActivator.TabIndex = 4;
            this.laActivator.Text = "Actviator";
            // 
            // textBoxActivator
            // 
            this.textBoxActivator.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxActivator.Location = new System.Drawing.Point(132, 81);
            this.textBoxActivator.Name = "textBoxActivator";
            this.textBoxActivator.Size = new System.Drawing.Size(100, 22);
            this.textBoxActivator.TabIndex = 2;
            // 
            // laRef
            // 
            this.laRef.AutoSize = true;
            this.laRef.Location = new System.Drawing.Point(38, 112);
            this.laRef.Name = "laRef";
            this.laRef.Size = new System.Drawing.Size(80, 16);
            this.laRef.TabIndex = 2;
            this.laRef.Text = "Reference";
            // 
            // textBoxSpotterCall
            // 
            this.textBoxSpotterCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxSpotterCall.Location = new System.Drawing.Point(132, 52);
            this.textBoxSpotterCall.Name = "textBoxSpotterCall";
            this.textBoxSpotterCall.Size = new System.Drawing.Size(100, 22);
            this.textBoxSpotterCall.TabIndex = 1;
            // 
            // laSpotterCall
            // 
            this.laSpotterCall.AutoSize = true;
            this.laSpotterCall.Location = new System.Drawing.Point(38, 55);
            this.laSpotterCall.Name = "laSpotterCall";
            this.laSpotterCall.Size = new System.Drawing.Size(89, 16);
            this.laSpotterCall.TabIndex = 0;
            this.laSpotterCall.Text = "Spotter Call";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Controls.Add(this.menuStrip2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(308, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(566, 304);
            this.panel1.TabIndex = 3;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Red;
            this.splitContainer1.Panel2.Controls.Add(this.grKeyBoardInput);
            this.splitContainer1.Size = new System.Drawing.Size(566, 279);
            this.splitContainer1.SplitterDistance = 207;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.RiRecTelnet);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.listView1);
            this.splitContainer2.Size = new System.Drawing.Size(566, 207);
            this.splitContainer2.SplitterDistance = 73;
            this.splitContainer2.SplitterWidth = 6;
            this.splitContainer2.TabIndex = 0;
            // 
            // RiRecTelnet
            // 
            this.RiRecTelnet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RiRecTelnet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RiRecTelnet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RiRecTelnet.HideSelection = false;
            this.RiRecTelnet.Location = new System.Drawing.Point(0, 0);
            this.RiRecTelnet.Name = "RiRecTelnet";
            this.RiRecTelnet.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.RiRecTelnet.Size = new System.Drawing.Size(566, 73);
            this.RiRecTelnet.TabIndex = 3;
            this.RiRecTelnet.Text = "";
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.PapayaWhip;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTime,
            this.columnHeaderCall,
            this.columnHeaderFreq,
            this.columnHeaderSpotBy,
            this.columnHeaderWWFF,
            this.columnHeaderRemarks});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(566, 128);
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "Time";
            // 
            // columnHeaderCall
            // 
            this.columnHeaderCall.Text = "Call";
            this.columnHeaderCall.Width = 70;
            // 
            // columnHeaderFreq
            // 
            this.columnHeaderFreq.Text = "Freq";
            this.columnHeaderFreq.Width = 70;
            // 
            // columnHeaderSpotBy
            // 
            this.columnHeaderSpotBy.Text = "SpotBy";
            this.columnHeaderSpotBy.Width = 70;
            // 
            // columnHeaderWWFF
            // 
            this.columnHeaderWWFF.Text = "WWFFRef";
            this.columnHeaderWWFF.Width = 80;
            // 
            // columnHeaderRemarks
            // 
            this.columnHeaderRemarks.Text = "Remarks";
            this.columnHeaderRemarks.Width = 200;
            // 
            // grKeyBoardInput
            // 
            this.grKeyBoardInput.BackColor = System.Drawing.Color.SandyBrown;
            this.grKeyBoardInput.Controls.Add(this.textBoxTelnetInput);
            this.grKeyBoardInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKeyBoardInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grKeyBoardInput.Location = new System.Drawing.Point(0, 0);
            this.grKeyBoardInput.Name = "grKeyBoardInput";
            this.grKeyBoardInput.Size = new System.Drawing.Size(566, 66);
            this.grKeyBoardInput.TabIndex = 0;
            this.grKeyBoardInput.TabStop = false;
            this.grKeyBoardInput.Text = "KeyBoard Input to Telnet connection";
            // 
            // textBoxTelnetInput
            // 
            this.textBoxTelnetInput.BackColor = System.Drawing.Color.SeaShell;
            this.textBoxTelnetInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTelnetInput.Location = new System.Drawing.Point(3, 18);
            this.textBoxTelnetInput.Multiline = true;
            this.textBoxTelnetInput.Name = "textBoxTelnetInput";
            this.textBoxTelnetInput.Size = new System.Drawing.Size(560, 45);
            this.textBoxTelnetInput.TabIndex = 1;
            this.textBoxTelnetInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTelnetInput_KeyPress);
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.menuStrip2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showFilterToolStripMenuItem,
            this.setWWFFFilterToolStripMenuItem,
            this.clearAllFiltreToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(566, 25);
            this.menuStrip2.TabIndex = 0;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // showFilterToolStripMenuItem
            // 
            this.showFilterToolStripMenuItem.Name = "showFilterToolStripMenuItem";
            this.showFilterToolStripMenuItem.Size = new System.Drawing.Size(87, 21);
            this.showFilterToolStripMenuItem.Text = "Show Filter";
            this.showFilterToolStripMenuItem.Click += new System.EventHandler(this.showFilterToolStripMenuItem_Click);
            // 
            // setWWFFFilterToolStripMenuItem
            // 
            this.setWWFFFilterToolStripMenuItem.Name = "setWWFFFilterToolStripMenuItem";
            this.setWWFFFilterToolStripMenuItem.Size = new System.Drawing.Size(117, 21);
            this.setWWFFFilterToolStripMenuItem.Text = "Set WWFF Filter";
            this.setWWFFFilterToolStripMenuItem.Click += new System.EventHandler(this.setWWFFFilterToolStripMenuItem_Click);
            // 
            // clearAllFiltreToolStripMenuItem
            // 
            this.clearAllFiltreToolStripMenuItem.Name = "clearAllFiltreToolStripMenuItem";
            this.clearAllFiltreToolStripMenuItem.Size = new System.Drawing.Size(103, 21);
            this.clearAllFiltreToolStripMenuItem.Text = "Clear All Filtre";
            this.clearAllFiltreToolStripMenuItem.Click += new System.EventHandler(this.clearAllFiltreToolStripMenuItem_Click);
            // 
            // FormSendSpot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 350);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormSendSpot";
            this.Text = "SendSpot";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSendSpot_FormClosing);
            this.Load += new System.EventHandler(this.FormSendSpot_Load);
            this.Shown += new System.EventHandler(this.FormSendSpot_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.grKeyBoardInput.ResumeLayout(false);
            this.grKeyBoardInput.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Net.Sockets.Socket DxCloster;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label laComment;
        private System.Windows.Forms.Label laMode;
        private System.Windows.Forms.Label laBindestreg;
        private System.Windows.Forms.Label labelFreq;
        private System.Windows.Forms.Label laActivator;
        private System.Windows.Forms.Label laRef;
        private System.Windows.Forms.Label laSpotterCall;
        private System.Windows.Forms.Button buCloseWindow;
        private System.Windows.Forms.Button buSendSpot;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel stConInfo;
        private System.Windows.Forms.ToolStripStatusLabel StByte;
        public System.Windows.Forms.ComboBox comboBoxMode;
        public System.Windows.Forms.TextBox textBoxRef2;
        public System.Windows.Forms.TextBox textBoxFreq;
        public System.Windows.Forms.TextBox textBoxRef1;
        public System.Windows.Forms.TextBox textBoxActivator;
        public System.Windows.Forms.TextBox textBoxSpotterCall;
        public System.Windows.Forms.TextBox textBoxComments;
        private System.Windows.Forms.ToolStripStatusLabel stByteSendt;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grKeyBoardInput;
        private System.Windows.Forms.TextBox textBoxTelnetInput;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem showFilterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setWWFFFilterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllFiltreToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel stExsepCon;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.RichTextBox RiRecTelnet;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderCall;
        private System.Windows.Forms.ColumnHeader columnHeaderFreq;
        private System.Windows.Forms.ColumnHeader columnHeaderSpotBy;
        private System.Windows.Forms.ColumnHeader columnHeaderWWFF;
        private System.Windows.Forms.ColumnHeader columnHeaderRemarks;
        private System.Windows.Forms.ToolStripMenuItem shortCutToolStripMenuItem;
    }
}
