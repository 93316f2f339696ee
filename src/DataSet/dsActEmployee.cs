/*
 * Holds the data for a per-employee procedure report: a shared header table, one row per
 * procedure, and a totals row of price and promotion. Each nested table names its columns in the
 * ReportTable constructor, and each Add method gives its values to Rows.Add in that order.
 */
using System.Data;

namespace ReportManager.DataSet
{
    /// <summary>Dữ liệu báo cáo tổng hợp thủ thuật theo nhân viên</summary>
    public class dsActEmployee : System.Data.DataSet
    {
        public readonly ReportHeaderDataTable tbHeader = new ReportHeaderDataTable();
        public readonly tbActEmployeeDataTable tbActEmployee = new tbActEmployeeDataTable();
        public readonly tbTotalDataTable tbTotal = new tbTotalDataTable();

        public dsActEmployee()
        {
            this.DataSetName = "dsActEmployee";
            this.Tables.AddRange(new DataTable[] { tbHeader, tbActEmployee, tbTotal });
        }

        public class tbActEmployeeDataTable : ReportTable
        {
            public tbActEmployeeDataTable()
                : base("tbActEmployee", "STT", "Date", "Patient", "Act", "Doctor", "Price", "Promotion")
            {
            }

            public DataRow AddtbActEmployeeRow(string STT, string Date, string Patient, string Act, string Doctor, string Price, string Promotion)
            {
                // STT is passed in as text by the caller; nothing here generates or checks the row
                // number.
                return this.Rows.Add(STT, Date, Patient, Act, Doctor, Price, Promotion);
            }
        }

        public class tbTotalDataTable : ReportTable
        {
            public tbTotalDataTable()
                : base("tbTotal", "Price", "Promotion")
            {
            }

            public DataRow AddtbTotalRow(string Price, string Promotion)
            {
                return this.Rows.Add(Price, Promotion);
            }
        }
    }
}
