/*
 * Defines a report function with ID RP_03; its start method opens the
 * PatientNotCompletedPayment_Form through Module.Show.
 */
using BaseImplementModule.Commons.Functions;
using ReportManager.Functions.Forms;

namespace ReportManager.Functions
{
    class PatientNotCompletePaymentManager :AbsFunction
    {
        public override string Description
        {
            get { return "Báo cáo tổng hợp công nợ của bệnh nhân"; }
        }

        public override string FunctionID
        {
            get { return "RP_03"; }
        }

        public override string FunctionName
        {
            // Returns the same text as Description.
            get { return "Báo cáo tổng hợp công nợ của bệnh nhân"; }
        }

        public override void start()
        {
            // Hands Module.Show the form's type rather than an instance.
            Module.Show(typeof(PatientNotCompletedPayment_Form));
        }
    }
}
