/*
 * Builds the yearly payroll report for function RP_04. InitFilters fills the year list.
 * SearchReport reads the chosen year and walks each employee's payroll entries for that year in
 * month order. For each entry it adds a numbered row and adds to a running total, then it adds the
 * total row and shows the report.
 */
using System;
using System.Linq;
using Entities;
using ReportManager.DataSet;
using ReportManager.Report;

namespace ReportManager.Functions.Forms.SalaryEmployee
{
    /// <summary>
    /// Báo cáo bảng lương nhân viên theo năm
    /// </summary>
    public partial class SalaryPrint : ReportDialog
    {
        public SalaryPrint()
        {
            InitializeComponent();
            FunctionID = "RP_04";
        }

        protected override void InitFilters()
        {
            // Năm nay và bốn năm trước
            this.cbo_Year.DisplayMember = "NameY";
            // This gives five items, newest first: when the current year is Y, the list holds Y,
            // Y-1, Y-2, Y-3 and Y-4.
            for (int year = DateTime.Now.Year; year > DateTime.Now.Year - 5; year--)
            {
                this.cbo_Year.Items.Add(new Year(year.ToString(), year));
            }
            // Selecting index 0 defaults the list to the current year and keeps SelectedItem
            // non-null for the cast in SearchReport.
            this.cbo_Year.SelectedIndex = 0;
        }

        protected override void SearchReport()
        {
            int year = ((Year)this.cbo_Year.SelectedItem).ValueY;

            dsSalary ds = new dsSalary();
            AddHeader(ds.tbHeader, null, null);
            decimal total = 0;
            foreach (EmployeeEntity employee in ParamServices().SelectAllEmployee())
            {
                foreach (PayrollEntity payroll in BussiService().SelectAllPayrollOfEmployee(employee).Where(p => p.Year == year).OrderBy(p => p.Month))
                {
                    total += payroll.Amount;
                    ds.tbSalary.AddtbSalaryRow((ds.tbSalary.Rows.Count + 1).ToString(), employee.FullName,
                        "Tháng " + payroll.Month, Money(payroll.Amount), payroll.Description);
                }
            }
            ds.tbTotal.AddtbTotalRow(Money(total));
            ShowReport(new rptSalary(), ds);
        }
    }
}
