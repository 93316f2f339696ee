using CrystalDecisions.CrystalReports.Engine;

namespace ReportManager.Functions.Forms.EmployeeListReport
{
    /// <summary>Danh sách nhân viên</summary>
    public class EmployeeCrystalReport : ReportDocument
    {
    }
}
