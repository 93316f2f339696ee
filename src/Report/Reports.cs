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

    /// <summary>Báo cáo tổng hợp công nợ của bệnh nhân (dsPatientDebt)</summary>
    public class rptPatientDebt : ReportDocument
    {
    }

    /// <summary>Báo cáo tổng hợp doanh thu (dsRevenue)</summary>
    public class rptRevenue : ReportDocument
    {
    }

    /// <summary>Báo cáo bảng lương nhân viên (dsSalary)</summary>
    public class rptSalary : ReportDocument
    {
    }

    /// <summary>Báo cáo tổng hợp thủ thuật theo nhân viên (dsActEmployee)</summary>
    public class rptActEmployee : ReportDocument
    {
    }

    /// <summary>Báo cáo lịch hẹn (dsAppointment)</summary>
    public class rptAppointment : ReportDocument
    {
    }

    /// <summary>Báo cáo EventLog (dsEventLog)</summary>
    public class rptEventLog : ReportDocument
    {
    }
}
