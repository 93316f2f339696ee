/*
 * Tests for the appointment and event-log reports. Each test seeds a fresh ClinicDatabase and
 * opens the report's dialog through Host.Open. It then sets a date range with SetRange and reads
 * back columns of the DataSet that the dialog's report viewer shows. Host.cs turns off test
 * parallelization for the assembly. That matters here because Data.Fresh replaces the shared
 * ClinicDatabase.Current.
 */
using System;
using System.Windows.Forms;
using Entities;
using ExControls;
using ISevicesLib;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>RP_08 Báo cáo lịch hẹn and RP_10 Báo cáo EventLog</summary>
    public class AppointmentEventLogReportTests
    {
        /// <summary>
        /// Sets both bounds before the click, so the search runs with the new range and not the one
        /// the dialog opened with.
        /// </summary>
        static void SetRange(Form dialog, DateTime from, DateTime to)
        {
            Host.Find<ExDateTimePicker>(dialog, "dtFromDate").Value = from;
            Host.Find<ExDateTimePicker>(dialog, "dtToDate").Value = to;
            Host.Click(dialog, "bt_Search");
        }

        [Fact]
        public void AppointmentsInTheRangeOnly()
        {
            ClinicDatabase db = Data.Fresh();
            PatientEntity an = Data.Patient(db, 1, "Trần Văn An");
            DateTime day = new DateTime(2026, 12, 14, 9, 30, 0);
            // The appointments are added out of date order. The expected columns therefore show
            // that rows come sorted by date, not by insertion.
            db.Appointments.Add(new AppointmentEntity { AppointmentDate = day.AddDays(1), Patient = an, Doctor = Data.Huy, Content = "Tái khám" });
            db.Appointments.Add(new AppointmentEntity { AppointmentDate = day, Patient = an, Doctor = Data.Huy, Content = "Gắn răng sứ" });
            db.Appointments.Add(new AppointmentEntity { AppointmentDate = day.AddDays(7), Patient = an, Doctor = Data.Huy, Content = "Cạo vôi" });
            using (Form dialog = Host.Open("RP_08"))
            {
                // The range is 14 to 15 December. The 15 December 09:30 appointment is expected,
                // so the to-date counts its whole day. The one seven days later is left out.
                SetRange(dialog, day.Date, day.Date.AddDays(1));
                Assert.Equal(new[] { "Gắn răng sứ", "Tái khám" }, Host.Column(dialog, "tbAppointment", "Content"));
                // The Time column holds only hours and minutes.
                Assert.Equal(new[] { "09:30", "09:30" }, Host.Column(dialog, "tbAppointment", "Time"));
            }
        }

        [Fact]
        public void EventsInTheRangeOnly()
        {
            ClinicDatabase db = Data.Fresh();
            DateTime day = new DateTime(2026, 12, 10, 8, 0, 0);
            db.EventLogs.Add(new EventLogEntity { LogTime = day, Employee = Data.Lan, Action = "Đăng nhập" });
            db.EventLogs.Add(new EventLogEntity { LogTime = day.AddDays(-1), Employee = Data.Lan, Action = "Đăng xuất" });
            using (Form dialog = Host.Open("RP_10"))
            {
                // From and to are the same day. The 08:00 log that day must appear, and the one
                // from the day before must not.
                SetRange(dialog, day.Date, day.Date);
                Assert.Equal(new[] { "Đăng nhập" }, Host.Column(dialog, "tbEventLog", "Action"));
                // Event times are written as dd-MM-yyyy HH:mm.
                Assert.Equal(new[] { "10-12-2026 08:00" }, Host.Column(dialog, "tbEventLog", "Time"));
            }
        }
    }
}
