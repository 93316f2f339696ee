using System;
using System.Windows.Forms;
using Entities;
using ISevicesLib;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>RP_06 Báo cáo tổng hợp thủ thuật của bệnh nhân</summary>
    public class PatientActReportTests
    {
        static ClinicDatabase TwoPatients()
        {
            ClinicDatabase db = Data.Fresh();
            Data.Patient(db, 1, "Trần Văn An");
            Data.Patient(db, 2, "Lê Thị Bình");
            RelativeParamActeEntity family = new RelativeParamActeEntity { Id = 1, Name = "Phục hình" };
            ParamActEntity crown = new ParamActEntity { Id = 1, ParamActName = "Bọc răng sứ", RelativeParamAct = family };
            db.ParamActs.Add(crown);
            db.RelativeParamActs.Add(family);
            db.Examinations.Add(new ExaminationEntity { Id = 10, PatientID = 1 });
            db.Examinations.Add(new ExaminationEntity { Id = 20, PatientID = 2 });
            db.ExaminationActs.Add(new Examination_ActEntity { ExaminationID = 10, ParamAct = crown, State = 1, Price = 2000000, Promotion = 200000, Doctor = Data.Huy, StartTime = new DateTime(2026, 12, 1) });
            db.ExaminationActs.Add(new Examination_ActEntity { ExaminationID = 10, ParamAct = crown, State = 0, Price = 1500000, Promotion = 0, Doctor = Data.Huy, StartTime = new DateTime(2026, 12, 2) });
            db.ExaminationActs.Add(new Examination_ActEntity { ExaminationID = 20, ParamAct = crown, State = 1, Price = 3000000, Promotion = 500000, Doctor = Data.Huy, StartTime = new DateTime(2026, 12, 3) });
            return db;
        }

        [Fact]
        public void PatientNameFilterLeavesThatPatientsActsAndTotals()
        {
            TwoPatients();
            using (Form dialog = Host.Open("RP_06"))
            {
                Assert.Equal(3, Host.Column(dialog, "dt_Patient", "FullName").Length);
                Host.Find<TextBox>(dialog, "txt_patientName").Text = "van an";
                Host.Click(dialog, "bt_in");
                Assert.Equal(new[] { "Trần Văn An", "Trần Văn An" }, Host.Column(dialog, "dt_Patient", "FullName"));
                Assert.Equal(new[] { "3.500.000" }, Host.Column(dialog, "dt_PriceAmoun", "Total"));
                Assert.Equal(new[] { "200.000" }, Host.Column(dialog, "dt_PriceAmoun", "Promotion"));
            }
        }
    }
}
