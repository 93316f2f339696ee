namespace ReportManager.Functions.Forms
{
    partial class frmAppointmentReport
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmAppointmentReport
            // 
            this.Name = "frmAppointmentReport";
            this.Text = "Báo cáo lịch hẹn";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
