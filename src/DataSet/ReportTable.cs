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
                this.Columns.Add(column, column == "Logo" ? typeof(byte[]) : typeof(string));
            }
        }
    }
}
