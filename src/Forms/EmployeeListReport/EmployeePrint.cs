using System;
using BaseImplementModule.Commons.Forms;
using Communication.Commons.Defines;
using Communication.Supports;
using CrystalDecisions.CrystalReports.Engine;
using Entities;

namespace ReportManager.Functions.Forms.EmployeeListReport
{
    /// <summary>
    /// Danh sách nhân viên
    /// </summary>
    public partial class EmployeePrint : BaseDialog
    {
        public EmployeePrint()
        {
            InitializeComponent();
            FunctionID = "RP_01";
        }

        private void EmployeePrint_Load(object sender, EventArgs e)
        {
            ReportHelper.ShowViewerButtons(this.EmployeeViewer, this.IsReadOnly);
            SearchData();
        }

        private void SearchData()
        {
            ReportHelper.Run(delegate
            {
                EmployeeDataSet employeeDataSet = new EmployeeDataSet();
                ReportHelper.AddHeader(employeeDataSet.tbHeader, null, null);

                DataSearch<int> dataSearch = new DataSearch<int>();
                string employeeName = txt_employeeName.Text.Trim();
                foreach (EmployeeEntity employee in ReportHelper.ParamServices().SelectAllEmployee())
                {
                    if (employeeName != "" && !dataSearch.CheckString(employeeName, employee.FullName.Trim())) continue;

                    employeeDataSet.Employee.AddEmployeeRow((employeeDataSet.Employee.Rows.Count + 1).ToString(),
                        FunctionCommon.IntIdToString(employee.Id), employee.FullName, employee.Address, employee.Phone, employee.Email);
                }

                ReportDocument employeeCrystalReport = new CachedEmployeeCrystalReport().CreateReport();
                employeeCrystalReport.SetDataSource(employeeDataSet);
                EmployeeViewer.ReportSource = employeeCrystalReport;
            });
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            ReportHelper.Print(this.EmployeeViewer, this.IsReadOnly);
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
