/*
 * Exercises the patient-debt report RP_03 and the revenue summary RP_12. Each test fills a fresh
 * clinic database through two helpers: Act adds an examination with one billed act, and Receipt
 * adds a receipt-or-expense row. The data is seeded before Host.Open, because RP_03 is checked
 * straight after opening with no search. Grid columns are read back as formatted strings, with
 * dots as thousand separators.
 */
using System;
using System.Windows.Forms;
using Entities;
using ExControls;
using ISevicesLib;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>RP_03 công nợ của bệnh nhân and RP_12 tổng hợp doanh thu</summary>
    public class PatientDebtRevenueReportTests
    {
        /// <summary>
        /// The act is tied to its examination by the shared examinationId, and the examination to
        /// the patient by patientId. The debt test expects the billed amount to be price minus
        /// promotion.
        /// </summary>
        static void Act(ClinicDatabase db, int examinationId, int patientId, decimal price, decimal promotion)
        {
            db.Examinations.Add(new ExaminationEntity { Id = examinationId, PatientID = patientId });
            db.ExaminationActs.Add(new Examination_ActEntity { ExaminationID = examinationId, Price = price, Promotion = promotion, Doctor = Data.Huy });
        }

        static void Receipt(ClinicDatabase db, int type, int isReceipt, decimal amount, DateTime date, PatientEntity patient)
        {
            // Ids follow the row count, so on a fresh database they run 1, 2, 3 in the order the
            // receipts are added.
            db.ReceiptExpenses.Add(new Receipt_ExpenseEntity { Id = db.ReceiptExpenses.Count + 1, Type = type, IsReceipt = isReceipt, Amount = amount, OccurringDate = date, EmployeePerform = Data.Lan, Patient = patient });
        }

        [Fact]
        public void DebtListsOnlyPatientsWhoStillOwe()
        {
            ClinicDatabase db = Data.Fresh();
            PatientEntity an = Data.Patient(db, 1, "Trần Văn An"), binh = Data.Patient(db, 2, "Lê Thị Bình"), chau = Data.Patient(db, 3, "Phạm Minh Châu");
            Act(db, 10, 1, 2500000, 250000);
            Act(db, 20, 2, 300000, 0);
            Act(db, 30, 3, 1000000, 0);
            // The first patient is billed 2,500,000 − 250,000 = 2,250,000 and pays 1,000,000 in a
            // type 1 receipt, leaving 1,250,000. The second patient's 300,000 is paid in full, so
            // that patient is left off. The third patient's 900,000 is type 0 and is expected not
            // to reduce the 1,000,000 owed.
            Receipt(db, 1, 0, 1000000, DateTime.Today, an);
            Receipt(db, 1, 0, 300000, DateTime.Today, binh);
            Receipt(db, 0, 0, 900000, DateTime.Today, chau);
            using (Form dialog = Host.Open("RP_03"))
            {
                Assert.Equal(new[] { "Trần Văn An", "Phạm Minh Châu" }, Host.Column(dialog, "tbPatientDebt", "FullName"));
                Assert.Equal(new[] { "1.250.000", "1.000.000" }, Host.Column(dialog, "tbPatientDebt", "Owed"));
                // 1,250,000 + 1,000,000 = 2,250,000.
                Assert.Equal(new[] { "2.250.000" }, Host.Column(dialog, "tbTotal", "Owed"));

                // The lowercase query without accents is expected to match the accented name.
                Host.Find<TextBox>(dialog, "txt_patientName").Text = "chau";
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "Phạm Minh Châu" }, Host.Column(dialog, "tbPatientDebt", "FullName"));
            }
        }

        [Fact]
        public void RevenueTotalsCoverOnlyTheChosenRange()
        {
            ClinicDatabase db = Data.Fresh();
            DateTime day = new DateTime(2026, 11, 10);
            // Inside the three chosen days, the 300,000 and 500,000 rows (isReceipt 0) are
            // receipts and the 200,000 row (isReceipt 1) is an expense. The 700,000 five days on
            // falls outside the range. So receipts 800,000 − expenses 200,000 = 600,000.
            Receipt(db, 1, 0, 300000, day, null);
            Receipt(db, 0, 0, 500000, day.AddDays(1), null);
            Receipt(db, 0, 1, 200000, day.AddDays(2), null);
            Receipt(db, 0, 0, 700000, day.AddDays(5), null);
            using (Form dialog = Host.Open("RP_12"))
            {
                Host.Find<ExDateTimePicker>(dialog, "dtFromDate").Value = day;
                Host.Find<ExDateTimePicker>(dialog, "dtToDate").Value = day.AddDays(2);
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "Thu", "Thu", "Chi" }, Host.Column(dialog, "tbRevenue", "Kind"));
                Assert.Equal(new[] { "800.000" }, Host.Column(dialog, "tbTotal", "Receipts"));
                Assert.Equal(new[] { "200.000" }, Host.Column(dialog, "tbTotal", "Expenses"));
                Assert.Equal(new[] { "600.000" }, Host.Column(dialog, "tbTotal", "Difference"));
            }
        }
    }
}
