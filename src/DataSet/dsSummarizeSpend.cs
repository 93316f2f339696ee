/*
 * Holds the data for a receipts and expenses summary, as a header table it declares itself and a
 * detail table. The header has the clinic details, a logo byte array, and the day, month and year
 * as strings, but no date range. Instead, each detail row carries FromDate, ToDate and the title
 * texts Title, PerformTitle and PersonTitle, so those values repeat on every row.
 */
using System.Data;

namespace ReportManager.DataSet
{
    /// <summary>Dữ liệu bảng tổng hợp thu chi</summary>
    public class dsSummarizeSpend : System.Data.DataSet
    {
        public readonly tbHeaderDataTable tbHeader = new tbHeaderDataTable();
        public readonly tbSummarizeSpendDataTable tbSummarizeSpend = new tbSummarizeSpendDataTable();

        public dsSummarizeSpend()
        {
            this.DataSetName = "dsSummarizeSpend";
            this.Tables.AddRange(new DataTable[] { tbHeader, tbSummarizeSpend });
        }

        public class tbHeaderDataTable : ReportTable
        {
            public tbHeaderDataTable()
                : base("tbHeader", "Logo", "Address", "PhoneNumber", "Fax", "Email", "WebSite", "ClinicName", "Day", "Month", "Year")
            {
            }

            public DataRow AddtbHeaderRow(byte[] Logo, string Address, string PhoneNumber, string Fax, string Email, string WebSite, string ClinicName, string Day, string Month, string Year)
            {
                return this.Rows.Add(Logo, Address, PhoneNumber, Fax, Email, WebSite, ClinicName, Day, Month, Year);
            }
        }

        public class tbSummarizeSpendDataTable : ReportTable
        {
            public tbSummarizeSpendDataTable()
                : base("tbSummarizeSpend", "STT", "Date", "EmployeePerform", "Amount", "Kind", "Total", "Content", "Person", "FromDate", "ToDate", "Title", "PerformTitle", "PersonTitle")
            {
            }

            /// <summary>
            /// Thirteen string values are matched to columns by position. Total sits between Kind
            /// and Content, so shifting any one argument moves every later value into the wrong
            /// column.
            /// </summary>
            public DataRow AddtbSummarizeSpendRow(string STT, string Date, string EmployeePerform, string Amount, string Kind, string Total, string Content, string Person, string FromDate, string ToDate, string Title, string PerformTitle, string PersonTitle)
            {
                return this.Rows.Add(STT, Date, EmployeePerform, Amount, Kind, Total, Content, Person, FromDate, ToDate, Title, PerformTitle, PersonTitle);
            }
        }
    }
}
