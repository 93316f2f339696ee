using System;
using System.Linq;
using BaseImplementModule.Commons.Forms;
using Entities;
using ISevicesLib;
using ReportManager.DataSet;
using ReportManager.Report;

namespace ReportManager.Functions.Forms.SalaryEmployee
{
    /// <summary>
    /// Báo cáo bảng lương nhân viên theo năm
    /// </summary>
    public partial class SalaryPrint : BaseDialog
    {
        public SalaryPrint()
        {
            InitializeComponent();
            FunctionID = "RP_04";
        }

        private void SalaryPrint_Load(object sender, EventArgs e)
        {
            // Năm nay và bốn năm trước
            this.cbo_Year.DisplayMember = "NameY";
            for (int year = DateTime.Now.Year; year > DateTime.Now.Year - 5; year--)
            {
                this.cbo_Year.Items.Add(new Year(year.ToString(), year));
            }
            this.cbo_Year.SelectedIndex = 0;
            ReportHelper.ShowViewerButtons(this.SalaryViewer, this.IsReadOnly);
            SearchSalary();
        }

        private void SearchSalary()
        {
            ReportHelper.Run(delegate
            {
                int year = ((Year)this.cbo_Year.SelectedItem).ValueY;
                IBusinessServices services = ReportHelper.BusinessServices();

                dsSalary ds = new dsSalary();
                ReportHelper.AddHeader(ds.tbHeader, null, null);
                decimal total = 0;
                foreach (EmployeeEntity employee in ReportHelper.ParamServices().SelectAllEmployee())
                {
                    foreach (PayrollEntity payroll in services.SelectAllPayrollOfEmployee(employee).Where(p => p.Year == year).OrderBy(p => p.Month))
                    {
                        total += payroll.Amount;
                        ds.tbSalary.AddtbSalaryRow((ds.tbSalary.Rows.Count + 1).ToString(), employee.FullName,
                            "Tháng " + payroll.Month, ReportHelper.Money(payroll.Amount), payroll.Description);
                    }
                }
                ds.tbTotal.AddtbTotalRow(ReportHelper.Money(total));

                rptSalary report = new rptSalary();
                report.SetDataSource(ds);
                this.SalaryViewer.ReportSource = report;
            });
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            SearchSalary();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            ReportHelper.Print(this.SalaryViewer, this.IsReadOnly);
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
