using System;
using System.Collections.Generic;
using System.Linq;
using BaseImplementModule.Commons.Forms;
using Communication.Commons.Defines;
using Entities;
using ISevicesLib;
using ReportManager.DataSet;
using ReportManager.Report;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Báo cáo tổng hợp doanh thu: các khoản thu, chi trong khoảng ngày và tổng thu, tổng chi, chênh lệch
    /// </summary>
    public partial class frmRevenueReport : BaseDialog
    {
        public frmRevenueReport()
        {
            InitializeComponent();
            this.FunctionID = "RP_12";
        }

        private void frmRevenueReport_Load(object sender, EventArgs e)
        {
            // Mặc định: tháng này
            DateTime firstDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.dtFromDate.Value = firstDay;
            this.dtToDate.Value = firstDay.AddMonths(1).AddDays(-1);
            ReportHelper.ShowViewerButtons(this.rptViewerRevenue, this.IsReadOnly);
            SearchRevenue();
        }

        private void SearchRevenue()
        {
            ReportHelper.Run(delegate
            {
                IBusinessServices services = ReportHelper.BusinessServices();
                IList<Receipt_ExpenseEntity> receipts;
                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                {
                    receipts = services.SelectAllReceipt_ExpenseByDateTime(this.dtFromDate.Value.Value, this.dtToDate.Value.Value);
                }
                else
                {
                    receipts = services.SelectAllReceipt_Expense();
                }

                dsRevenue ds = new dsRevenue();
                ReportHelper.AddHeader(ds.tbHeader, this.dtFromDate.Value, this.dtToDate.Value);
                decimal receiptTotal = 0, expenseTotal = 0;
                foreach (Receipt_ExpenseEntity receipt in receipts.OrderBy(r => r.OccurringDate))
                {
                    // IsReceipt = 1: phiếu chi, 0: phiếu thu
                    bool isExpense = receipt.IsReceipt == 1;
                    if (isExpense) expenseTotal += receipt.Amount;
                    else receiptTotal += receipt.Amount;

                    ds.tbRevenue.AddtbRevenueRow((ds.tbRevenue.Rows.Count + 1).ToString(),
                        FunctionCommon.DateTimeToString(receipt.OccurringDate), isExpense ? "Chi" : "Thu", receipt.Description,
                        receipt.EmployeePerform == null ? "" : receipt.EmployeePerform.FullName, ReportHelper.Money(receipt.Amount));
                }
                ds.tbTotal.AddtbTotalRow(ReportHelper.Money(receiptTotal), ReportHelper.Money(expenseTotal), ReportHelper.Money(receiptTotal - expenseTotal));

                rptRevenue report = new rptRevenue();
                report.SetDataSource(ds);
                this.rptViewerRevenue.ReportSource = report;
            });
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            SearchRevenue();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            ReportHelper.Print(this.rptViewerRevenue, this.IsReadOnly);
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
