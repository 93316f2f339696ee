/*
 * Holds report data as a header table and a table of material lines. Unlike the sets built on
 * ReportHeaderDataTable, this set declares its own header. That header holds the clinic details, a
 * logo byte array, the day, month and year as strings, and FromDate and ToDate text for the range.
 */
using System.Data;

namespace ReportManager.DataSet
{
    /// <summary>Dữ liệu báo cáo chi vật liệu Labo và báo cáo nhập vật liệu</summary>
    public class dsExpenseLabo : System.Data.DataSet
    {
        public readonly tbHeaderDataTable tbHeader = new tbHeaderDataTable();
        public readonly tb_ExpenseLaboDataTable tb_ExpenseLabo = new tb_ExpenseLaboDataTable();

        public dsExpenseLabo()
        {
            this.DataSetName = "dsExpenseLabo";
            this.Tables.AddRange(new DataTable[] { tbHeader, tb_ExpenseLabo });
        }

        public class tbHeaderDataTable : ReportTable
        {
            public tbHeaderDataTable()
                : base("tbHeader", "Logo", "Address", "PhoneNumber", "Fax", "Email", "WebSite", "ClinicName", "Day", "Month", "Year", "FromDate", "ToDate")
            {
            }

            public DataRow AddtbHeaderRow(byte[] Logo, string Address, string PhoneNumber, string Fax, string Email, string WebSite, string ClinicName, string Day, string Month, string Year, string FromDate, string ToDate)
            {
                // Values are placed by position, so Logo must come first here to land in the first
                // column.
                return this.Rows.Add(Logo, Address, PhoneNumber, Fax, Email, WebSite, ClinicName, Day, Month, Year, FromDate, ToDate);
            }
        }

        public class tb_ExpenseLaboDataTable : ReportTable
        {
            public tb_ExpenseLaboDataTable()
                : base("tb_ExpenseLabo", "STT", "MaterialsName", "SupplierName", "Date", "Quantity", "Price", "Amount", "TotalAmount")
            {
            }

            /// <summary>
            /// Quantity, Price, Amount and TotalAmount arrive as strings that are already
            /// formatted; nothing here computes or checks them.
            /// </summary>
            public DataRow Addtb_ExpenseLaboRow(string STT, string MaterialsName, string SupplierName, string Date, string Quantity, string Price, string Amount, string TotalAmount)
            {
                return this.Rows.Add(STT, MaterialsName, SupplierName, Date, Quantity, Price, Amount, TotalAmount);
            }
        }
    }
}
