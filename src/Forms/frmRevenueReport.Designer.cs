namespace ReportManager.Functions.Forms
{
    partial class frmRevenueReport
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
            // frmRevenueReport
            // 
            this.Name = "frmRevenueReport";
            this.Text = "Báo cáo tổng hợp doanh thu";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
