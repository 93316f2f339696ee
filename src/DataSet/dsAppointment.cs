/*
 * Holds the appointment report data: a shared header table plus one row per appointment.
 * frmAppointmentReport fills both tables, numbering STT from the row count and putting each
 * appointment's date and time in separate Date and Time columns.
 */
using System.Data;

namespace ReportManager.DataSet
{
    /// <summary>Dữ liệu báo cáo lịch hẹn</summary>
    public class dsAppointment : System.Data.DataSet
    {
        public readonly ReportHeaderDataTable tbHeader = new ReportHeaderDataTable();
        public readonly tbAppointmentDataTable tbAppointment = new tbAppointmentDataTable();

        public dsAppointment()
        {
            this.DataSetName = "dsAppointment";
            this.Tables.AddRange(new DataTable[] { tbHeader, tbAppointment });
        }

        public class tbAppointmentDataTable : ReportTable
        {
            public tbAppointmentDataTable()
                : base("tbAppointment", "STT", "Date", "Time", "Patient", "Doctor", "Content")
            {
            }

            public DataRow AddtbAppointmentRow(string STT, string Date, string Time, string Patient, string Doctor, string Content)
            {
                // Values map to columns by position, so the argument order must match the
                // constructor's column list.
                return this.Rows.Add(STT, Date, Time, Patient, Doctor, Content);
            }
        }
    }
}
