/*
 * Builds and shows a Crystal Reports listing of examination acts with their patients, filtered by
 * act status, an optional date range, cbb_Hothuthat, cbb_ParamACt, patient name and an age range.
 * LoadData fills the status combo and the cbb_Hothuthat combo. Binding cbb_Hothuthat raises its
 * selection handler, which fills cbb_ParamACt, and then the first report is drawn. PrintReport,
 * which the Search button also runs, queries the business service for the matching acts and
 * narrows them by cbb_Hothuthat in memory. It then looks up each act's examination and patient,
 * applies validPatient, fills a DSPatient dataset and hands a new PatientReport to crv_patient.
 * The trial flag and IsReadOnly decide whether printing and export are offered.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using CrystalDecisions.Windows.Forms;

using BaseImplementModule.Commons.Forms;

using Entities.Commons;
using Entities;

using ReportManager.Report;
using ReportManager.DataSet;

using ISevicesLib;
using ISevicesLib.Factories;

using Communication.Commons.Defines;

using CommonVariables;

using SupportLibrary.Forms;

using Translator;
namespace ReportManager.Functions.Forms
{
    public partial class PatientReportForm : BaseDialog
    {
        /// <summary>
        /// Read once when the form is created and used by the constructor, LoadData and the Print
        /// button, so a change in trial state is not seen until the form is created again.
        /// </summary>
        bool isTrial = EnvironmentVars.getIsTrial();
        public PatientReportForm()
        {
            InitializeComponent();
            base.FunctionID = "RP_06";
            // Hides the viewer's export and print buttons right away in trial mode; LoadData sets
            // them again later, when IsReadOnly is also known.
            if (isTrial) 
            {              
                this.crv_patient.ShowExportButton = false;
                this.crv_patient.ShowPrintButton = false;
            }
        }
        /// <summary>
        /// Lấy dịch vụ tham số
        /// </summary>
        /// <returns></returns>
        public IParamServices ParamService()
        {
            // Asks the factory for a service on every call and keeps nothing in the form, so each
            // caller works with whatever the factory returns at that moment.
            AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
            IParamServices _services = serviceFactory.CreateParamServices();
            return _services;
        }
        /// <summary>
        /// Lấy ra dịch vụ nghiệp vụ
        /// </summary>
        /// <returns></returns>
        private IBusinessServices BussiService()
        {
            // Called again for every service request in PrintReport, including twice per report
            // row, so each lookup goes back to the factory.
            AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices _services = serviceFactory.CreateBusinessServices();
            return _services;
        }

        /// <summary>
        /// Lấy tất cả thủ thuật
        /// </summary>
        /// <returns></returns>
        private IList<Examination_ActEntity> Get_ALl_ListExamine_Act()
        {
            try
            {
                // Any failure is shown to the user and turned into an empty list instead of being
                // thrown, so a failed load gives a report with no rows.
                return BussiService().SelectAllExamination_Act(true);
            }
            catch (AppcationExceptions.CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return new List<Examination_ActEntity>();
        }
        /// <summary>
        /// Lấy danh sách thủ thuật
        /// </summary>
        /// <param name="stastDay"></param>
        /// <param name="endDay"></param>
        /// <returns></returns>
        private IList<Examination_ActEntity> GetListExamine_Act(DateTime stastDay, DateTime endDay)
        {
            try
            {
                return BussiService().GetListExamine_Act(stastDay, endDay);
            }
            catch (AppcationExceptions.CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return new List<Examination_ActEntity>();
        }
        /// <summary>
        /// Hàm thực hiện load dữ liệu lên form
        /// </summary>
        public override void LoadData()
        {
            // The order matters: the status combo must be filled before PrintReport reads its
            // SelectedItem, and the date pickers start disabled to match the handler's behaviour
            // for statuses other than 2 and 3.
            Init_cboStatusExamineAct();
            this.dt_StartDay.Enabled = false;
            this.dt_EndDay.Enabled = false;
            // Binding the cbb_Hothuthat list selects its first, blank entry, which runs
            // cbb_Hothuthat_SelectedIndexChanged and fills cbb_ParamACt before PrintReport reads
            // it; if that load fails, cbb_ParamACt stays empty and PrintReport sees no selected
            // act.
            Loadcbb_HoThuThuat();
            PrintReport();
            // The viewer's own export and print buttons are offered only when the form is neither
            // in trial mode nor read-only, matching the checks in bt_Print_Click.
            if (isTrial || base.IsReadOnly)
            {
                this.crv_patient.ShowExportButton = false;
                this.crv_patient.ShowPrintButton = false;
            }
            else
            {
                crv_patient.ShowExportButton = true;
                crv_patient.ShowPrintButton = true;
            }
        }

        /// <summary>
        /// Hàm thực hiện load cbb Hothuthat
        /// </summary>
        private void Loadcbb_HoThuThuat()
        {
            try
            {
                //Load combo họ thủ thuật
                AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
                IParamServices _services = serviceFactory.CreateParamServices();

                IList<Entities.RelativeParamActeEntity> list = _services.SelectAllRelativeParamActeEntity();

                //sắp xếp  
                #region Sắp xếp

                Entities.RelativeParamActeEntity _item = null;
                // In-place exchange sort by upper-cased Name, quadratic in the list size; for
                // example "b", "A", "c" compares "B" with "A", swaps, and ends as "A", "b", "c".
                for (int i = 0; i < list.Count - 1; i++)
                {
                    for (int j = i + 1; j < list.Count; j++)
                    {

                        if (list[i].Name.ToUpper().CompareTo(list[j].Name.ToUpper()) > 0)
                        {
                            _item = list[i];
                            list[i] = list[j];
                            list[j] = _item;
                        }
                    }
                }
                #endregion
                // Inserted after sorting so it always stays at index 0; Id 0 means no
                // cbb_Hothuthat filter both in PrintReport and in
                // cbb_Hothuthat_SelectedIndexChanged.
                RelativeParamActeEntity relative = new RelativeParamActeEntity();
                relative.Id = 0;
                relative.Name = "";
                //Insert dong trang vao combo
                list.Insert(0, relative);

                //load data to combo
                this.cbb_Hothuthat.DisplayMember = "Name";
                // SelectedValue is taken from each item's Entity property, and the readers of this
                // combo cast it back to RelativeParamActeEntity, so a non-entity value reads as
                // null.
                this.cbb_Hothuthat.ValueMember = "Entity";
                this.cbb_Hothuthat.DataSource = list;
            }
            catch (AppcationExceptions.CommonException _ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(_ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception _ex1)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(_ex1), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Khởi tạo cboStatusExamineAct
        /// </summary>
        private void Init_cboStatusExamineAct()
        {
            this.cboStatusExamineAct.Items.Clear();
            // Items are added in the order 0, 3, 2, 1, and PrintReport branches on each item's
            // Value, not on its position in the list.
            this.cboStatusExamineAct.Items.Add(StatusOfEamineAct.getStatusOfEamineAct(0));
            this.cboStatusExamineAct.Items.Add(StatusOfEamineAct.getStatusOfEamineAct(3));
            this.cboStatusExamineAct.Items.Add(StatusOfEamineAct.getStatusOfEamineAct(2));
            this.cboStatusExamineAct.Items.Add(StatusOfEamineAct.getStatusOfEamineAct(1));
            // Setting the index raises cboStatusExamineAct_SelectedIndexChanged, which enables or
            // clears the date pickers for the first status.
            cboStatusExamineAct.SelectedIndex = 0;
        }
        /// <summary>
        /// Chọn thủ thuật
        /// </summary>
        private void PrintReport()
        {
            string Total = null, Discount = null;
            try
            {
                // -1 means no bound. A blank box keeps -1, while text that is not a non-negative
                // integer stops the whole report with a message and leaves the old report on
                // screen.
                int fromOld = -1;
                if (this.txt_oldfrom.Text.Trim() != "")
                {
                    if (!int.TryParse(this.txt_oldfrom.Text.Trim(), out fromOld) || fromOld < 0)
                    {
                        ExMessageBox.Show("Hãy nhập lại giá trị tìm kiếm tuổi bệnh nhân.\n Tuổi bệnh nhân là kiểu số nguyên không âm");
                        return;
                    }
                }
                int toOld = -1;
                if (this.txt_oldTo.Text.Trim() != "")
                {
                    if (!int.TryParse(this.txt_oldTo.Text.Trim(), out toOld) || toOld < 0)
                    {
                        ExMessageBox.Show("Hãy nhập lại giá trị tìm kiếm tuổi bệnh nhân.\n Tuổi bệnh nhân là kiểu số nguyên không âm");
                        return;
                    }
                }
                // Only checked when an upper bound is given; for example a lower bound of 30 with
                // an upper bound of 20 is refused, but 30 with a blank upper bound (-1) passes.
                if (toOld >= 0 && fromOld > toOld)
                {
                    MessageBox.Show("'Từ tuổi' phải nhỏ hơn 'Đến tuổi'", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string Date = "";
                string Month = "";
                string Year = "";
                // Day and month are zero-padded to two digits, so day 7 becomes "07"; these three
                // strings go into the clinic row as the printed report date.
                Date = DateTime.Now.Day.ToString();
                if (Date.Trim().Length == 1)
                {
                    Date = "0" + Date;
                }
                Month = DateTime.Now.Month.ToString();
                if (Month.Trim().Length == 1)
                {
                    if (DateTime.Now.Year > 2)
                    {
                        Month = "0" + Month;
                    }
                }
                Year = DateTime.Now.Year.ToString();
                this.crv_patient.RefreshReport();

                // Khai bao doi tuong sử dung
                DSPatient dS_Patient = new DSPatient();
                PatientReport patientReport = new PatientReport();
                ClinicInfoEntity clinic = EnvironmentVars.getClinicInfo();
                

                IList<Examination_ActEntity> ls = new List<Examination_ActEntity>();
                //load cbbStatus 
                StatusOfEamineAct status = cboStatusExamineAct.SelectedItem as StatusOfEamineAct;
                //load cboParam
                ParamActEntity param = cbb_ParamACt.SelectedValue as ParamActEntity;

                // The combo Value and the status passed to the service differ: Value 3 queries
                // status 1, Value 2 queries status 2 and Value 1 queries status 0. Only Values 3
                // and 2 use the date range, and only when both pickers hold a value.
                if (status.Value == 3)// chưa xong hết
                {
                    if (this.dt_StartDay.Value.HasValue && this.dt_EndDay.Value.HasValue)
                    {
                        // With no selected act, the status branches leave ls as the empty list, so
                        // the report has no rows; only the final catch-all branch falls back to
                        // every act.
                        if(param!=null)
                        {
                            if (param.Id == 0)
                            {
                                ls = BussiService().GetListExamine_Act_ByDateStatus(this.dt_StartDay.Value.Value, this.dt_EndDay.Value.Value, 1);
                            }
                            else
                            {
                                ls = BussiService().GetListExamine_Act_ByDateStatusParamActId(this.dt_StartDay.Value.Value, this.dt_EndDay.Value.Value, 1, param.Id);
                            } 
                        }
                    }
                    else
                    {
                        if(param!=null)
                        {
                            if (param.Id == 0)// tat ca
                            {
                                ls = BussiService().GetListExamine_ActbyStatus(1);
                            }
                            else // mot ông
                            {
                                ls = BussiService().SelectAllExamination_ActByParamActIdStatus(param.Id, 1);
                            }                            
                        }
                    }
                }
                else if (status.Value == 2)
                {
                    if (this.dt_StartDay.Value.HasValue && this.dt_EndDay.Value.HasValue)
                    {
                        if (param != null)
                        {
                            if (param.Id == 0)
                            {
                                ls = BussiService().GetListExamine_Act_ByDateStatus(this.dt_StartDay.Value.Value, this.dt_EndDay.Value.Value, 2);
                            }
                            else
                            {
                                ls = BussiService().GetListExamine_Act_ByDateStatusParamActId(this.dt_StartDay.Value.Value, this.dt_EndDay.Value.Value, 2, param.Id);
                            }
                        }
                        
                    }
                    else
                    {
                        if(param!=null)
                        {
                            if (param.Id == 0)// tat ca
                            {
                                ls = BussiService().GetListExamine_ActbyStatus(2);
                            }
                            else // mot ong
                            {
                                ls = BussiService().SelectAllExamination_ActByParamActIdStatus(param.Id, 2);
                            }                            
                        }
                    }
                    
                }
                else if (status.Value == 1)
                {
                    // Dates are ignored here; the status handler has already cleared and disabled
                    // the pickers for this status.
                    if(param!=null)
                    {
                        if (param.Id == 0)
                        {
                            ls = BussiService().GetListExamine_ActbyStatus(0);
                        }
                        else
                        {
                           ls = BussiService().SelectAllExamination_ActByParamActIdStatus(param.Id, 0);
                        }
                    }
                    
                }
                else //tat ca 
                {
                    // Covers every other Value, including the first combo item, and it is the only
                    // branch that loads all acts when cbb_ParamACt has no selection.
                    if (param != null)
                    {
                        if (param.Id == 0)
                        {
                            ls = Get_ALl_ListExamine_Act();
                        }
                        else
                        {
                            ls = BussiService().SelectAllExamination_ActByParamActId(param.Id);
                        }
                    }
                    else
                    {
                        ls = Get_ALl_ListExamine_Act();
                    }
                }
                IList<Examination_ActEntity> realActList = ls;
                // The narrowing by cbb_Hothuthat is done in memory after the query. It matters
                // when the blank act (Id 0) was chosen, because then the query returned acts from
                // every family.
                RelativeParamActeEntity hothuthat = cbb_Hothuthat.SelectedValue as RelativeParamActeEntity;
                if (hothuthat != null)
                {
                    if (hothuthat.Id != 0)
                    {
                        ls = new List<Examination_ActEntity>();
                        for (int i = 0; i < realActList.Count; i++)
                        {
                            // Acts without a ParamAct cannot belong to a family, so they are
                            // dropped whenever a family filter is active.
                            if (realActList[i].ParamAct != null)
                            {
                                if (realActList[i].ParamAct.RelativeParamAct.Id == hothuthat.Id)
                                {
                                    ls.Add(realActList[i]);
                                }
                            }
                        }
                    }
                }
                // Gan gia tri cho datatable Clinic
                Image logoClinic = clinic.Logo;
                if (logoClinic != null)
                {
                    // The logo is re-encoded as PNG bytes for the image column of the clinic row;
                    // without a logo the column gets null and the other clinic fields are still
                    // written.
                    MemoryStream mem = new MemoryStream();
                    logoClinic.Save(mem, ImageFormat.Png);
                    dS_Patient.dt_Clinic.Adddt_ClinicRow("", clinic.ClinicName, mem.GetBuffer(), clinic.Address, clinic.PhoneNumber, clinic.Fax, clinic.Email, clinic.WebSite, clinic.Province, Date, Month, Year);
                }
                else
                {
                    dS_Patient.dt_Clinic.Adddt_ClinicRow("", clinic.ClinicName, null, clinic.Address, clinic.PhoneNumber, clinic.Fax, clinic.Email, clinic.WebSite, clinic.Province, Date, Month, Year);
                }

                //Gán giá trị vào datatable

                ExaminationEntity exam = null;
                PatientEntity patient = null;
                decimal _total = 0;
                decimal _discount = 0;
                for (int i = 0; i < ls.Count; i++)
                {
                    // Acts with no ParamAct are skipped, so every row shows the ParamAct name and
                    // none of their price or promotion counts in the totals.
                    if (ls[i].ParamAct == null) continue;
                    // Two service lookups per act, first the examination and then its patient, so
                    // report time grows with the number of acts returned.
                    exam = BussiService().SelectExaminationById(ls[i].ExaminationID, true);
                    patient = BussiService().SelectPatientById(exam.PatientID, true);

                    // Rows that fail the name or age filter are skipped here, before the totals
                    // are added, so the summary row covers only the rows that are shown.
                    if (!validPatient(patient, fromOld, toOld)) continue;
                    string ExamintypeName = "";
                    if (exam.ExamineType != null)
                    {
                        ExamintypeName = exam.ExamineType.ExamineTypeName;
                    }
                    string nameAct = ls[i].Description;
                    if (ls[i].ParamAct != null) nameAct = ls[i].ParamAct.ParamActName;
                    // State 1 and State 2 get their own labels; any other State value falls back
                    // to the first label.
                    string Status = "Chưa thực hiện";
                    if (ls[i].State == 1) Status = "Đã thực hiện";
                    if (ls[i].State == 2) Status = "Chưa hoàn thành";
                    // Total and Discount are declared outside the loop and passed by ref, and they
                    // receive the text that goes into this act's row.
                    FunctionCommon.ModifyNumber(ls[i].Price.ToString(), ref Total);

                    FunctionCommon.ModifyNumber(ls[i].Promotion.ToString(), ref Discount);
                    // Xử lý định dạng ngày tháng năm cho DateTime nếu có giá trị
                    string PatientBrithday = patient.Birthday.ToString("dd-MM-yyyy");
                    if (PatientBrithday.Equals("01-01-0001")) PatientBrithday = "";
                    // The range columns are filled only when both pickers hold a value; otherwise
                    // both are written as empty strings.
                    if (this.dt_StartDay.Value.HasValue && this.dt_EndDay.Value.HasValue)
                    {
                        string startDay = this.dt_StartDay.Value.Value.ToString("dd-MM-yyyy");
                        string endDay = this.dt_EndDay.Value.Value.ToString("dd-MM-yyyy");
                        if (startDay.Equals("01-01-0001")) startDay = "";
                        if (endDay.Equals("01-01-0001")) endDay = "";
                        string StartTime = ls[i].StartTime.ToString("dd-MM-yyyy");
                        if (StartTime.Equals("01-01-0001")) StartTime = "";
                        dS_Patient.dt_Patient.Adddt_PatientRow(FunctionCommon.IntIdToString(patient.Id).ToString(), patient.FullName, patient.Sex.ToString(), PatientBrithday, patient.Address, FunctionCommon.IntIdToString(exam.Id), ExamintypeName, StartTime, nameAct, ls[i].Doctor.FullName, Total, startDay, endDay, Status, Discount);
                    }
                    else
                    {
                        string StartTime = ls[i].StartTime.ToString("dd-MM-yyyy");
                        if (StartTime.Equals("01-01-0001")) StartTime = "";
                        dS_Patient.dt_Patient.Adddt_PatientRow(FunctionCommon.IntIdToString(patient.Id).ToString(), patient.FullName, patient.Sex.ToString(), PatientBrithday, patient.Address, FunctionCommon.IntIdToString(exam.Id).ToString(), ExamintypeName, StartTime, nameAct, ls[i].Doctor.FullName, Total, "", "", Status, Discount);
                    }
                    // Raw decimals are summed, for example prices 100000 and 50000 with promotions
                    // 0 and 10000 give 150000 and 10000, which are formatted once into the single
                    // dt_PriceAmoun row.
                    _total += ls[i].Price;
                    _discount += ls[i].Promotion;
                }
                string TotalAll = null;
                FunctionCommon.ModifyNumber(_total.ToString(), ref TotalAll);
                string DiscountAll = null;
                FunctionCommon.ModifyNumber(_discount.ToString(), ref DiscountAll);
                dS_Patient.dt_PriceAmoun.Adddt_PriceAmounRow(TotalAll, DiscountAll);
                // Gan gia tri cho report
                patientReport.SetDataSource(dS_Patient);
                // Do vao cho crystalreportview, giai phong bao cao cu
                IDisposable oldReport = this.crv_patient.ReportSource as IDisposable;
                this.crv_patient.ReportSource = patientReport;
                if (oldReport != null) oldReport.Dispose();
            }
            catch (AppcationExceptions.CommonException ex)
            {
                // Every failure in building the report, including a bad patient Year or an act
                // without a Doctor, ends here as a message box instead of crashing the form.
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Chọn theo tham số
        /// </summary>
        private void PrintReportBelongParamAct()
        {
            string Total = null, Discount = null;
            try
            {
                string Date = "";
                string Month = "";
                string Year = "";
                Date = DateTime.Now.Day.ToString();
                if (Date.Trim().Length == 1)
                {
                    Date = "0" + Date;
                }
                Month = DateTime.Now.Month.ToString();
                if (Month.Trim().Length == 1)
                {
                    if (DateTime.Now.Year > 2)
                    {
                        Month = "0" + Month;
                    }
                }
                Year = DateTime.Now.Year.ToString();
                this.crv_patient.RefreshReport();

                // Khai bao doi tuong sử dung
                DSPatient dS_Patient = new DSPatient();
                PatientReport patientReport = new PatientReport();
                ClinicInfoEntity clinic = EnvironmentVars.getClinicInfo();

                //load cbbParamAct 

                IList<Examination_ActEntity> ls = new List<Examination_ActEntity>();
                ParamActEntity param = cbb_ParamACt.SelectedValue as ParamActEntity;

                if (param.Id == 0)
                {
                    ls = Get_ALl_ListExamine_Act();
                }
                else
                {
                    ls = BussiService().SelectAllExamination_ActByParamActId(param.Id);
                }
                // Gan gia tri cho datatable Clinic
                Image logoClinic = clinic.Logo;
                if (logoClinic != null)
                {
                    MemoryStream mem = new MemoryStream();
                    logoClinic.Save(mem, ImageFormat.Png);
                    dS_Patient.dt_Clinic.Adddt_ClinicRow("", clinic.ClinicName, mem.GetBuffer(), clinic.Address, clinic.PhoneNumber, clinic.Fax, clinic.Email, clinic.WebSite, clinic.Province, Date, Month, Year);
                }
                else
                {
                    dS_Patient.dt_Clinic.Adddt_ClinicRow("", clinic.ClinicName, null, clinic.Address, clinic.PhoneNumber, clinic.Fax, clinic.Email, clinic.WebSite, clinic.Province, Date, Month, Year);
                }

                //Gán giá trị vào datatable

                ExaminationEntity exam = null;
                PatientEntity patient = null;
                decimal _total = 0;
                decimal _discount = 0;
                for (int i = 0; i < ls.Count; i++)
                {
                    exam = BussiService().SelectExaminationById(ls[i].ExaminationID, true);
                    patient = BussiService().SelectPatientById(exam.PatientID, true);

                    string ExamintypeName = "";
                    if (exam.ExamineType != null)
                    {
                        ExamintypeName = exam.ExamineType.ExamineTypeName;
                    }
                    string nameAct = ls[i].Description;
                    if (ls[i].ParamAct != null) nameAct = ls[i].ParamAct.ParamActName;
                    string Status = "Chưa thực hiện";
                    if (ls[i].State == 1) Status = "Đã thực hiện";
                    if (ls[i].State == 2) Status = "Chưa hoàn thành";
                    FunctionCommon.ModifyNumber(ls[i].Price.ToString(), ref Total);

                    FunctionCommon.ModifyNumber(ls[i].Promotion.ToString(), ref Discount);
                    // Xử lý định dạng ngày tháng năm cho DateTime nếu có giá trị
                    string PatientBrithday = patient.Birthday.ToString("dd-MM-yyyy");
                    if (PatientBrithday.Equals("01-01-0001")) PatientBrithday = "";
                    if (this.dt_StartDay.Value.HasValue && this.dt_EndDay.Value.HasValue)
                    {
                        string startDay = this.dt_StartDay.Value.Value.ToString("dd-MM-yyyy");
                        string endDay = this.dt_EndDay.Value.Value.ToString("dd-MM-yyyy");
                        if (startDay.Equals("01-01-0001")) startDay = "";
                        if (endDay.Equals("01-01-0001")) endDay = "";
                        string StartTime = ls[i].StartTime.ToString("dd-MM-yyyy");
                        if (StartTime.Equals("01-01-0001")) StartTime = "";
                        dS_Patient.dt_Patient.Adddt_PatientRow(FunctionCommon.IntIdToString(patient.Id).ToString(), patient.FullName, patient.Sex.ToString(), PatientBrithday, patient.Address, FunctionCommon.IntIdToString(exam.Id), ExamintypeName, StartTime, nameAct, ls[i].Doctor.FullName, Total, startDay, endDay, Status, Discount);
                    }
                    else
                    {
                        string StartTime = ls[i].StartTime.ToString("dd-MM-yyyy");
                        if (StartTime.Equals("01-01-0001")) StartTime = "";
                        dS_Patient.dt_Patient.Adddt_PatientRow(FunctionCommon.IntIdToString(patient.Id).ToString(), patient.FullName, patient.Sex.ToString(), PatientBrithday, patient.Address, FunctionCommon.IntIdToString(exam.Id).ToString(), ExamintypeName, StartTime, nameAct, ls[i].Doctor.FullName, Total, "", "", Status, Discount);
                    }
                    _total += ls[i].Price;
                    _discount += ls[i].Promotion;
                }
                string TotalAll = null;
                FunctionCommon.ModifyNumber(_total.ToString(), ref TotalAll);
                string DiscountAll = null;
                FunctionCommon.ModifyNumber(_discount.ToString(), ref DiscountAll);
                dS_Patient.dt_PriceAmoun.Adddt_PriceAmounRow(TotalAll, DiscountAll);
                // Gan gia tri cho report
                patientReport.SetDataSource(dS_Patient);
                // Do vao cho crystalreportview
                this.crv_patient.ReportSource = patientReport;
            }
            catch (AppcationExceptions.CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

  
        /// <summary>
        /// Hàm thực hiện kiểm tra bệnh nhân có thỏa mãn điều kiện lọc, nếu đúng trả về true, ngược lại trả về false
        /// </summary>
        /// <param name="patientEntity"></param>
        /// <param name="fromOld"></param>
        /// <param name="toOld"></param>
        /// <returns></returns>
        private bool validPatient(PatientEntity patientEntity, int fromOld, int toOld)
        {
            // A patient that could not be loaded is treated as not matching, so its row is left
            // out.
            if (patientEntity == null) return false;

            // When a name is typed, it must pass DataSearch.CheckString against the patient's full
            // name, or the patient is rejected.
            if (this.txt_patientName.Text.Trim() != "")
            {
                if (!new Communication.Supports.DataSearch<int>().CheckString(this.txt_patientName.Text.Trim(), patientEntity.FullName.Trim()))
                    return false;
            }

            int patientAge = 0;
            // The age comes from the current year minus the stored Year string. For example, a
            // Year 40 years back gives 40, which fails bounds of 18 to 30. A Year that is not
            // numeric throws, and PrintReport's catch stops the whole report.
            if (patientEntity.Year != "")
            {
                patientAge = DateTime.Now.Year - Convert.ToInt32(patientEntity.Year);

                if (fromOld >= 0) { if (patientAge < fromOld) return false; }
                if (toOld >= 0) { if (patientAge > toOld) return false; }
            }
            // When a stored Age is also present it must pass the same bounds, so a patient with
            // both values must satisfy both checks. A patient with an empty Year and Age 0 passes
            // any age range.
            if (patientEntity.Age != 0)
            {
                patientAge = patientEntity.Age;

                if (fromOld >= 0) { if (patientAge < fromOld) return false; }
                if (toOld >= 0) { if (patientAge > toOld) return false; }
            }
            return true;

        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            // Runs the same full rebuild as LoadData, reading every filter from the controls at
            // the moment of the click.
            PrintReport();
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            // Same two gates as the viewer's own buttons in LoadData: trial mode is checked first,
            // then IsReadOnly, and only then is the viewer asked to print.
            if (isTrial)
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (IsReadOnly)
                {
                    MessageBox.Show("Bạn không có quyền In báo cáo !", "Thông báo.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.crv_patient.PrintReport();
                }
            }
        }

        private void cboStatusExamineAct_SelectedIndexChanged(object sender, EventArgs e)
        {
            StatusOfEamineAct status = cboStatusExamineAct.SelectedItem as StatusOfEamineAct;
            // Only statuses 3 and 2 filter by date in PrintReport, so only they unlock the
            // pickers.
            if (status.Value == 3 || status.Value == 2)
            {
                this.dt_StartDay.Enabled = true;
                this.dt_EndDay.Enabled = true;
            }
            else
            {
                // Both the text and the nullable Value are reset, so PrintReport sees HasValue
                // false and writes empty range columns.
                this.dt_StartDay.Text = "";
                this.dt_EndDay.Text = "";
                this.dt_StartDay.Value = null;
                this.dt_EndDay.Value = null;
                this.dt_StartDay.Enabled = false;
                this.dt_EndDay.Enabled = false;
            }
        }

        private void cbb_Hothuthat_SelectedIndexChanged(object sender, EventArgs e)
        {
            RelativeParamActeEntity hothuthat = cbb_Hothuthat.SelectedValue as RelativeParamActeEntity;

            IList<ParamActEntity> listParamAct = new List<ParamActEntity>();
            // For a real family, the acts of that family are loaded and a blank entry with Id 0 is
            // inserted first; PrintReport treats that blank entry as all acts and then narrows
            // them by family.
            if (hothuthat != null && hothuthat.Id != 0)
            {
                listParamAct = ParamService().SelectParamActByRelativeParamAct(hothuthat, false);
            
                ParamActEntity _paraAct = new ParamActEntity();
                _paraAct.ParamActName = "";
                _paraAct.Id = 0;
                listParamAct.Insert(0, _paraAct);

                if (listParamAct.Count > 0)
                {
                    LoadCbbParamAct(listParamAct);
                }
                else
                {
                    LoadCbbParamAct(listParamAct);
                }
            }
            else
            {
                // With no family chosen, every act is loaded and the blank entry is appended at
                // the end; LoadCbbParamAct's sort still moves it first, because "" sorts before
                // any non-empty name.
                listParamAct = ParamService().SelectAllParamAct(false);
                ParamActEntity _paraAct = new ParamActEntity();
                _paraAct.ParamActName = "";
                _paraAct.Id = 0;
                listParamAct.Add(_paraAct);
                LoadCbbParamAct(listParamAct);
            }
        } 
        
        /// <summary>
        /// Hàm thực hiện load dữ liệu lên combobox ParamAct
        /// </summary>
        /// <param name="list"></param>
        private void LoadCbbParamAct(IList<ParamActEntity> list)
        {
            // A null list leaves the combo's current items and selection unchanged.
            if (list == null) return;
            ParamActEntity _item = null;
            // Same exchange sort as for cbb_Hothuthat, keyed on the upper-cased ParamActName.
            // Because the blank entry sorts first, index 0 is always the Id 0 item.
            for (int i = 0; i < list.Count - 1; i++)
            {
                for (int j = i + 1; j < list.Count; j++)
                {

                    if (list[i].ParamActName.ToUpper().CompareTo(list[j].ParamActName.ToUpper()) > 0)
                    {
                        _item = list[i];
                        list[i] = list[j];
                        list[j] = _item;
                    }
                }
            }

            //load data to combo
            this.cbb_ParamACt.DisplayMember = "ParamActName";
            // SelectedValue comes from each item's Entity property, and PrintReport casts it to
            // ParamActEntity; a null result leaves the status branches with no rows.
            this.cbb_ParamACt.ValueMember = "Entity";
            this.cbb_ParamACt.DataSource = list;
            // Explicitly selects the blank entry. Index 0 exists because both callers add the
            // blank item before calling, so every change of cbb_Hothuthat resets the act filter to
            // all.
            this.cbb_ParamACt.SelectedIndex = 0; 
        }

        private void cbb_ParamACt_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void PatientReportForm_Load(object sender, EventArgs e)
        {

        }

    }
}
