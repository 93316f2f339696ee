/*
 * Registers the employee list report under ID RP_01, the ID that EmployeePrint also sets. Starting
 * it asks the owning module to show EmployeePrint.
 */
using BaseImplementModule.Commons.Functions;

namespace ReportManager.Functions
{
    class EmployeeListManager : AbsFunction
    {
        public override string Description
        {
            get { return "Danh sách nhân viên"; }
        }

        public override string FunctionID
        {
            get { return "RP_01"; }
        }

        public override string FunctionName
        {
            get { return "Danh sách nhân viên"; }
        }

        public override void start()
        {
            base.Module.Show(typeof(Forms.EmployeeListReport.EmployeePrint));
        }
    }
}
