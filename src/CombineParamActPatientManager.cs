/*
 * Defines report function RP_06, an AbsFunction whose start method opens PatientReportForm through
 * the base module.
 */
using BaseImplementModule.Commons.BaseTypes;
using BaseImplementModule.Commons.Functions;
using ReportManager.Functions.Forms;

namespace ReportManager.Functions
{
    class CombineParamActPatientManager : AbsFunction
    {
        public override string Description
        {
            get { return "Báo cáo tổng hợp thủ thuật của bệnh nhân"; }
        }

        public override string FunctionID
        {
            get { return "RP_06"; }
        }

        /// <summary>
        /// Returns the same text as Description.
        /// </summary>
        public override string FunctionName
        {
            get { return "Báo cáo tổng hợp thủ thuật của bệnh nhân"; }
        }

        public override void start()
        {
            // Passes the form's type, not an instance, to Module.Show.
            base.Module.Show(typeof(PatientReportForm));
        }
    }
}
