/*
 * Tests for the patient procedure report. TwoPatients seeds two patients and two act families,
 * plus four acts with different states and start dates. The tests then filter by patient name, by
 * status, by date range and by act family. Filters set earlier in a test stay in the dialog, so
 * each later search combines them.
 */
using System;
using System.Windows.Forms;
using Entities;
using ExControls;
using ISevicesLib;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>RP_06 Báo cáo tổng hợp thủ thuật của bệnh nhân</summary>
    public class PatientActReportTests
    {
        /// <summary>
        /// Patient 1 (examination 10) has two crown acts, with states 1 and 0. Patient 2
        /// (examination 20) has a crown act with state 1 and a scaling act with state 2, all in
        /// early December.
        /// </summary>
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
            RelativeParamActeEntity gums = new RelativeParamActeEntity { Id = 2, Name = "Nha chu" };
            ParamActEntity scaling = new ParamActEntity { Id = 2, ParamActName = "Cạo vôi răng", RelativeParamAct = gums };
            db.RelativeParamActs.Add(gums);
            db.ParamActs.Add(scaling);
            db.ExaminationActs.Add(new Examination_ActEntity { ExaminationID = 20, ParamAct = scaling, State = 2, Price = 300000, Doctor = Data.Huy, StartTime = new DateTime(2026, 12, 4) });
            return db;
        }

        [Fact]
        public void PatientNameFilterLeavesThatPatientsActsAndTotals()
        {
            TwoPatients();
            using (Form dialog = Host.Open("RP_06"))
            {
                // With no filter, there is one row per act, four in all.
                Assert.Equal(4, Host.Column(dialog, "dt_Patient", "FullName").Length);
                // "van an" has no accents and is expected to match "Trần Văn An", so the search
                // ignores accents and case.
                Host.Find<TextBox>(dialog, "txt_patientName").Text = "van an";
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "Trần Văn An", "Trần Văn An" }, Host.Column(dialog, "dt_Patient", "FullName"));
                // Both of the patient's acts count, whatever their state: 2,000,000 + 1,500,000 =
                // 3,500,000. Their promotions are 200,000 + 0.
                Assert.Equal(new[] { "3.500.000" }, Host.Column(dialog, "dt_PriceAmoun", "Total"));
                Assert.Equal(new[] { "200.000" }, Host.Column(dialog, "dt_PriceAmoun", "Promotion"));
            }
        }

        [Fact]
        public void StateDatesAndFamilySelectActs()
        {
            TwoPatients();
            using (Form dialog = Host.Open("RP_06"))
            {
                ComboBox state = Host.Find<ComboBox>(dialog, "cboStatusExamineAct");
                // Index 1 is expected to read "Đã thực hiện". That keeps the two state-1 acts, of
                // 1 and 3 December.
                state.SelectedIndex = 1;
                Assert.Equal("Đã thực hiện", state.Text);
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "Đã thực hiện", "Đã thực hiện" }, Host.Column(dialog, "dt_Patient", "Status"));

                // The status filter is still on, so only the 3 December state-1 act falls in 2 to
                // 10 December. Each row also carries the chosen start day.
                Host.Find<ExDateTimePicker>(dialog, "dt_StartDay").Value = new DateTime(2026, 12, 2);
                Host.Find<ExDateTimePicker>(dialog, "dt_EndDay").Value = new DateTime(2026, 12, 10);
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "03-12-2026" }, Host.Column(dialog, "dt_Patient", "StartTime"));
                Assert.Equal(new[] { "02-12-2026" }, Host.Column(dialog, "dt_Patient", "StartDay"));

                // The status returns to index 0 while the date range stays. The family "Nha chu"
                // then leaves the 4 December scaling act, whose state 2 shows as "Chưa hoàn
                // thành".
                state.SelectedIndex = 0;
                ComboBox family = Host.Find<ComboBox>(dialog, "cbb_Hothuthat");
                family.SelectedIndex = 1;
                Assert.Equal("Nha chu", family.Text);
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "Cạo vôi răng" }, Host.Column(dialog, "dt_Patient", "ActName"));
                Assert.Equal(new[] { "Chưa hoàn thành" }, Host.Column(dialog, "dt_Patient", "Status"));
            }
        }
    }
}
