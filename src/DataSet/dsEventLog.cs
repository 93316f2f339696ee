/*
 * Holds the event log report data: a shared header table and one row per logged action.
 * frmEventLogs fills it in log time order, with the time already formatted as text.
 */
using System.Data;

namespace ReportManager.DataSet
{
    /// <summary>Dữ liệu báo cáo EventLog</summary>
    public class dsEventLog : System.Data.DataSet
    {
        public readonly ReportHeaderDataTable tbHeader = new ReportHeaderDataTable();
        public readonly tbEventLogDataTable tbEventLog = new tbEventLogDataTable();

        public dsEventLog()
        {
            this.DataSetName = "dsEventLog";
            this.Tables.AddRange(new DataTable[] { tbHeader, tbEventLog });
        }

        public class tbEventLogDataTable : ReportTable
        {
            public tbEventLogDataTable()
                : base("tbEventLog", "STT", "Time", "Employee", "Action")
            {
            }

            public DataRow AddtbEventLogRow(string STT, string Time, string Employee, string Action)
            {
                // Values are placed by position, so STT, Time, Employee and Action must stay in
                // the constructor's column order.
                return this.Rows.Add(STT, Time, Employee, Action);
            }
        }
    }
}
