/*
 * Registers the revenue report under ID RP_12, the same ID that frmRevenueReport sets in its
 * constructor. Starting it asks the owning module to show that form.
 */
using BaseImplementModule.Commons.Functions;
using ReportManager.Functions.Forms;

namespace ReportManager.Functions
{
    class RevenueManager : AbsFunction
    {
        public override string Description
        {
            get { return "Báo cáo tổng hợp doanh thu"; }
        }

        public override string FunctionID
        {
            get { return "RP_12"; }
        }

        public override string FunctionName
        {
            get { return "Báo cáo tổng hợp doanh thu"; }
        }

        public override void start()
        {
            base.Module.Show(typeof(frmRevenueReport));
        }
    }
}
