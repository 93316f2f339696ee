namespace ReportManager.Functions.Forms
{
    partial class DateRangeReportDialog
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dtFromDate = new ExControls.ExDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtToDate = new ExControls.ExDateTimePicker();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtFromDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtToDate);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Từ ngày";
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(65, 16);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(115, 20);
            this.dtFromDate.TabIndex = 0;
            this.dtFromDate.Value = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Đến ngày";
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(258, 16);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(115, 20);
            this.dtToDate.TabIndex = 1;
            this.dtToDate.Value = null;
            // 
            // DateRangeReportDialog
            // 
            this.Name = "DateRangeReportDialog";
            this.Text = "Báo cáo";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Label label1;
        protected ExControls.ExDateTimePicker dtFromDate;
        protected System.Windows.Forms.Label label2;
        protected ExControls.ExDateTimePicker dtToDate;
    }
}
