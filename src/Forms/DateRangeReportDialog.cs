using System;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Form báo cáo tìm theo khoảng ngày: Từ ngày / Đến ngày, mặc định hôm nay
    /// </summary>
    public partial class DateRangeReportDialog : ReportDialog
    {
        public DateRangeReportDialog()
        {
            InitializeComponent();
        }

        protected override void InitFilters()
        {
            this.dtFromDate.Value = DateTime.Now;
            this.dtToDate.Value = DateTime.Now;
        }
    }
}
