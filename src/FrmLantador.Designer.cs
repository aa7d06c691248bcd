namespace Lantador
{
    partial class FrmLantador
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
            this.txbCode = new System.Windows.Forms.TextBox();
            this.BtnCode = new System.Windows.Forms.Button();
            this.lblCode = new System.Windows.Forms.Label();
            this.mcDate = new System.Windows.Forms.MonthCalendar();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txbMess = new System.Windows.Forms.TextBox();
            this.txbDt = new System.Windows.Forms.TextBox();
            this.BtnClose = new System.Windows.Forms.Button();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // txbCode
            // 
            this.txbCode.Location = new System.Drawing.Point(44, 35);
            this.txbCode.Name = "txbCode";
            this.txbCode.Size = new System.Drawing.Size(227, 20);
            this.txbCode.TabIndex = 0;
            // 
            // BtnCode
            // 
            this.BtnCode.BackColor = System.Drawing.Color.Yellow;
            this.BtnCode.Location = new System.Drawing.Point(44, 61);
            this.BtnCode.Name = "BtnCode";
            this.BtnCode.Size = new System.Drawing.Size(75, 23);
            this.BtnCode.TabIndex = 1;
            this.BtnCode.Text = "OK";
            this.BtnCode.UseVisualStyleBackColor = false;
            this.BtnCode.Click += new System.EventHandler(this.BtnCode_Click);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(41, 9);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(35, 13);
            this.lblCode.TabIndex = 2;
            this.lblCode.Text = "Code:";
            // 
            // mcDate
            // 
            this.mcDate.Location = new System.Drawing.Point(44, 154);
            this.mcDate.Name = "mcDate";
            this.mcDate.TabIndex = 3;
            this.mcDate.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mcDate_DateChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txbMess
            // 
            this.txbMess.Location = new System.Drawing.Point(44, 374);
            this.txbMess.Multiline = true;
            this.txbMess.Name = "txbMess";
            this.txbMess.ReadOnly = true;
            this.txbMess.Size = new System.Drawing.Size(227, 70);
            this.txbMess.TabIndex = 6;
            // 
            // txbDt
            // 
            this.txbDt.Location = new System.Drawing.Point(44, 100);
            this.txbDt.Multiline = true;
            this.txbDt.Name = "txbDt";
            this.txbDt.ReadOnly = true;
            this.txbDt.Size = new System.Drawing.Size(227, 42);
            this.txbDt.TabIndex = 7;
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnClose.Location = new System.Drawing.Point(44, 468);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 8;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(44, 329);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(227, 20);
            this.dtpDate.TabIndex = 9;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // FrmLantador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.ForestGreen;
            this.ClientSize = new System.Drawing.Size(365, 503);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.txbDt);
            this.Controls.Add(this.txbMess);
            this.Controls.Add(this.mcDate);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.BtnCode);
            this.Controls.Add(this.txbCode);
            this.Name = "FrmLantador";
            this.Text = "LantaDor";
            this.Load += new System.EventHandler(this.FrmLantador_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txbCode;
        private System.Windows.Forms.Button BtnCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.MonthCalendar mcDate;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txbMess;
        private System.Windows.Forms.TextBox txbDt;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.DateTimePicker dtpDate;
    }
}
