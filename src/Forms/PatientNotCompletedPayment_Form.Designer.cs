namespace ReportManager.Functions.Forms
{
    partial class PatientNotCompletedPayment_Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_patientName = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_patientName);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Họ tên bệnh nhân";
            // 
            // txt_patientName
            // 
            this.txt_patientName.Location = new System.Drawing.Point(128, 16);
            this.txt_patientName.Name = "txt_patientName";
            this.txt_patientName.Size = new System.Drawing.Size(180, 20);
            this.txt_patientName.TabIndex = 0;
            // 
            // PatientNotCompletedPayment_Form
            // 
            this.Name = "PatientNotCompletedPayment_Form";
            this.Text = "Báo cáo tổng hợp công nợ của bệnh nhân";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_patientName;
    }
}
