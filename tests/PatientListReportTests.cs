/*
 * Checks the patient list report RP_02: its unfiltered load, the profession filter, and an age
 * range combined with an insurance-branch filter. Each test seeds professions, branches and
 * patients into a fresh database before Host.Open. It then sets the filter controls, clicks
 * bt_search and reads back FullName and the joined Profession or InsuranceBranch column.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Entities;
using ISevicesLib;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>RP_02 Danh sách bệnh nhân</summary>
    public class PatientListReportTests
    {
        [Fact]
        public void ProfessionFilterLeavesThatProfessionsPatients()
        {
            ClinicDatabase db = Data.Fresh();
            db.Professions.Add(new ProfessionEntity { Id = 1, ProfessionName = "Giáo viên" });
            db.Professions.Add(new ProfessionEntity { Id = 2, ProfessionName = "Kỹ sư" });
            Data.Patient(db, 1, "Trần Văn An").ProfessionID = 1;
            Data.Patient(db, 2, "Lê Thị Bình").ProfessionID = 2;
            // The third patient has no profession. It is still listed on load but dropped once a
            // profession is chosen.
            Data.Patient(db, 3, "Phạm Minh Châu");
            using (Form dialog = Host.Open("RP_02"))
            {
                Assert.Equal(new[] { "Trần Văn An", "Lê Thị Bình", "Phạm Minh Châu" }, Host.Column(dialog, "Patient", "FullName"));
                ComboBox profession = Host.Find<ComboBox>(dialog, "cbb_profession");
                // The item is found by its displayed text, so the combo box is expected to list
                // profession names. Single throws if the name is missing or listed twice.
                profession.SelectedItem = profession.Items.Cast<object>().Single(p => p.ToString() == "Kỹ sư");
                Host.Click(dialog, "bt_search");
                Assert.Equal(new[] { "Lê Thị Bình" }, Host.Column(dialog, "Patient", "FullName"));
                Assert.Equal(new[] { "Kỹ sư" }, Host.Column(dialog, "Patient", "Profession"));
            }
        }

        [Fact]
        public void AgeRangeCountsBirthYearOrAgeAndInsuranceBranchFilters()
        {
            ClinicDatabase db = Data.Fresh();
            db.InsuranceBranches.Add(new InsuranceBranchEntity { Id = 1, Insurance_Branch_Name = "Bảo Việt" });
            // Ages come from the current year: the first patient's birth year gives 41 and the
            // second's gives 20. The third has no year but a stored Age of 35. With the range
            // 30–50, 41 and 35 pass and 20 does not, so both birth year and stored age are
            // expected to count.
            int year = DateTime.Now.Year;
            PatientEntity an = Data.Patient(db, 1, "Trần Văn An"), binh = Data.Patient(db, 2, "Lê Thị Bình"), chau = Data.Patient(db, 3, "Phạm Minh Châu");
            an.Year = (year - 41).ToString();
            binh.Year = (year - 20).ToString();
            chau.Age = 35;
            chau.InsuranceID = 1;
            using (Form dialog = Host.Open("RP_02"))
            {
                Host.Find<TextBox>(dialog, "txt_oldfrom").Text = "30";
                Host.Find<TextBox>(dialog, "txt_oldTo").Text = "50";
                Host.Click(dialog, "bt_search");
                Assert.Equal(new[] { "Trần Văn An", "Phạm Minh Châu" }, Host.Column(dialog, "Patient", "FullName"));

                // The age boxes still hold 30 and 50, so this second search applies the branch on
                // top of the age range, leaving only the third patient.
                ComboBox branch = Host.Find<ComboBox>(dialog, "cboInsuranceBranch");
                branch.SelectedItem = branch.Items.Cast<object>().Single(b => b.ToString() == "Bảo Việt");
                Host.Click(dialog, "bt_search");
                Assert.Equal(new[] { "Phạm Minh Châu" }, Host.Column(dialog, "Patient", "FullName"));
                Assert.Equal(new[] { "Bảo Việt" }, Host.Column(dialog, "Patient", "InsuranceBranch"));
            }
        }
    }
}
