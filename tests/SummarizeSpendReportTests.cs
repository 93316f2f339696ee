/*
 * Checks the receipt-and-expense summary RP_05. A local Receipt helper adds rows with a given id,
 * type and direction, each performed by one employee, created by another and tied to a patient of
 * the same name. OtherReceivingSpendings rows name the "other" entries by ReceiptExpenseId. Tests
 * open the dialog, change the kind combo boxes, click btSearch and read the Kind, Total, Person
 * and Title columns.
 */
using System;
using System.Windows.Forms;
using Entities;
using ISevicesLib;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>RP_05 Bảng tổng hợp thu chi</summary>
    public class SummarizeSpendReportTests
    {
        static void Receipt(ClinicDatabase db, int id, int type, int isReceipt, decimal amount, DateTime date)
        {
            db.ReceiptExpenses.Add(new Receipt_ExpenseEntity { Id = id, Type = type, IsReceipt = isReceipt, Amount = amount, OccurringDate = date, EmployeePerform = Data.Huy, EmployeeCreating = Data.Lan, Patient = new PatientEntity { FullName = "Trần Văn An" } });
        }

        [Fact]
        public void ExpensesOfTodayShowSalaryAndOtherWithRunningTotal()
        {
            ClinicDatabase db = Data.Fresh();
            // Today there are a type 1 receipt, a type 1 expense, and a type 0 expense that gets
            // its name from the entry linked to id 3. The expense dated three days back is
            // expected to stay out.
            Receipt(db, 1, 1, 0, 300000, DateTime.Now);
            Receipt(db, 2, 1, 1, 8000000, DateTime.Now);
            Receipt(db, 3, 0, 1, 1200000, DateTime.Now);
            Receipt(db, 4, 0, 1, 999000, DateTime.Now.AddDays(-3));
            db.OtherReceivingSpendings.Add(new OtherReceiving_SpendingEntity { ReceiptExpenseId = 3, Name = "Chi điện nước" });
            using (Form dialog = Host.Open("RP_05"))
            {
                // Before any search only today's receipt is listed, so the dialog is expected to
                // open on receipts for the current day.
                Assert.Equal(new[] { "Thu tiền khám bệnh" }, Host.Column(dialog, "tbSummarizeSpend", "Kind"));
                // Index 1 switches to expenses, and Total is a running sum: 8,000,000, then
                // 8,000,000 + 1,200,000 = 9,200,000.
                Host.Find<ComboBox>(dialog, "cboLoaiThuChi").SelectedIndex = 1;
                Host.Click(dialog, "btSearch");
                Assert.Equal(new[] { "Chi lương nhân viên", "Chi điện nước" }, Host.Column(dialog, "tbSummarizeSpend", "Kind"));
                Assert.Equal(new[] { "8.000.000", "9.200.000" }, Host.Column(dialog, "tbSummarizeSpend", "Total"));
            }
        }

        [Fact]
        public void OtherReceiptsShowWhatTheyWereFor()
        {
            ClinicDatabase db = Data.Fresh();
            Receipt(db, 1, 1, 0, 300000, DateTime.Now);
            // The type 0 receipt is linked to its named entry by id 2. The test expects that
            // entry's Description in the Person column, and a title for other receipts.
            Receipt(db, 2, 0, 0, 500000, DateTime.Now);
            db.OtherReceivingSpendings.Add(new OtherReceiving_SpendingEntity { ReceiptExpenseId = 2, Name = "Thu bán vật tư", Description = "Bán thuốc tê" });
            using (Form dialog = Host.Open("RP_05"))
            {
                ComboBox kind = Host.Find<ComboBox>(dialog, "cboPhanLoaiThuChi");
                // Index 2 is expected to be the "other receipts" kind, which the text check
                // confirms before searching.
                kind.SelectedIndex = 2;
                Assert.Equal("Thu khác", kind.Text);
                Host.Click(dialog, "btSearch");
                Assert.Equal(new[] { "Thu bán vật tư" }, Host.Column(dialog, "tbSummarizeSpend", "Kind"));
                Assert.Equal(new[] { "Bán thuốc tê" }, Host.Column(dialog, "tbSummarizeSpend", "Person"));
                Assert.Equal(new[] { "BÁO CÁO TỔNG HỢP THU CÁC KHOẢN KHÁC" }, Host.Column(dialog, "tbSummarizeSpend", "Title"));
            }
        }
    }
}
