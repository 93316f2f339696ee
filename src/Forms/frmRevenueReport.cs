/*
 * Builds the revenue report for function RP_12 from receipt and expense entries. The range
 * defaults to the current month. SearchReport sorts the entries by date and adds one labelled row
 * for each, then adds one totals row with both sums and their difference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Communication.Commons.Defines;
using Entities;
using ReportManager.DataSet;
using ReportManager.Report;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Báo cáo tổng hợp doanh thu: các khoản thu, chi trong khoảng ngày và tổng thu, tổng chi, chênh lệch
    /// </summary>
    public partial class frmRevenueReport : DateRangeReportDialog
    {
        public frmRevenueReport()
        {
            InitializeComponent();
            this.FunctionID = "RP_12";
        }

        protected override void InitFilters()
        {
            // Mặc định: tháng này
            DateTime firstDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.dtFromDate.Value = firstDay;
            // This is the last day of the month: adding a month to the 1st and stepping back one
            // day lands on the 28th to the 31st as the month requires. For example, a February
            // range ends on the 28th or the 29th.
            this.dtToDate.Value = firstDay.AddMonths(1).AddDays(-1);
        }

        protected override void SearchReport()
        {
            IList<Receipt_ExpenseEntity> receipts;
            if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
            {
                receipts = BussiService().SelectAllReceipt_ExpenseByDateTime(this.dtFromDate.Value.Value, this.dtToDate.Value.Value);
            }
            else
            {
                // Unlike the appointment and event log reports, a missing date here lists every
                // entry rather than none.
                receipts = BussiService().SelectAllReceipt_Expense();
            }

            dsRevenue ds = new dsRevenue();
            AddHeader(ds.tbHeader, this.dtFromDate.Value, this.dtToDate.Value);
            decimal receiptTotal = 0, expenseTotal = 0;
            foreach (Receipt_ExpenseEntity receipt in receipts.OrderBy(r => r.OccurringDate))
            {
                // IsReceipt = 1: phiếu chi, 0: phiếu thu
                bool isExpense = receipt.IsReceipt == 1;
                if (isExpense) expenseTotal += receipt.Amount;
                else receiptTotal += receipt.Amount;

                ds.tbRevenue.AddtbRevenueRow((ds.tbRevenue.Rows.Count + 1).ToString(),
                    FunctionCommon.DateTimeToString(receipt.OccurringDate), isExpense ? "Chi" : "Thu", receipt.Description,
                    receipt.EmployeePerform == null ? "" : receipt.EmployeePerform.FullName, Money(receipt.Amount));
            }
            // Difference goes negative when expenses exceed receipts: receipts of 100 and expenses
            // of 150 give -50 before Money formats it.
            ds.tbTotal.AddtbTotalRow(Money(receiptTotal), Money(expenseTotal), Money(receiptTotal - expenseTotal));
            ShowReport(new rptRevenue(), ds);
        }
    }
}
