using System;
using System.Collections.Generic;
using BaseImplementModule.Commons.Forms;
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
    public partial class PatientotCompletedPayment_Form : BaseDialog
    {
        public PatientotCompletedPayment_Form()
        {
            InitializeComponent();
            this.FunctionID = "RP_03";
        }

        private void PatientotCompletedPayment_Form_Load(object sender, EventArgs e)
        {
            ReportHelper.ShowViewerButtons(this.rptViewerPatientDebt, this.IsReadOnly);
            SearchPatientDebt();
        }

        private void SearchPatientDebt()
        {
            ReportHelper.Run(delegate
            {
                IBusinessServices services = ReportHelper.BusinessServices();

                // Tiền thủ thuật của từng bệnh nhân: giá trừ khuyến mại
                Dictionary<int, decimal> cost = new Dictionary<int, decimal>();
                foreach (Examination_ActEntity act in services.SelectAllExamination_Act(true))
                {
                    ExaminationEntity exam = services.SelectExaminationById(act.ExaminationID, true);
                    if (exam == null) continue;
                    cost[exam.PatientID] = AmountOf(cost, exam.PatientID) + act.Price - act.Promotion;
                }

                // Tiền đã thu: phiếu thu tiền khám bệnh của bệnh nhân
                Dictionary<int, decimal> paid = new Dictionary<int, decimal>();
                foreach (Receipt_ExpenseEntity receipt in services.SelectAllReceipt_Expense())
                {
                    if (receipt.Type != 1 || receipt.IsReceipt != 0 || receipt.Patient == null) continue;
                    paid[receipt.Patient.Id] = AmountOf(paid, receipt.Patient.Id) + receipt.Amount;
                }

                dsPatientDebt ds = new dsPatientDebt();
                ReportHelper.AddHeader(ds.tbHeader, null, null);
                DataSearch<int> dataSearch = new DataSearch<int>();
                string patientName = this.txt_patientName.Text.Trim();
                decimal totalOwed = 0;
                foreach (PatientEntity patient in services.SelectAllPatientNoPicture())
                {
                    decimal owed = AmountOf(cost, patient.Id) - AmountOf(paid, patient.Id);
                    if (owed <= 0) continue;
                    if (patientName != "" && !dataSearch.CheckString(patientName, patient.FullName.Trim())) continue;

                    totalOwed += owed;
                    ds.tbPatientDebt.AddtbPatientDebtRow((ds.tbPatientDebt.Rows.Count + 1).ToString(),
                        FunctionCommon.IntIdToString(patient.Id), patient.FullName,
                        ReportHelper.Money(AmountOf(cost, patient.Id)), ReportHelper.Money(AmountOf(paid, patient.Id)), ReportHelper.Money(owed));
                }
                ds.tbTotal.AddtbTotalRow(ReportHelper.Money(totalOwed));

                rptPatientDebt report = new rptPatientDebt();
                report.SetDataSource(ds);
                this.rptViewerPatientDebt.ReportSource = report;
            });
        }

        private static decimal AmountOf(Dictionary<int, decimal> amounts, int patientId)
        {
            decimal amount;
            return amounts.TryGetValue(patientId, out amount) ? amount : 0;
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            SearchPatientDebt();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            ReportHelper.Print(this.rptViewerPatientDebt, this.IsReadOnly);
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
