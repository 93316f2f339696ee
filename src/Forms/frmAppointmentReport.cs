/*
 * Builds the appointment report for function RP_08 over the inherited date range. Appointments are
 * fetched only when both dates are set. They are sorted by appointment date and added as numbered
 * rows, with the date and the time in separate columns.
 */
using System.Collections.Generic;
using System.Linq;
using Communication.Commons.Defines;
using Entities;
using ReportManager.DataSet;
using ReportManager.Report;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Báo cáo lịch hẹn trong khoảng ngày
    /// </summary>
    public partial class frmAppointmentReport : DateRangeReportDialog
    {
        public frmAppointmentReport()
        {
            InitializeComponent();
            this.FunctionID = "RP_08";
        }

        protected override void SearchReport()
        {
            IList<AppointmentEntity> appointments = new List<AppointmentEntity>();
            // If either date is empty the list stays empty, so the report still shows, but with
            // only the header.
            if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
            {
                appointments = BussiService().SelectAllAppointmentByDateTime(this.dtFromDate.Value.Value, this.dtToDate.Value.Value);
            }

            dsAppointment ds = new dsAppointment();
            AddHeader(ds.tbHeader, this.dtFromDate.Value, this.dtToDate.Value);
            foreach (AppointmentEntity appointment in appointments.OrderBy(a => a.AppointmentDate))
            {
                // A missing patient or doctor becomes an empty string instead of causing an error,
                // and times print in 24-hour HH:mm form.
                ds.tbAppointment.AddtbAppointmentRow((ds.tbAppointment.Rows.Count + 1).ToString(),
                    FunctionCommon.DateTimeToString(appointment.AppointmentDate), appointment.AppointmentDate.ToString("HH:mm"),
                    appointment.Patient == null ? "" : appointment.Patient.FullName,
                    appointment.Doctor == null ? "" : appointment.Doctor.FullName, appointment.Content);
            }
            ShowReport(new rptAppointment(), ds);
        }
    }
}
