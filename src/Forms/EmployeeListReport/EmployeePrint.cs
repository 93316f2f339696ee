/*
 * Builds the employee list report for function RP_01. SearchReport fills the header and adds one
 * numbered row per employee whose name passes the typed filter. It then passes the set, with a new
 * report object, to ShowReport.
 */
using Communication.Commons.Defines;
using Communication.Supports;
using Entities;

namespace ReportManager.Functions.Forms.EmployeeListReport
{
    /// <summary>
    /// Danh sách nhân viên
    /// </summary>
    public partial class EmployeePrint : ReportDialog
    {
        public EmployeePrint()
        {
            InitializeComponent();
            FunctionID = "RP_01";
        }

        protected override void SearchReport()
        {
            EmployeeDataSet employeeDataSet = new EmployeeDataSet();
            AddHeader(employeeDataSet.tbHeader, null, null);

            DataSearch<int> dataSearch = new DataSearch<int>();
            string employeeName = txt_employeeName.Text.Trim();
            foreach (EmployeeEntity employee in ParamServices().SelectAllEmployee())
            {
                // A blank or all-space filter keeps every employee. Otherwise an employee is kept
                // only when CheckString accepts the trimmed text against the trimmed full name.
                if (employeeName != "" && !dataSearch.CheckString(employeeName, employee.FullName.Trim())) continue;

                // Numbers come from the rows already added, so skipped employees leave no gaps:
                // the first employee kept is numbered 1.
                employeeDataSet.Employee.AddEmployeeRow((employeeDataSet.Employee.Rows.Count + 1).ToString(),
                    FunctionCommon.IntIdToString(employee.Id), employee.FullName, employee.Address, employee.Phone, employee.Email);
            }
            ShowReport(new CachedEmployeeCrystalReport().CreateReport(), employeeDataSet);
        }
    }
}
