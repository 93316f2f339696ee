/*
 * Registers a report function under ID RP_09. Its start hands the frmExpenseLaboReport form type
 * to the owning module to show, and the three text properties only describe it.
 */
using BaseImplementModule.Commons.Functions;
using ReportManager.Functions.Forms;

namespace ReportManager.Functions
{
    class ExpenseLaboManager : AbsFunction
    {
        public override string Description
        {
            get { return "Báo cáo chi vật liệu Labo"; }
        }

        public override string FunctionID
        {
            get { return "RP_09"; }
        }

        public override string FunctionName
        {
            get { return "Báo cáo chi vật liệu Labo"; }
        }

        public override void start()
        {
            base.Module.Show(typeof(frmExpenseLaboReport));
        }
    }
}
