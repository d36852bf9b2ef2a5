namespace CS_WWFF_Log_DB_02_04_2016
{
    partial class FormSearchCall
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
            this.labelWWFF = new System.Windows.Forms.Label();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelWWFF
            // 
            this.labelWWFF.AutoSize = true;
            this.labelWWFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWWFF.Location = new System.Drawing.Point(49, 28);
            this.labelWWFF.Name = "labelWWFF";
            this.labelWWFF.Size = new System.Drawing.Size(119, 16);
            this.labelWWFF.TabIndex = 3;
            this.labelWWFF.Text = "Search CallSign";
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSearch.Location = new System.Drawing.Point(60, 57);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(83, 26);
            this.textBoxSearch.TabIndex = 2;
            this.textBoxSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSearch_KeyPress);
            // 
            // FormSearchCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(203, 116);
            this.Controls.Add(this.labelWWFF);
            this.Controls.Add(this.textBoxSearch);
            this.Name = "FormSearchCall";
            this.Text = "SearchCall";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSearchCall_FormClosing);
            this.Load += new System.EventHandler(this.FormSearchCall_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelWWFF;
        public System.Windows.Forms.TextBox textBoxSearch;
    }
}
