namespace ReportManager.Functions.Forms
{
    partial class frmEventLogs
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
            // frmEventLogs
            // 
            this.Name = "frmEventLogs";
            this.Text = "Báo cáo EventLog";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
