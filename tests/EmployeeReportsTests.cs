/*
 * Tests for the employee list, payroll and per-doctor procedure reports. Each test builds data on
 * the current ClinicDatabase and opens the report through Host.Open. It sets the dialog's filter
 * controls, presses bt_Search, and compares the viewer's table columns with expected text. Amounts
 * are expected with dot-grouped thousands, as FunctionCommon.ModifyNumber writes them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Entities;
using ExControls;
using ISevicesLib;
using ReportManager.Functions.Forms.SalaryEmployee;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>RP_01 danh sách nhân viên, RP_04 bảng lương, RP_07 thủ thuật theo nhân viên</summary>
    public class EmployeeReportsTests
    {
        /// <summary>
        /// Adds the shared static Data.Lan and Data.Huy, with Lan first. Each test gets a new list,
        /// but the employee objects are the same instances.
        /// </summary>
        static ClinicDatabase TwoEmployees()
        {
            ClinicDatabase db = Data.Fresh();
            db.Employees.AddRange(new[] { Data.Lan, Data.Huy });
            return db;
        }

        [Fact]
        public void EmployeeListNameFilter()
        {
            // The returned database is not kept, because Data.Fresh has already made it
            // ClinicDatabase.Current.
            TwoEmployees();
            using (Form dialog = Host.Open("RP_01"))
            {
                Assert.Equal(new[] { "Nguyễn Thị Lan", "Võ Quốc Huy" }, Host.Column(dialog, "Employee", "FullName"));
                // The lower-case "huy" is expected to match "Võ Quốc Huy", so the name filter
                // ignores case.
                Host.Find<TextBox>(dialog, "txt_employeeName").Text = "huy";
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "Võ Quốc Huy" }, Host.Column(dialog, "Employee", "FullName"));
            }
        }

        [Fact]
        public void PayrollOfTheChosenYearOnly()
        {
            ClinicDatabase db = TwoEmployees();
            // The year is taken relative to today, since the test expects cbo_Year to offer it.
            int lastYear = DateTime.Now.Year - 1;
            db.Payrolls.Add(new PayrollEntity { Employee = Data.Huy, Year = lastYear, Month = 12, Amount = 8000000 });
            db.Payrolls.Add(new PayrollEntity { Employee = Data.Lan, Year = lastYear, Month = 11, Amount = 6000000 });
            db.Payrolls.Add(new PayrollEntity { Employee = Data.Huy, Year = lastYear - 1, Month = 12, Amount = 7000000 });
            using (Form dialog = Host.Open("RP_04"))
            {
                ComboBox year = Host.Find<ComboBox>(dialog, "cbo_Year");
                // Single throws unless the combo holds exactly one Year item with that ValueY.
                year.SelectedItem = year.Items.Cast<Year>().Single(y => y.ValueY == lastYear);
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "Nguyễn Thị Lan", "Võ Quốc Huy" }, Host.Column(dialog, "tbSalary", "Employee"));
                // Only last year's rows are totalled: 8,000,000 + 6,000,000 = 14,000,000, written
                // 14.000.000. The 7,000,000 from the year before is left out.
                Assert.Equal(new[] { "14.000.000" }, Host.Column(dialog, "tbTotal", "Amount"));
            }
        }

        [Fact]
        public void ActsOfTheChosenDoctorInTheRange()
        {
            ClinicDatabase db = TwoEmployees();
            Data.Patient(db, 1, "Trần Văn An");
            db.Examinations.Add(new ExaminationEntity { Id = 10, PatientID = 1 });
            DateTime day = new DateTime(2026, 12, 1);
            db.ExaminationActs.Add(new Examination_ActEntity { ExaminationID = 10, Description = "Nhổ răng", Doctor = Data.Huy, Price = 500000, Promotion = 50000, StartTime = day });
            db.ExaminationActs.Add(new Examination_ActEntity { ExaminationID = 10, Description = "Trám răng", Doctor = Data.Lan, Price = 300000, StartTime = day });
            // This act starts now, so the dialog's default of today shows only it when the report
            // opens.
            db.ExaminationActs.Add(new Examination_ActEntity { ExaminationID = 10, Description = "Cạo vôi", Doctor = Data.Huy, Price = 200000, StartTime = DateTime.Now });
            using (Form dialog = Host.Open("RP_07"))
            {
                // Mở báo cáo: mặc định hôm nay
                Assert.Equal(new[] { "Cạo vôi" }, Host.Column(dialog, "tbActEmployee", "Act"));
                // Index 2 is expected to be Huy. Only his 1 December act survives, while Lan's act
                // on the same day does not.
                Host.Find<ComboBox>(dialog, "cbo_Employee").SelectedIndex = 2;
                Host.Find<ExDateTimePicker>(dialog, "dtFromDate").Value = day;
                Host.Find<ExDateTimePicker>(dialog, "dtToDate").Value = day.AddDays(1);
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "Nhổ răng" }, Host.Column(dialog, "tbActEmployee", "Act"));
                Assert.Equal(new[] { "Trần Văn An" }, Host.Column(dialog, "tbActEmployee", "Patient"));
                // Price 500000 and Promotion 50000 are shown grouped as 500.000 and 50.000.
                Assert.Equal(new[] { "500.000" }, Host.Column(dialog, "tbTotal", "Price"));
                Assert.Equal(new[] { "50.000" }, Host.Column(dialog, "tbTotal", "Promotion"));
            }
        }
    }
}
