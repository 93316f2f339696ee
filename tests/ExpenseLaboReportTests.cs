/*
 * Tests for the labo expense report. TwoLabos seeds two labs, one material and two expenses. The
 * tests then filter by labo, by material, by date range and by sample code. They read the expense
 * rows and the header table from the viewer's DataSet. Earlier filters stay set between searches
 * within one test, so each later click runs on the combined state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Entities;
using ExControls;
using ISevicesLib;
using Xunit;

namespace ReportManager.Tests
{
    /// <summary>RP_09 Báo cáo chi vật liệu Labo</summary>
    public class ExpenseLaboReportTests
    {
        /// <summary>
        /// Static instances are shared by all tests. Each TwoLabos call adds these same objects to
        /// a new database.
        /// </summary>
        static readonly SupplierEntity MinhTam = new SupplierEntity { Id = 1, Supplier_Name = "Labo Minh Tâm", IsLabo = 1 };
        static readonly SupplierEntity SaiGon = new SupplierEntity { Id = 2, Supplier_Name = "Labo Sài Gòn", IsLabo = 1 };
        static readonly MaterialsEntity Zirconia = new MaterialsEntity { Id = 1, MaterialsName = "Sứ Zirconia" };

        static ClinicDatabase TwoLabos()
        {
            ClinicDatabase db = Data.Fresh();
            // Sài Gòn is added before Minh Tâm.
            db.Suppliers.AddRange(new[] { SaiGon, MinhTam });
            db.Materials.Add(Zirconia);
            // Only supplier 2 (Sài Gòn) is linked to Zirconia through SupplierMaterials.
            db.SupplierMaterials.Add(new Supplier_MaterialsEntity { SupplierId = 2, Materials = Zirconia });
            db.ExpenseLabos.Add(new ExpenseLaboEntity { SupplierEntity = MinhTam, MaterialEntity = Zirconia, Quantity = 1, Price = 1200000, Amount = 1200000, Expense_Date = new DateTime(2026, 12, 1) });
            // The amount is quantity times price: 2 × 800,000 = 1,600,000.
            db.ExpenseLabos.Add(new ExpenseLaboEntity { SupplierEntity = SaiGon, MaterialEntity = Zirconia, Quantity = 2, Price = 800000, Amount = 1600000, Expense_Date = new DateTime(2026, 12, 2) });
            return db;
        }

        [Fact]
        public void LaboFilterLeavesThatLabosExpensesAndTotal()
        {
            TwoLabos();
            using (Form dialog = Host.Open("RP_09"))
            {
                // With no filter set, both expenses are listed.
                Assert.Equal(2, Host.Column(dialog, "tb_ExpenseLabo", "SupplierName").Length);
                ComboBox labo = Host.Find<ComboBox>(dialog, "cboLaboSearch");
                // Chooses the labo by Id. Single throws unless exactly one listed supplier has Id
                // 2.
                labo.SelectedItem = labo.Items.Cast<SupplierEntity>().Single(s => s.Id == 2);
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "Labo Sài Gòn" }, Host.Column(dialog, "tb_ExpenseLabo", "SupplierName"));
                // TotalAmount covers only the filtered rows: 1.600.000, not the 2,800,000 of both
                // expenses.
                Assert.Equal(new[] { "1.600.000" }, Host.Column(dialog, "tb_ExpenseLabo", "TotalAmount"));
            }
        }

        [Fact]
        public void MaterialFilterWithAllLabos()
        {
            ClinicDatabase db = TwoLabos();
            MaterialsEntity metal = new MaterialsEntity { Id = 2, MaterialsName = "Sườn kim loại" };
            db.Materials.Add(metal);
            // This expense is for Minh Tâm, which has no SupplierMaterials link to the new
            // material.
            db.ExpenseLabos.Add(new ExpenseLaboEntity { SupplierEntity = MinhTam, MaterialEntity = metal, Quantity = 1, Price = 500000, Amount = 500000, Expense_Date = new DateTime(2026, 12, 3) });
            using (Form dialog = Host.Open("RP_09"))
            {
                ComboBox material = Host.Find<ComboBox>(dialog, "cboMaterialLaboSearch");
                // The labo combo is left as the dialog opened it. Only the material filter is
                // applied here.
                material.SelectedItem = material.Items.Cast<MaterialsEntity>().Single(m => m.Id == 2);
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "Sườn kim loại" }, Host.Column(dialog, "tb_ExpenseLabo", "MaterialsName"));
            }
        }

        [Fact]
        public void DateRangeAndSampleCodeSearches()
        {
            ClinicDatabase db = TwoLabos();
            // Index 1 is the Sài Gòn expense of 2 December, given the insertion order in TwoLabos.
            db.ExpenseLabos[1].ExpenseCode = "M002";
            using (Form dialog = Host.Open("RP_09"))
            {
                // The date range is applied only while chkDate is checked.
                Host.Find<CheckBox>(dialog, "chkDate").Checked = true;
                Host.Find<ExDateTimePicker>(dialog, "dtFromDate").Value = new DateTime(2026, 11, 1);
                Host.Find<ExDateTimePicker>(dialog, "dtToDate").Value = new DateTime(2026, 12, 1);
                Host.Click(dialog, "bt_Search");
                // The range 1 November to 1 December keeps the 1 December expense, so the to-date
                // counts its own day.
                Assert.Equal(new[] { "01-12-2026" }, Host.Column(dialog, "tb_ExpenseLabo", "Date"));
                Assert.Equal(new[] { "01-11-2026" }, Host.Column(dialog, "tbHeader", "FromDate"));

                // With chkDate cleared, the header's FromDate is expected to be empty. The code
                // M002 alone then selects the Sài Gòn expense.
                Host.Find<CheckBox>(dialog, "chkDate").Checked = false;
                Host.Find<TextBox>(dialog, "txtMaMau").Text = "M002";
                Host.Click(dialog, "bt_Search");
                Assert.Equal(new[] { "Labo Sài Gòn" }, Host.Column(dialog, "tb_ExpenseLabo", "SupplierName"));
                Assert.Equal(new[] { "" }, Host.Column(dialog, "tbHeader", "FromDate"));
            }
        }
    }
}
