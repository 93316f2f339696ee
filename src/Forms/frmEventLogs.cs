/*
 * Builds the event log report for function RP_10. When both range dates are set, it fetches the
 * logs between them, sorts them by log time and adds one numbered row per entry. If either date is
 * empty, the report has a header and no rows.
 */
using System.Collections.Generic;
using System.Linq;
using Entities;
using ReportManager.DataSet;
using ReportManager.Report;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Báo cáo EventLog: các thao tác của nhân viên trong khoảng ngày
    /// </summary>
    public partial class frmEventLogs : DateRangeReportDialog
    {
        public frmEventLogs()
        {
            InitializeComponent();
            this.FunctionID = "RP_10";
        }

        protected override void SearchReport()
        {
            IList<EventLogEntity> eventLogs = new List<EventLogEntity>();
            if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
            {
                eventLogs = BussiService().SelectAllEventLogByDateTime(this.dtFromDate.Value.Value, this.dtToDate.Value.Value);
            }

            dsEventLog ds = new dsEventLog();
            AddHeader(ds.tbHeader, this.dtFromDate.Value, this.dtToDate.Value);
            foreach (EventLogEntity eventLog in eventLogs.OrderBy(l => l.LogTime))
            {
                // The time is written as day-month-year followed by 24-hour time, and a log with
                // no employee gets an empty name.
                ds.tbEventLog.AddtbEventLogRow((ds.tbEventLog.Rows.Count + 1).ToString(), eventLog.LogTime.ToString("dd-MM-yyyy HH:mm"),
                    eventLog.Employee == null ? "" : eventLog.Employee.FullName, eventLog.Action);
            }
            ShowReport(new rptEventLog(), ds);
        }
    }
}
