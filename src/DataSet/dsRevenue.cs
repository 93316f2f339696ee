/*
 * Holds the revenue report data that frmRevenueReport fills: a shared header table, one row per
 * receipt or expense with Kind naming its type, and one totals row.
 */
using System.Data;

namespace ReportManager.DataSet
{
    /// <summary>Dữ liệu báo cáo tổng hợp doanh thu</summary>
    public class dsRevenue : System.Data.DataSet
    {
        public readonly ReportHeaderDataTable tbHeader = new ReportHeaderDataTable();
        public readonly tbRevenueDataTable tbRevenue = new tbRevenueDataTable();
        public readonly tbTotalDataTable tbTotal = new tbTotalDataTable();

        public dsRevenue()
        {
            this.DataSetName = "dsRevenue";
            this.Tables.AddRange(new DataTable[] { tbHeader, tbRevenue, tbTotal });
        }

        public class tbRevenueDataTable : ReportTable
        {
            public tbRevenueDataTable()
                : base("tbRevenue", "STT", "Date", "Kind", "Content", "EmployeePerform", "Amount")
            {
            }

            /// <summary>
            /// Amount holds the formatted value of a single entry of either kind; its sign is not
            /// changed for expenses.
            /// </summary>
            public DataRow AddtbRevenueRow(string STT, string Date, string Kind, string Content, string EmployeePerform, string Amount)
            {
                return this.Rows.Add(STT, Date, Kind, Content, EmployeePerform, Amount);
            }
        }

        public class tbTotalDataTable : ReportTable
        {
            /// <summary>
            /// frmRevenueReport adds exactly one row here, with Difference computed as receipts
            /// minus expenses before formatting.
            /// </summary>
            public tbTotalDataTable()
                : base("tbTotal", "Receipts", "Expenses", "Difference")
            {
            }

            public DataRow AddtbTotalRow(string Receipts, string Expenses, string Difference)
            {
                return this.Rows.Add(Receipts, Expenses, Difference);
            }
        }
    }
}
