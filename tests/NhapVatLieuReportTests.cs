/*
 * A test for the material receipt report. It adds two receipts of one material, today and ten days
 * ago. It then checks that the range the dialog opens with shows only today's receipt. After
 * widening the from-date it checks the per-row amounts and the total repeated on each row.
 */
using System;
using System.Windows.Forms;
using Entities;
using ExControls;
using ISevicesLib;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>RP_11 Báo cáo nhập vật liệu</summary>
    public class NhapVatLieuReportTests
    {
        [Fact]
        public void DateRangeLeavesTheMaterialsReceivedThenWithAmounts()
        {
            ClinicDatabase db = Data.Fresh();
            MaterialsEntity anaesthetic = new MaterialsEntity { Id = 3, MaterialsName = "Thuốc tê" };
            // The row amount is quantity times price: 20 × 15,000 = 300,000.
            db.AdditionalMaterials.Add(new AdditionalMaterialEntity { Material = anaesthetic, Quantity = 20, Price = 15000, DateReceive = DateTime.Today });
            // Here 5 × 16,000 = 80,000. The receipt dated ten days back is outside the range the
            // dialog opens with.
            db.AdditionalMaterials.Add(new AdditionalMaterialEntity { Material = anaesthetic, Quantity = 5, Price = 16000, DateReceive = DateTime.Today.AddDays(-10) });
            using (Form dialog = Host.Open("RP_11"))
            {
                Assert.Equal(new[] { "300.000" }, Host.Column(dialog, "tb_ExpenseLabo", "Amount"));
                // Only the from-date moves, to thirty days back. The to-date stays as opened.
                Host.Find<ExDateTimePicker>(dialog, "dtFromDate").Value = DateTime.Today.AddDays(-30);
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "300.000", "80.000" }, Host.Column(dialog, "tb_ExpenseLabo", "Amount"));
                // TotalAmount is 300,000 + 80,000 = 380,000, repeated on every row.
                Assert.Equal(new[] { "380.000", "380.000" }, Host.Column(dialog, "tb_ExpenseLabo", "TotalAmount"));
            }
        }
    }
}
