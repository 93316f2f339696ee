/*
 * Defines a report function with the ID RP_05. Its start method passes the frmSummarizeSpendForm
 * type to the inherited Module's Show. Description and FunctionName return the same text.
 */
using BaseImplementModule.Commons.Functions;
using ReportManager.Functions.Forms;

namespace ReportManager.Functions
{
    class SummarizeSpendManager : AbsFunction
    {
        public override string Description
        {
            get { return "Tổng hợp thu chi"; }
        }

        public override string FunctionID
        {
            get { return "RP_05"; }
        }

        public override string FunctionName
        {
            get { return "Tổng hợp thu chi"; }
        }

        public override void start()
        {
            base.Module.Show(typeof(frmSummarizeSpendForm));
        }
    }
}
