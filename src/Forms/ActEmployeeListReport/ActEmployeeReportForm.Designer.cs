namespace ReportManager.Functions.Forms.ActEmployeeListReport
{
    partial class ActEmployeeReportForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_Employee = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbo_Employee);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(440, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Nhân viên";
            // 
            // cbo_Employee
            // 
            this.cbo_Employee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Employee.FormattingEnabled = true;
            this.cbo_Employee.Location = new System.Drawing.Point(513, 16);
            this.cbo_Employee.Name = "cbo_Employee";
            this.cbo_Employee.Size = new System.Drawing.Size(180, 20);
            this.cbo_Employee.TabIndex = 3;
            // 
            // ActEmployeeReportForm
            // 
            this.Name = "ActEmployeeReportForm";
            this.Text = "Báo cáo tổng hợp thủ thuật theo nhân viên";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbo_Employee;
    }
}
