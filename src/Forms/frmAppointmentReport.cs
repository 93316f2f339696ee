using System;
using System.Collections.Generic;
using System.Linq;
using BaseImplementModule.Commons.Forms;
using Communication.Commons.Defines;
using Entities;
using ReportManager.DataSet;
using ReportManager.Report;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Báo cáo lịch hẹn trong khoảng ngày
    /// </summary>
    public partial class frmAppointmentReport : BaseDialog
    {
        public frmAppointmentReport()
        {
            InitializeComponent();
            this.FunctionID = "RP_08";
        }

        private void frmAppointmentReport_Load(object sender, EventArgs e)
        {
            this.dtFromDate.Value = DateTime.Now;
            this.dtToDate.Value = DateTime.Now;
            ReportHelper.ShowViewerButtons(this.rptViewerAppointment, this.IsReadOnly);
            SearchAppointments();
        }

        private void SearchAppointments()
        {
            ReportHelper.Run(delegate
            {
                IList<AppointmentEntity> appointments = new List<AppointmentEntity>();
                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                {
                    appointments = ReportHelper.BusinessServices().SelectAllAppointmentByDateTime(this.dtFromDate.Value.Value, this.dtToDate.Value.Value);
                }

                dsAppointment ds = new dsAppointment();
                ReportHelper.AddHeader(ds.tbHeader, this.dtFromDate.Value, this.dtToDate.Value);
                foreach (AppointmentEntity appointment in appointments.OrderBy(a => a.AppointmentDate))
                {
                    ds.tbAppointment.AddtbAppointmentRow((ds.tbAppointment.Rows.Count + 1).ToString(),
                        FunctionCommon.DateTimeToString(appointment.AppointmentDate), appointment.AppointmentDate.ToString("HH:mm"),
                        appointment.Patient == null ? "" : appointment.Patient.FullName,
                        appointment.Doctor == null ? "" : appointment.Doctor.FullName, appointment.Content);
                }

                rptAppointment report = new rptAppointment();
                report.SetDataSource(ds);
                this.rptViewerAppointment.ReportSource = report;
            });
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            SearchAppointments();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            ReportHelper.Print(this.rptViewerAppointment, this.IsReadOnly);
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
