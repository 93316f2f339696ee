/*
 * Holds the employee list data: a shared header table and one row per employee. EmployeePrint
 * fills it, passing STT as the running row number and the id as text already converted by
 * FunctionCommon.IntIdToString.
 */
using System.Data;
using ReportManager.DataSet;

namespace ReportManager.Functions.Forms.EmployeeListReport
{
    /// <summary>Dữ liệu danh sách nhân viên</summary>
    public class EmployeeDataSet : System.Data.DataSet
    {
        public readonly ReportHeaderDataTable tbHeader = new ReportHeaderDataTable();
        public readonly EmployeeDataTable Employee = new EmployeeDataTable();

        public EmployeeDataSet()
        {
            this.DataSetName = "EmployeeDataSet";
            this.Tables.AddRange(new DataTable[] { tbHeader, Employee });
        }

        public class EmployeeDataTable : ReportTable
        {
            public EmployeeDataTable()
                : base("Employee", "STT", "EmployeeId", "FullName", "Address", "Phone", "Email")
            {
            }

            public DataRow AddEmployeeRow(string STT, string EmployeeId, string FullName, string Address, string Phone, string Email)
            {
                // Nothing here checks for duplicates, so the same employee id appears on several
                // rows if it is passed more than once.
                return this.Rows.Add(STT, EmployeeId, FullName, Address, Phone, Email);
            }
        }
    }
}
