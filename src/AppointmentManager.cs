/*
 * Registers the appointment report as a function with ID RP_08, which is the same ID that
 * frmAppointmentReport sets on itself. Starting it asks the owning module to show that form.
 */
using BaseImplementModule.Commons.Functions;
using ReportManager.Functions.Forms;

namespace ReportManager.Functions
{
    class AppointmentManager : AbsFunction
    {
        public override string Description
        {
            get { return "Báo cáo lịch hẹn"; }
        }

        public override string FunctionID
        {
            get { return "RP_08"; }
        }

        public override string FunctionName
        {
            get { return "Báo cáo lịch hẹn"; }
        }

        public override void start()
        {
            base.Module.Show(typeof(frmAppointmentReport));
        }
    }
}
