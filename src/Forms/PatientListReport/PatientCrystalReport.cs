using CrystalDecisions.CrystalReports.Engine;

namespace ReportManager.Functions.Forms.PatientListReport
{
    /// <summary>Danh sách bệnh nhân (PatientDataSet)</summary>
    public class PatientCrystalReport : ReportDocument
    {
    }
}
