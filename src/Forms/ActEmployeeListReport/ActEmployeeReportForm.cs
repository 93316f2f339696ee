using System;
using System.Collections.Generic;
using BaseImplementModule.Commons.Forms;
using Communication.Commons.Defines;
using Entities;
using ISevicesLib;
using ReportManager.DataSet;
using ReportManager.Report;

namespace ReportManager.Functions.Forms.ActEmployeeListReport
{
    /// <summary>
    /// Báo cáo tổng hợp thủ thuật theo nhân viên: thủ thuật do nhân viên thực hiện (bác sĩ)
    /// </summary>
    public partial class ActEmployeeReportForm : BaseDialog
    {
        public ActEmployeeReportForm()
        {
            InitializeComponent();
            this.FunctionID = "RP_07";
        }

        private void ActEmployeeReportForm_Load(object sender, EventArgs e)
        {
            // Dòng trắng: tất cả nhân viên
            IList<EmployeeEntity> employees = ReportHelper.ParamServices().SelectAllEmployee();
            employees.Insert(0, new EmployeeEntity());
            this.cbo_Employee.DisplayMember = "FullName";
            this.cbo_Employee.DataSource = employees;
            ReportHelper.ShowViewerButtons(this.rptViewerActEmployee, this.IsReadOnly);
            SearchActs();
        }

        private void SearchActs()
        {
            ReportHelper.Run(delegate
            {
                IBusinessServices services = ReportHelper.BusinessServices();
                IList<Examination_ActEntity> acts;
                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                {
                    acts = services.GetListExamine_Act(this.dtFromDate.Value.Value, this.dtToDate.Value.Value);
                }
                else
                {
                    acts = services.SelectAllExamination_Act(true);
                }
                EmployeeEntity employee = this.cbo_Employee.SelectedItem as EmployeeEntity;

                dsActEmployee ds = new dsActEmployee();
                ReportHelper.AddHeader(ds.tbHeader, this.dtFromDate.Value, this.dtToDate.Value);
                decimal totalPrice = 0, totalPromotion = 0;
                foreach (Examination_ActEntity act in acts)
                {
                    if (act.Doctor == null) continue;
                    if (employee != null && employee.Id != 0 && act.Doctor.Id != employee.Id) continue;

                    ExaminationEntity exam = services.SelectExaminationById(act.ExaminationID, true);
                    PatientEntity patient = exam == null ? null : services.SelectPatientById(exam.PatientID, true);
                    totalPrice += act.Price;
                    totalPromotion += act.Promotion;
                    ds.tbActEmployee.AddtbActEmployeeRow((ds.tbActEmployee.Rows.Count + 1).ToString(),
                        FunctionCommon.DateTimeToString(act.StartTime), patient == null ? "" : patient.FullName,
                        act.ParamAct == null ? act.Description : act.ParamAct.ParamActName, act.Doctor.FullName,
                        ReportHelper.Money(act.Price), ReportHelper.Money(act.Promotion));
                }
                ds.tbTotal.AddtbTotalRow(ReportHelper.Money(totalPrice), ReportHelper.Money(totalPromotion));

                rptActEmployee report = new rptActEmployee();
                report.SetDataSource(ds);
                this.rptViewerActEmployee.ReportSource = report;
            });
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            SearchActs();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            ReportHelper.Print(this.rptViewerActEmployee, this.IsReadOnly);
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
