using System;
using System.Collections.Generic;
using System.Linq;
using BaseImplementModule.Commons.Forms;
using Entities;
using ReportManager.DataSet;
using ReportManager.Report;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Báo cáo EventLog: các thao tác của nhân viên trong khoảng ngày
    /// </summary>
    public partial class frmEventLogs : BaseDialog
    {
        public frmEventLogs()
        {
            InitializeComponent();
            this.FunctionID = "RP_10";
        }

        private void frmEventLogs_Load(object sender, EventArgs e)
        {
            this.dtFromDate.Value = DateTime.Now;
            this.dtToDate.Value = DateTime.Now;
            ReportHelper.ShowViewerButtons(this.rptViewerEventLog, this.IsReadOnly);
            SearchEventLogs();
        }

        private void SearchEventLogs()
        {
            ReportHelper.Run(delegate
            {
                IList<EventLogEntity> eventLogs = new List<EventLogEntity>();
                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                {
                    eventLogs = ReportHelper.BusinessServices().SelectAllEventLogByDateTime(this.dtFromDate.Value.Value, this.dtToDate.Value.Value);
                }

                dsEventLog ds = new dsEventLog();
                ReportHelper.AddHeader(ds.tbHeader, this.dtFromDate.Value, this.dtToDate.Value);
                foreach (EventLogEntity eventLog in eventLogs.OrderBy(l => l.LogTime))
                {
                    ds.tbEventLog.AddtbEventLogRow((ds.tbEventLog.Rows.Count + 1).ToString(), eventLog.LogTime.ToString("dd-MM-yyyy HH:mm"),
                        eventLog.Employee == null ? "" : eventLog.Employee.FullName, eventLog.Action);
                }

                rptEventLog report = new rptEventLog();
                report.SetDataSource(ds);
                this.rptViewerEventLog.ReportSource = report;
            });
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            SearchEventLogs();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            ReportHelper.Print(this.rptViewerEventLog, this.IsReadOnly);
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
