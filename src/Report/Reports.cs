using CrystalDecisions.CrystalReports.Engine;

namespace ReportManager.Report
{
    /// <summary>Báo cáo tổng hợp thủ thuật của bệnh nhân (DSPatient)</summary>
    public class PatientReport : ReportDocument
    {
    }

    /// <summary>Báo cáo chi vật liệu Labo (dsExpenseLabo)</summary>
    public class rptExpenseLabo : ReportDocument
    {
    }

    /// <summary>Báo cáo nhập vật liệu (dsExpenseLabo)</summary>
    public class rptNhapVatLieu : ReportDocument
    {
    }

    /// <summary>Bảng tổng hợp thu chi (dsSummarizeSpend)</summary>
    public class rptSummarizeSpend : ReportDocument
    {
    }
}
