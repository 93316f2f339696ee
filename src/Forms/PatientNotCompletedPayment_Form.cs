/*
 * Lists patients who still owe money. SearchReport sums each patient's act cost and qualifying
 * payments into two dictionaries keyed by patient Id. It then walks all patients and keeps those
 * with a positive balance that pass the optional name filter. It fills dsPatientDebt with a header
 * without dates, one row per debtor and the total owed.
 */
using System.Collections.Generic;
using Communication.Commons.Defines;
using Communication.Supports;
using Entities;
using ISevicesLib;
using ReportManager.DataSet;
using ReportManager.Report;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Báo cáo tổng hợp công nợ của bệnh nhân: tiền thủ thuật, tiền đã thu và tiền còn nợ của bệnh nhân còn nợ
    /// </summary>
    public partial class PatientNotCompletedPayment_Form : ReportDialog
    {
        public PatientNotCompletedPayment_Form()
        {
            InitializeComponent();
            this.FunctionID = "RP_03";
        }

        protected override void SearchReport()
        {
            IBusinessServices services = BussiService();

            // Tiền thủ thuật của từng bệnh nhân: giá trừ khuyến mại
            Dictionary<int, decimal> cost = new Dictionary<int, decimal>();
            foreach (Examination_ActEntity act in services.SelectAllExamination_Act(true))
            {
                ExaminationEntity exam = services.SelectExaminationById(act.ExaminationID, true);
                if (exam == null) continue;
                // An act counts as its price minus its promotion; acts whose examination can't be
                // found add nothing.
                cost[exam.PatientID] = AmountOf(cost, exam.PatientID) + act.Price - act.Promotion;
            }

            // Tiền đã thu: phiếu thu tiền khám bệnh của bệnh nhân
            Dictionary<int, decimal> paid = new Dictionary<int, decimal>();
            foreach (Receipt_ExpenseEntity receipt in services.SelectAllReceipt_Expense())
            {
                // Only receipts with Type 1, IsReceipt 0 and a linked patient are counted as paid.
                if (receipt.Type != 1 || receipt.IsReceipt != 0 || receipt.Patient == null) continue;
                paid[receipt.Patient.Id] = AmountOf(paid, receipt.Patient.Id) + receipt.Amount;
            }

            dsPatientDebt ds = new dsPatientDebt();
            AddHeader(ds.tbHeader, null, null);
            DataSearch<int> dataSearch = new DataSearch<int>();
            string patientName = this.txt_patientName.Text.Trim();
            decimal totalOwed = 0;
            foreach (PatientEntity patient in services.SelectAllPatientNoPicture())
            {
                decimal patientCost = AmountOf(cost, patient.Id), patientPaid = AmountOf(paid, patient.Id);
                decimal owed = patientCost - patientPaid;
                // Example: acts of 500,000 with 50,000 promotion and 300,000 paid give 450,000 -
                // 300,000 = 150,000 owed and a row. A patient with no acts, or one fully paid,
                // comes to 0 or less and is skipped.
                if (owed <= 0) continue;
                if (patientName != "" && !dataSearch.CheckString(patientName, patient.FullName.Trim())) continue;

                totalOwed += owed;
                ds.tbPatientDebt.AddtbPatientDebtRow((ds.tbPatientDebt.Rows.Count + 1).ToString(),
                    FunctionCommon.IntIdToString(patient.Id), patient.FullName,
                    Money(patientCost), Money(patientPaid), Money(owed));
            }
            ds.tbTotal.AddtbTotalRow(Money(totalOwed));
            ShowReport(new rptPatientDebt(), ds);
        }

        /// <summary>
        /// Returns 0 for a patient not yet in the dictionary, so sums can start without a
        /// ContainsKey check.
        /// </summary>
        private static decimal AmountOf(Dictionary<int, decimal> amounts, int patientId)
        {
            decimal amount;
            return amounts.TryGetValue(patientId, out amount) ? amount : 0;
        }
    }
}
