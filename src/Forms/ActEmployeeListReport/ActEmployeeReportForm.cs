/*
 * Builds the report of acts done per doctor. On load, InitFilters sets both dates to today through
 * the base and fills the employee list, then SearchReport runs; the Search button reruns it.
 * SearchReport fills dsActEmployee with a header, one row per kept act and a totals row, then
 * hands it to ShowReport.
 */
using System.Collections.Generic;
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
    public partial class ActEmployeeReportForm : DateRangeReportDialog
    {
        public ActEmployeeReportForm()
        {
            InitializeComponent();
            this.FunctionID = "RP_07";
        }

        /// <summary>
        /// SearchReport ignores the employee filter when the selected entry's Id is 0, which is how
        /// the blank first entry stands for all employees.
        /// </summary>
        protected override void InitFilters()
        {
            base.InitFilters();
            // Dòng trắng: tất cả nhân viên
            IList<EmployeeEntity> employees = ParamServices().SelectAllEmployee();
            employees.Insert(0, new EmployeeEntity());
            this.cbo_Employee.DisplayMember = "FullName";
            this.cbo_Employee.DataSource = employees;
        }

        protected override void SearchReport()
        {
            IBusinessServices services = BussiService();
            IList<Examination_ActEntity> acts;
            // With either date cleared, every act is fetched with no date bound.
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
            AddHeader(ds.tbHeader, this.dtFromDate.Value, this.dtToDate.Value);
            decimal totalPrice = 0, totalPromotion = 0;
            foreach (Examination_ActEntity act in acts)
            {
                // Acts without a doctor are left out, even when all employees are shown.
                if (act.Doctor == null) continue;
                if (employee != null && employee.Id != 0 && act.Doctor.Id != employee.Id) continue;

                ExaminationEntity exam = services.SelectExaminationById(act.ExaminationID, true);
                PatientEntity patient = exam == null ? null : services.SelectPatientById(exam.PatientID, true);
                totalPrice += act.Price;
                totalPromotion += act.Promotion;
                // Numbering uses the row count plus one, so kept rows run 1, 2, 3 with no gaps
                // from skipped acts.
                ds.tbActEmployee.AddtbActEmployeeRow((ds.tbActEmployee.Rows.Count + 1).ToString(),
                    FunctionCommon.DateTimeToString(act.StartTime), patient == null ? "" : patient.FullName,
                    act.ParamAct == null ? act.Description : act.ParamAct.ParamActName, act.Doctor.FullName,
                    Money(act.Price), Money(act.Promotion));
            }
            // Totals are summed from the raw decimals and formatted once.
            ds.tbTotal.AddtbTotalRow(Money(totalPrice), Money(totalPromotion));
            ShowReport(new rptActEmployee(), ds);
        }
    }
}
