using System.Data;

namespace ReportManager.DataSet
{
    /// <summary>A table of a report's typed DataSet: text columns, and the clinic's logo as bytes.</summary>
    public class ReportTable : DataTable
    {
        public ReportTable(string tableName, params string[] columns)
            : base(tableName)
        {
            foreach (string column in columns)
            {
                // Only a column named exactly "Logo" is typed byte[]. Every other column is a
                // string, so renaming the logo column turns it into text.
                this.Columns.Add(column, column == "Logo" ? typeof(byte[]) : typeof(string));
            }
        }
    }

    /// <summary>The header of a report: the clinic, the day the report was made and the dates it covers.</summary>
    public class ReportHeaderDataTable : ReportTable
    {
        public ReportHeaderDataTable()
            : base("tbHeader", "Logo", "ClinicName", "Address", "PhoneNumber", "Fax", "Email", "WebSite", "Day", "Month", "Year", "FromDate", "ToDate")
        {
        }

        public DataRow AddtbHeaderRow(byte[] Logo, string ClinicName, string Address, string PhoneNumber, string Fax, string Email, string WebSite, string Day, string Month, string Year, string FromDate, string ToDate)
        {
            // Values are matched to columns by position, so this argument order must follow the
            // column list given to the base constructor.
            return this.Rows.Add(Logo, ClinicName, Address, PhoneNumber, Fax, Email, WebSite, Day, Month, Year, FromDate, ToDate);
        }
    }
}
