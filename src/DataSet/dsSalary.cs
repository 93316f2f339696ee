/*
 * Holds the yearly payroll report data that SalaryPrint fills: a shared header table, one row per
 * payroll entry, and a one-column total.
 */
using System.Data;

namespace ReportManager.DataSet
{
    /// <summary>Dữ liệu báo cáo bảng lương nhân viên</summary>
    public class dsSalary : System.Data.DataSet
    {
        public readonly ReportHeaderDataTable tbHeader = new ReportHeaderDataTable();
        public readonly tbSalaryDataTable tbSalary = new tbSalaryDataTable();
        public readonly tbTotalDataTable tbTotal = new tbTotalDataTable();

        public dsSalary()
        {
            this.DataSetName = "dsSalary";
            this.Tables.AddRange(new DataTable[] { tbHeader, tbSalary, tbTotal });
        }

        public class tbSalaryDataTable : ReportTable
        {
            public tbSalaryDataTable()
                : base("tbSalary", "STT", "Employee", "Month", "Amount", "Description")
            {
            }

            /// <summary>
            /// Month is free text; SalaryPrint passes a prefixed month label rather than a number,
            /// and Amount is the formatted payroll amount.
            /// </summary>
            public DataRow AddtbSalaryRow(string STT, string Employee, string Month, string Amount, string Description)
            {
                return this.Rows.Add(STT, Employee, Month, Amount, Description);
            }
        }

        public class tbTotalDataTable : ReportTable
        {
            public tbTotalDataTable()
                : base("tbTotal", "Amount")
            {
            }

            /// <summary>
            /// SalaryPrint adds a single row here. Its Amount is the sum over every listed payroll
            /// entry, or zero when no entry matches the year.
            /// </summary>
            public DataRow AddtbTotalRow(string Amount)
            {
                return this.Rows.Add(Amount);
            }
        }
    }
}
