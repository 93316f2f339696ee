/*
 * Shows a summary of cash receipts and expenses in a Crystal Reports viewer, filtered by a date
 * range and two combo boxes. On load and on search, receipt-expense records are fetched through
 * the business-services factory and passed to LoadReport. LoadReport splits them into four lists
 * by Type and IsReceipt, picks one or two of those lists from the combo selections, and writes
 * numbered rows with a running total into a typed dataset bound to a new report. The first combo
 * must be filled before LoadReport runs, because LoadReport reads its selected item; selecting in
 * it refills the second combo, whose blank first entry makes LoadReport combine two lists. The
 * trial flag and IsReadOnly control export and printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using BaseImplementModule.Commons.Forms;
using Communication.Commons.Defines;
using CommonVariables;
using ISevicesLib.Factories;
using SupportLibrary.Forms;
using Translator;
using ReportManager.Report;
using ReportManager.DataSet;
using Entities;
using Entities.Commons;
using ExControls;

namespace ReportManager.Functions.Forms
{
    public partial class frmSummarizeSpendForm : BaseDialog
    {
        /// <summary>
        /// Environment singleton fetched when the form is built; LoadReport reads its ClinicInfo
        /// for the logo, contact fields and clinic name in the report header row.
        /// </summary>
        EnvironmentVars envirment = EnvironmentVars.getEnvironmentVars();
        /// <summary>
        /// Read once when the form is constructed. Load uses it to hide the viewer's export and
        /// print buttons, and bt_Print_Click checks it again before printing.
        /// </summary>
        private bool isTrial = EnvironmentVars.getIsTrial();

        #region Constructors and Destructor
       
        /// <summary>
        /// Builds the designer controls first, then sets the FunctionID inherited from BaseDialog
        /// to this form's fixed code.
        /// </summary>
        public frmSummarizeSpendForm()
        {
            InitializeComponent();
            this.FunctionID = "RP_05";
        }

        #endregion Constructors and Destructor

        #region Event method

        /// <summary>
        /// Sets default dates and toolbar visibility, fills the type combo, then runs the first
        /// query and report. The order matters: LoadReport reads cboLoaiThuChi.SelectedItem, so
        /// LoadReceiptExpense has to run before it.
        /// </summary>
        private void frmSummarizeSpendForm_Load(object sender, EventArgs e)
        {
            // Both pickers start at the current date and time, so on load the dates are set and
            // the ranged query below is the one that runs.
            this.dtFromDate.Value = DateTime.Now;
            this.dtToDate.Value = DateTime.Now;
            // In trial mode or read-only mode the viewer's own export and print buttons are
            // hidden; bt_Print_Click applies the same two checks to the form's print button.
            if (this.isTrial || this.IsReadOnly)
            {
                this.rptViewerSummarizeSpend.ShowExportButton = false;
                this.rptViewerSummarizeSpend.ShowPrintButton = false;
            }
            else
            {
                this.rptViewerSummarizeSpend.ShowExportButton = true;
                this.rptViewerSummarizeSpend.ShowPrintButton = true;
            }
            try
            {
                AbstractServiceFactory factory = AbstractServiceFactory.getServiceFactory();
                ISevicesLib.IBusinessServices bServices = factory.CreateBusinessServices();
                // Selecting the first entry inside LoadReceiptExpense raises
                // cboLoaiThuChi_SelectedIndexChanged, which fills cboPhanLoaiThuChi and selects
                // its blank entry, so the first report is the combined view for the first type.
                LoadReceiptExpense();
                IList<Receipt_ExpenseEntity> Lstreceipts = new List<Receipt_ExpenseEntity>();
                // Unlike btSearch_Click, there is no fallback to the unfiltered query here. If
                // either date were empty, the empty list goes to LoadReport, which then shows only
                // its placeholder row.
                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                {
                    Lstreceipts = bServices.SelectAllReceipt_ExpenseByDateTime(this.dtFromDate.Value.Value, this.dtToDate.Value.Value);
                }

                LoadReport(Lstreceipts);
            }
            catch (AppcationExceptions.CommonException ace)
            {
                // Catches failures from the factory or the query. LoadReport catches and shows its
                // own errors, and LoadReceiptExpense swallows its own, so neither reaches this
                // handler.
                ExMessageBox.Show(ExceptionTranslator.Translate(ace), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the type combo with the entities for 0 and 1, in that order, and selects the
        /// first. Any exception is swallowed, which can leave the combo empty or without a
        /// selection for LoadReport to read.
        /// </summary>
        public void LoadReceiptExpense()
        {
            try
            {
                this.cboLoaiThuChi.Items.Clear();
                this.cboLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeReciveExpenseEntity(0));
                this.cboLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeReciveExpenseEntity(1));
                // Setting SelectedIndex raises SelectedIndexChanged, and that handler rebuilds
                // cboPhanLoaiThuChi; this is how the second combo gets its first items.
                this.cboLoaiThuChi.SelectedIndex = 0;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Re-queries with the current picker values and rebuilds the report. It also picks up the
        /// current combo selections, because changing a combo does not reload the report by itself.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            try
            {
                AbstractServiceFactory factory = AbstractServiceFactory.getServiceFactory();
                ISevicesLib.IBusinessServices bServices = factory.CreateBusinessServices();
                IList<Receipt_ExpenseEntity> Lstreceipts = new List<Receipt_ExpenseEntity>();
                // With both dates set, the ranged query is used. With either date empty, all
                // receipt-expense records are loaded and LoadReport leaves the range columns
                // blank.
                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                {
                    Lstreceipts = bServices.SelectAllReceipt_ExpenseByDateTime(this.dtFromDate.Value.Value, this.dtToDate.Value.Value);
                }
                else
                {
                    Lstreceipts = bServices.SelectAllReceipt_Expense();
                }
                LoadReport(Lstreceipts);
            }
            catch (AppcationExceptions.CommonException ace)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ace), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a fresh rptSummarizeSpend from the given records. It adds one header row,
        /// partitions the records, and then takes one of six paths: cboLoaiThuChi picks
        /// receipt-side or expense-side lists, and cboPhanLoaiThuChi picks the Type 1 list, the
        /// other-type list, or both. Each path adds data rows, or a single placeholder row when its
        /// lists are empty, then binds the dataset and shows it. Errors are shown in a message box,
        /// and the previous report stays in the viewer.
        /// </summary>
        private void LoadReport(IList<Receipt_ExpenseEntity> listKhoanThuChi)
        {
            try
            {
                AbstractServiceFactory factory = AbstractServiceFactory.getServiceFactory();
                ISevicesLib.IBusinessServices bServices = factory.CreateBusinessServices();

                // The range strings are filled only when both pickers have a value; otherwise
                // every data row carries empty range columns.
                String dtFrom = "";
                String dtTo = "";
                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                {
                    dtFrom = FunctionCommon.DateTimeToString(this.dtFromDate.Value.Value);
                    dtTo = FunctionCommon.DateTimeToString(this.dtToDate.Value.Value);
                }

                String stD = "";
                String stM = "";
                String stY = "";

                // The print-date parts come from the clock, not the pickers. Day and month are
                // zero-padded to two digits, so the 5th of March gives "05" and "03"; the year is
                // left as ToString returns it.
                stD = DateTime.Now.Day.ToString();
                if (stD.Trim().Length == 1)
                {
                    stD = "0" + stD;
                }

                stM = DateTime.Now.Month.ToString();
                if (stM.Trim().Length == 1)
                {
                    stM = "0" + stM;
                }

                stY = DateTime.Now.Year.ToString();

                //Lấy thông tin hình thức thu chi
                TypeReciveExpenseEntity TypeReciveExpense = this.cboLoaiThuChi.SelectedItem as TypeReciveExpenseEntity;

                //Lấy thông tin phân loại thu chi
                TypeReciveExpenseEntity typeCost = this.cboPhanLoaiThuChi.SelectedItem as TypeReciveExpenseEntity;



                // The current report is captured before the replacement is built and disposed only
                // at the end, after the viewer points to the new one, so the viewer never holds a
                // disposed report. If an exception occurs first, the old report is neither
                // replaced nor disposed.
                IDisposable oldReport = this.rptViewerSummarizeSpend.ReportSource as IDisposable;
                rptSummarizeSpend rpt = new rptSummarizeSpend();
                dsSummarizeSpend dsBaoCaoChiTieu = new dsSummarizeSpend();

                // The clinic logo is written into a memory stream as BMP bytes for the header row.
                // With no logo the stream stays empty and GetBuffer returns an empty array.
                System.Drawing.Image cpBrandImage = envirment.ClinicInfo.Logo;
                MemoryStream ms = new MemoryStream();
                if (cpBrandImage != null)
                {
                    cpBrandImage.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                }

                // Exactly one header row is added per report. It holds the logo bytes, the
                // clinic's address, phone, fax, email, website and name as strings, and the day,
                // month and year parts.
                dsBaoCaoChiTieu.tbHeader.AddtbHeaderRow(ms.GetBuffer(), envirment.ClinicInfo.Address.ToString(),
                    envirment.ClinicInfo.PhoneNumber.ToString(), envirment.ClinicInfo.Fax.ToString(),
                    envirment.ClinicInfo.Email.ToString(), envirment.ClinicInfo.WebSite.ToString(),
                    envirment.ClinicInfo.ClinicName.ToString(),
                    stD, stM, stY);

                // The four partitions, named after Type and IsReceipt: Type 1 with IsReceipt 1,
                // Type other than 1 with IsReceipt 1, Type 1 with IsReceipt not 1, and Type other
                // than 1 with IsReceipt not 1. Each keeps the input order.
                IList<Receipt_ExpenseEntity> lRT = new List<Receipt_ExpenseEntity>();
                IList<Receipt_ExpenseEntity> lRO = new List<Receipt_ExpenseEntity>();
                IList<Receipt_ExpenseEntity> lET = new List<Receipt_ExpenseEntity>();
                IList<Receipt_ExpenseEntity> lEO = new List<Receipt_ExpenseEntity>();


                // A null list leaves all four partitions empty, so the selected path adds its
                // placeholder row.
                if (listKhoanThuChi != null)
                {
                    for (int i = 0; i < listKhoanThuChi.Count; i++)
                    {
                        // Type 1 goes to lRT or lET and any other Type to lRO or lEO; IsReceipt 1
                        // picks the first of each pair. For example, a record with Type 2 and
                        // IsReceipt 0 lands in lEO.
                        if (listKhoanThuChi[i].Type == 1)
                        {
                            if (listKhoanThuChi[i].IsReceipt == 1)
                            {
                                //Phiếu chi lương
                                lRT.Add(listKhoanThuChi[i]);
                            }
                            else
                            {
                                //Phiếu thu tiền khám bệnh
                                lET.Add(listKhoanThuChi[i]);
                            }
                        }
                        else
                        {
                            if (listKhoanThuChi[i].IsReceipt == 1)
                            {
                                //Phiếu chi khác
                                lRO.Add(listKhoanThuChi[i]);
                            }
                            else
                            {
                                //Phiếu thu khác 
                                lEO.Add(listKhoanThuChi[i]);
                            }
                        }
                    }
                }


                // These values are shared by every row added in this call. tSum is never reset
                // inside a path, so in the combined views it keeps adding across the second list.
                String type = "";
                String date = "";
                decimal tSum = 0;
                String Title = "";
                String Receiving = "";
                String Doing = "";

                // A selected type value of 1 reports from lRT and lRO, the IsReceipt 1 lists. Any
                // other value goes to the else branch, which reports from lET and lEO.
                if (TypeReciveExpense.Value == 1)//CHI
                {
                    // typeCost is null when the blank first entry is selected, because that item
                    // is a string and the as cast yields null, or when nothing is selected. Null
                    // leads to the combined view further down.
                    if (typeCost != null)
                    {
                        // A value of 1 reports only the Type 1 list, lRT. Any other value reports
                        // only lRO.
                        if (typeCost.Value == 1)//CHI THƯỜNG
                        {
                            //Xem phiếu chi lương hay chi khác
                            if (lRT.Count != 0)//Phiếu chi lương
                            {
                                // Title, column headings and type are set again on every row
                                // because the dataset carries them per row rather than in the
                                // header table.
                                for (int i = 0; i < lRT.Count; i++)
                                {
                                    Title = "BÁO CÁO TỔNG HỢP CHI LƯƠNG NHÂN VIÊN";
                                    Receiving = "Người chi";
                                    Doing = "Người lĩnh";
                                    type = "Chi lương nhân viên";
                                    date = "";
                                    // The date column comes from the Description of the first
                                    // payroll record returned for the performing employee. Any
                                    // exception, such as an empty list or a null description, is
                                    // swallowed and the column stays empty.
                                    IList<PayrollEntity> employees = bServices.SelectAllPayrollOfEmployee(lRT[i].EmployeePerform);
                                    if (employees != null)
                                    {
                                        try
                                        {
                                            date = employees[0].Description.ToString();
                                        }
                                        catch
                                        {

                                        }
                                    }
                                    // Running total. With amounts 100 then 250, the Money column
                                    // shows 100 and 250 and the Sum column shows 100 and 350, so
                                    // the last row carries the total. Both values are formatted
                                    // through FunctionCommon.ModifyNumber into strings that start
                                    // as "0".
                                    tSum = tSum + Convert.ToDecimal(lRT[i].Amount.ToString());
                                    String Sum = "0";

                                    FunctionCommon.ModifyNumber(tSum.ToString(), ref Sum);
                                    String Money = "0";

                                    FunctionCommon.ModifyNumber(lRT[i].Amount.ToString(), ref Money);
                                    // Row number starts at 1. The last free column here is the
                                    // creating employee's name, under the heading set in Doing.
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString(),
                                        FunctionCommon.DateTimeToString(lRT[i].OccurringDate), lRT[i].EmployeePerform.FullName,
                                        Money, type, Sum.ToString(), date, lRT[i].EmployeeCreating.FullName, dtFrom, dtTo, Title, Receiving, Doing);
                                }
                            }
                            else
                            {
                                // With no matching records, a single placeholder row carries only
                                // the range, title and headings, so the report still shows its
                                // title and column captions. This range uses dd/MM/yyyy directly
                                // rather than FunctionCommon.DateTimeToString.
                                Title = "BÁO CÁO TỔNG HỢP CHI LƯƠNG NHÂN VIÊN";
                                Receiving = "Người chi";
                                Doing = "Người lĩnh";
                                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                                       "", "", "", "", "", "", "", this.dtFromDate.Value.Value.ToString("dd/MM/yyyy"), this.dtToDate.Value.Value.ToString("dd/MM/yyyy"), Title, Receiving, Doing);
                                }
                                else
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                                       "", "", "", "", "", "", "", "", "", Title, Receiving, Doing);
                                }
                            }
                            // Binding happens inside each branch, after all rows are added, so the
                            // report sees the complete dataset.
                            rpt.SetDataSource(dsBaoCaoChiTieu);
                            this.rptViewerSummarizeSpend.ReportSource = rpt;
                        }
                        else//CHI KHÁC
                        {
                            // Expense records of other types get their category name and
                            // description from the first record of the IN lookup for the record's
                            // Id. The date column is never assigned on this path, so it stays
                            // empty.
                            if (lRO.Count != 0)//Phiếu chi khác
                            {
                                for (int i = 0; i < lRO.Count; i++)
                                {
                                    Title = "BÁO CÁO TỔNG HỢP CHI CÁC KHOẢN KHÁC";
                                    Receiving = "Người chi";
                                    Doing = "Ghi chú";
                                    IList<OtherReceiving_SpendingEntity> ors = bServices.SelectAllOtherReceving_SpendingINbyReceiptExpenseId(lRO[i].Id);
                                    String Description = "";
                                    if (ors != null)
                                    {
                                        type = ors[0].Name;
                                        Description = ors[0].Description;
                                    }
                                    tSum = tSum + Convert.ToDecimal(lRO[i].Amount.ToString());
                                    String Sum = "0";

                                    FunctionCommon.ModifyNumber(tSum.ToString(), ref Sum);
                                    String Money = "0";

                                    FunctionCommon.ModifyNumber(lRO[i].Amount.ToString(), ref Money);
                                    // The description takes the column that holds the creating
                                    // employee in the payroll path, matching the changed Doing
                                    // heading.
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString(),
                                       FunctionCommon.DateTimeToString(lRO[i].OccurringDate), lRO[i].EmployeePerform.FullName,
                                       Money, type, Sum.ToString(), date, Description, dtFrom, dtTo, Title, Receiving, Doing);
                                }
                            }
                            else
                            {
                                Title = "BÁO CÁO TỔNG HỢP CHI CÁC KHOẢN KHÁC";
                                Receiving = "Người chi";
                                Doing = "Ghi chú";
                                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                                        "", "", "", "", "", "", "", this.dtFromDate.Value.Value.ToString("dd/MM/yyyy"), this.dtToDate.Value.Value.ToString("dd/MM/yyyy"), Title, Receiving, Doing);
                                }
                                else
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                                        "", "", "", "", "", "", "", "", "", Title, Receiving, Doing);
                                }
                            }
                            rpt.SetDataSource(dsBaoCaoChiTieu);
                            this.rptViewerSummarizeSpend.ReportSource = rpt;
                        }
                    }
                    else
                    {
                        // Combined expense view: the lRT rows are added first, then the lRO rows,
                        // all under one title. Because tSum carries over, the last lRO row shows
                        // the sum of both lists.
                        if (lRT.Count != 0)//Phiếu chi lương
                        {
                            for (int i = 0; i < lRT.Count; i++)
                            {
                                Title = "BÁO CÁO TỔNG HỢP CÁC KHOẢN CHI ";
                                Receiving = "Người chi";
                                Doing = "Người lĩnh";
                                type = "Chi lương nhân viên";
                                date = "";
                                IList<PayrollEntity> employees = bServices.SelectAllPayrollOfEmployee(lRT[i].EmployeePerform);
                                if (employees != null)
                                {
                                    try
                                    {
                                        date = employees[0].Description.ToString();
                                    }
                                    catch
                                    {

                                    }
                                }
                                tSum = tSum + Convert.ToDecimal(lRT[i].Amount.ToString());
                                String Sum = "0";

                                FunctionCommon.ModifyNumber(tSum.ToString(), ref Sum);
                                String Money = "0";

                                FunctionCommon.ModifyNumber(lRT[i].Amount.ToString(), ref Money);
                                dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString(),
                                        FunctionCommon.DateTimeToString(lRT[i].OccurringDate), lRT[i].EmployeePerform.FullName,
                                        Money, type, Sum.ToString(), date, lRT[i].EmployeeCreating.FullName, dtFrom, dtTo, Title, Receiving, Doing);
                            }
                        }
                        if (lRO.Count != 0)//Phiếu chi khác
                        {
                            for (int i = 0; i < lRO.Count; i++)
                            {
                                Title = "BÁO CÁO TỔNG HỢP CÁC KHOẢN CHI ";
                                Receiving = "Người chi";
                                Doing = "Người lĩnh";
                                date = "";
                                // This path takes only the category name from the lookup; the last
                                // column is the creating employee, as in the lRT rows above.
                                IList<OtherReceiving_SpendingEntity> ors = bServices.SelectAllOtherReceving_SpendingINbyReceiptExpenseId(lRO[i].Id);
                                if (ors != null)
                                {
                                    type = ors[0].Name;
                                }
                                tSum = tSum + Convert.ToDecimal(lRO[i].Amount.ToString());
                                String Sum = "0";

                                FunctionCommon.ModifyNumber(tSum.ToString(), ref Sum);
                                String Money = "0";

                                FunctionCommon.ModifyNumber(lRO[i].Amount.ToString(), ref Money);
                                // Numbering continues after the lRT rows. With 3 lRT and 2 lRO
                                // records the lRO rows are numbered 4 and 5. When lRT is empty,
                                // both calls produce i + 1.
                                if (lRT.Count == 0)
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString(),
                                       FunctionCommon.DateTimeToString(lRO[i].OccurringDate), lRO[i].EmployeePerform.FullName,
                                       Money, type, Sum.ToString(), date, lRO[i].EmployeeCreating.FullName, dtFrom, dtTo, Title, Receiving, Doing);
                                }
                                else
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1 + lRT.Count).ToString(),
                                      FunctionCommon.DateTimeToString(lRO[i].OccurringDate), lRO[i].EmployeePerform.FullName,
                                      Money, type, Sum.ToString(), date, lRO[i].EmployeeCreating.FullName, dtFrom, dtTo, Title, Receiving, Doing);
                                }
                            }
                        }
                        // The placeholder is added only when both lists are empty, so a report
                        // with data never gets a blank row.
                        if (lRT.Count == 0 && lRO.Count == 0)
                        {
                            Title = "BÁO CÁO TỔNG HỢP CÁC KHOẢN CHI ";
                            Receiving = "Người chi";
                            Doing = "Người lĩnh";
                            if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                            {
                                dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                               "", "", "", "", "", "", "", this.dtFromDate.Value.Value.ToString("dd/MM/yyyy"), this.dtToDate.Value.Value.ToString("dd/MM/yyyy"), Title, Receiving, Doing);
                            }
                            else
                            {
                                dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                                  "", "", "", "", "", "", "", "", "", Title, Receiving, Doing);
                            }
                        }
                        rpt.SetDataSource(dsBaoCaoChiTieu);
                        this.rptViewerSummarizeSpend.ReportSource = rpt;
                    }
                }
                //THU
                else
                {
                    // Receipt side, built from lET and lEO. Its branches mirror the expense side,
                    // with different titles and headings.
                    if (typeCost != null)
                    {
                        if (typeCost.Value == 1)//THU THƯỜNG
                        {
                            if (lET.Count != 0)//Phiếu thu tiền khám bệnh
                            {
                                for (int i = 0; i < lET.Count; i++)
                                {
                                    Title = "BÁO CÁO TỔNG HỢP THU TIỀN KHÁM BỆNH";
                                    Receiving = "Người thu";
                                    Doing = "Bệnh nhân";
                                    type = "Thu tiền khám bệnh";
                                    date = "";
                                    try
                                    {
                                        // For these rows the date column is the record's own
                                        // Description. An exception, such as a null description,
                                        // leaves it empty.
                                        date = lET[i].Description.ToString();
                                    }
                                    catch
                                    {

                                    }
                                    tSum = tSum + Convert.ToDecimal(lET[i].Amount.ToString());
                                    String Sum = "0";

                                    FunctionCommon.ModifyNumber(tSum.ToString(), ref Sum);
                                    String Money = "0";

                                    FunctionCommon.ModifyNumber(lET[i].Amount.ToString(), ref Money);
                                    // The last column holds the patient's name for these rows.
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString(),
                                        FunctionCommon.DateTimeToString(lET[i].OccurringDate), lET[i].EmployeePerform.FullName,
                                        Money, type, Sum.ToString(), date, lET[i].Patient.FullName, dtFrom, dtTo, Title, Receiving, Doing);
                                }
                            }
                            else
                            {
                                Title = "BÁO CÁO TỔNG HỢP THU TIỀN KHÁM BỆNH";
                                Receiving = "Người thu";
                                Doing = "Bệnh nhân";

                                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                                      "", "", "", "", "", "", "", this.dtFromDate.Value.Value.ToString("dd/MM/yyyy"), this.dtToDate.Value.Value.ToString("dd/MM/yyyy"), Title, Receiving, Doing);
                                }
                                else
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                                       "", "", "", "", "", "", "", "", "", Title, Receiving, Doing);
                                }
                            }
                            rpt.SetDataSource(dsBaoCaoChiTieu);
                            this.rptViewerSummarizeSpend.ReportSource = rpt;
                        }
                        else//THU KHÁC
                        {
                            if (lEO.Count != 0)//Phiếu thu khác
                            {
                                for (int i = 0; i < lEO.Count; i++)
                                {
                                    Title = "BÁO CÁO TỔNG HỢP THU CÁC KHOẢN KHÁC";
                                    Receiving = "Người thu";
                                    Doing = "Ghi chú";
                                    String Description = "";
                                    // Receipt records of other types use the OUT lookup, where the
                                    // expense side uses the IN lookup. The first returned record
                                    // supplies the category name and description.
                                    IList<OtherReceiving_SpendingEntity> ors = bServices.SelectAllOtherReceving_SpendingOUTbyReceiptExpenseId(lEO[i].Id);
                                    if (ors != null)
                                    {
                                        type = ors[0].Name;
                                        Description = ors[0].Description;
                                    }
                                    tSum = tSum + Convert.ToDecimal(lEO[i].Amount.ToString());
                                    String Sum = "0";

                                    FunctionCommon.ModifyNumber(tSum.ToString(), ref Sum);
                                    String Money = "0";

                                    FunctionCommon.ModifyNumber(lEO[i].Amount.ToString(), ref Money);
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString(),
                                        FunctionCommon.DateTimeToString(lEO[i].OccurringDate), lEO[i].EmployeePerform.FullName,
                                        Money, type, Sum.ToString(), date, Description, dtFrom, dtTo, Title, Receiving, Doing);
                                }
                            }
                            else
                            {
                                Title = "BÁO CÁO TỔNG HỢP THU CÁC KHOẢN KHÁC";
                                Receiving = "Người thu";
                                Doing = "Ghi chú";

                                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                                     "", "", "", "", "", "", "", this.dtFromDate.Value.Value.ToString("dd/MM/yyyy"), this.dtToDate.Value.Value.ToString("dd/MM/yyyy"), Title, Receiving, Doing);
                                }
                                else
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                                      "", "", "", "", "", "", "", "", "", Title, Receiving, Doing);
                                }
                            }
                            rpt.SetDataSource(dsBaoCaoChiTieu);
                            this.rptViewerSummarizeSpend.ReportSource = rpt;
                        }
                    }
                    else
                    {
                        // Combined receipt view: lET rows first, then lEO rows, with one running
                        // total across both lists.
                        if (lET.Count != 0)//Phiếu thu tiền khám bệnh
                        {
                            for (int i = 0; i < lET.Count; i++)
                            {
                                Title = "BÁO CÁO TỔNG HỢP CÁC KHOẢN THU";
                                Receiving = "Người thu";
                                Doing = "Người chi";
                                type = "Thu tiền khám bệnh";
                                date = "";
                                try
                                {
                                    date = lET[i].Description.ToString();
                                }
                                catch
                                {

                                }
                                tSum = tSum + Convert.ToDecimal(lET[i].Amount.ToString());
                                String Sum = "0";

                                FunctionCommon.ModifyNumber(tSum.ToString(), ref Sum);
                                String Money = "0";

                                FunctionCommon.ModifyNumber(lET[i].Amount.ToString(), ref Money);
                                dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString(),
                                    FunctionCommon.DateTimeToString(lET[i].OccurringDate), lET[i].EmployeePerform.FullName,
                                    Money, type, Sum.ToString(), date, lET[i].Patient.FullName, dtFrom, dtTo, Title, Receiving, Doing);
                            }
                        }
                        if (lEO.Count != 0)//Phiếu thu khác
                        {
                            for (int i = 0; i < lEO.Count; i++)
                            {
                                Title = "BÁO CÁO TỔNG HỢP CÁC KHOẢN THU";
                                Receiving = "Người thu";
                                Doing = "Người chi";
                                date = "";
                                // Only the category name is taken here; the last column is the
                                // creating employee.
                                IList<OtherReceiving_SpendingEntity> ors = bServices.SelectAllOtherReceving_SpendingOUTbyReceiptExpenseId(lEO[i].Id);
                                if (ors != null)
                                {
                                    type = ors[0].Name;
                                }
                                tSum = tSum + Convert.ToDecimal(lEO[i].Amount.ToString());
                                String Sum = "0";

                                FunctionCommon.ModifyNumber(tSum.ToString(), ref Sum);
                                String Money = "0";

                                FunctionCommon.ModifyNumber(lEO[i].Amount.ToString(), ref Money);
                                // Same continued numbering as on the expense side: lEO rows start
                                // after the lET count, and the two calls agree when lET is empty.
                                if (lET.Count == 0)
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1).ToString(),
                                        FunctionCommon.DateTimeToString(lEO[i].OccurringDate), lEO[i].EmployeePerform.FullName,
                                        Money, type, Sum.ToString(), date, lEO[i].EmployeeCreating.FullName, dtFrom, dtTo, Title, Receiving, Doing);
                                }
                                else
                                {
                                    dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow((i + 1 + lET.Count).ToString(),
                                       FunctionCommon.DateTimeToString(lEO[i].OccurringDate), lEO[i].EmployeePerform.FullName,
                                       Money, type, Sum.ToString(), date, lEO[i].EmployeeCreating.FullName, dtFrom, dtTo, Title, Receiving, Doing);
                                }
                            }
                        }
                        // The placeholder row is added only when both receipt lists are empty.
                        if (lEO.Count == 0 && lET.Count == 0)
                        {
                            Title = "BÁO CÁO TỔNG HỢP CÁC KHOẢN THU";
                            Receiving = "Người thu";
                            Doing = "Người chi";

                            if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                            {
                                dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                               "", "", "", "", "", "", "", this.dtFromDate.Value.Value.ToString("dd/MM/yyyy"), this.dtToDate.Value.Value.ToString("dd/MM/yyyy"), Title, Receiving, Doing);
                            }
                            else
                            {
                                dsBaoCaoChiTieu.tbSummarizeSpend.AddtbSummarizeSpendRow("",
                                       "", "", "", "", "", "", "", "", "", Title, Receiving, Doing);
                            }
                        }

                        rpt.SetDataSource(dsBaoCaoChiTieu);
                        this.rptViewerSummarizeSpend.ReportSource = rpt;
                    }

                }
                // Disposed only after the viewer has switched to the new report. It is null on the
                // first run or when the source is not disposable.
                if (oldReport != null) oldReport.Dispose();
            }
            catch (AppcationExceptions.CommonException ace)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ace), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The trial check comes first, then read-only. Only when both pass does the viewer print
        /// the currently shown report.
        /// </summary>
        private void bt_Print_Click(object sender, EventArgs e)
        {
            if (isTrial)//Nếu là bản Trial
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in !", "Thông báo.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (this.IsReadOnly)
                {
                    MessageBox.Show("Bạn không có quyền In báo cáo !", "Thông báo.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.rptViewerSummarizeSpend.PrintReport();
                }
            }
        }

        /// <summary>
        /// Rebuilds the classification combo whenever the type changes. A blank string is always
        /// the first item and is reselected, so after any type change the next search produces the
        /// combined view. The report is not reloaded here.
        /// </summary>
        private void cboLoaiThuChi_SelectedIndexChanged(object sender, EventArgs e)
        {
            TypeReciveExpenseEntity typeReceive = this.cboLoaiThuChi.SelectedItem as TypeReciveExpenseEntity;
            // Type value 0 fills the combo from getTypeReciveEntity and any other value from
            // getTypeExpenseEntity, each adding the entities for 1 and 0 after the blank item.
            if (typeReceive.Value == 0)
            {
                this.cboPhanLoaiThuChi.Items.Clear();
                this.cboPhanLoaiThuChi.Items.Add("");
                this.cboPhanLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeReciveEntity(1));
                this.cboPhanLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeReciveEntity(0));
                this.cboPhanLoaiThuChi.SelectedIndex = 0;
            }
            else
            {
                this.cboPhanLoaiThuChi.Items.Clear();
                this.cboPhanLoaiThuChi.Items.Add("");
                this.cboPhanLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeExpenseEntity(1));
                this.cboPhanLoaiThuChi.Items.Add(TypeReciveExpenseEntity.getTypeExpenseEntity(0));
                this.cboPhanLoaiThuChi.SelectedIndex = 0;
            }
        }
        #endregion Event method
    }
}
