/*
 * Shows a Crystal report of additional materials received between two chosen dates. Load sets both
 * date pickers to now, shows or hides the viewer's print and export buttons, and runs a search;
 * the Search button runs the same search again. SearchingNhapVatLieu fetches the list from the
 * business service and passes it to ViewReport. ViewReport rebuilds the header and detail tables
 * of the shared dataset ds and binds it to the report object shown in the viewer. Errors in either
 * step appear in a message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonVariables;
using ReportManager.Report;
using ReportManager.DataSet;
using AppcationExceptions;
using Translator;
using Entities;
using ISevicesLib;
using Communication.Commons.Defines;
using SupportLibrary.Forms;
using BaseImplementModule.Commons.Forms;
using ISevicesLib.Factories;

namespace ReportManager.Functions.Forms
{
    public partial class frmNhapVatLieuReport : BaseDialog
    {      
        public frmNhapVatLieuReport():base()
        {            
            InitializeComponent();
            this.FunctionID = "RP_11";
        }

        #region Variables
        /// <summary>
        /// These fields live as long as the form; ds and the report object are reused by every
        /// search, so ViewReport clears the tables before refilling them.
        /// </summary>
        EnvironmentVars envirment = EnvironmentVars.getEnvironmentVars();
        bool isTrial = EnvironmentVars.getIsTrial();
        IList<AdditionalMaterialEntity> listExpense = new List<AdditionalMaterialEntity>();
        rptNhapVatLieu objRptNhapVatLieu = new rptNhapVatLieu();
        dsExpenseLabo ds = new dsExpenseLabo();
        #endregion

        private void frmNhapVatLieuReport_Load(object sender, EventArgs e)
        {
            // The designer leaves both pickers null, and without dates the search would fetch
            // nothing, so both get the current moment before the first search runs.
            this.dtFromDate.Value = DateTime.Now;
            this.dtToDate.Value = DateTime.Now;

            // In trial or read-only mode the viewer's own print and export buttons are hidden,
            // matching the refusals in bt_Print_Click.
            if (this.isTrial || this.IsReadOnly)
            {
                this.rptViewerNhapVatLieu.ShowExportButton = false;
                this.rptViewerNhapVatLieu.ShowPrintButton = false;
            }
            else
            {
                this.rptViewerNhapVatLieu.ShowExportButton = true;
                this.rptViewerNhapVatLieu.ShowPrintButton = true;
            }
            SearchingNhapVatLieu();
        }
        
        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            this.SearchingNhapVatLieu();
        }

        /// <summary>
        /// Each call asks the factory for a new service object rather than holding one in a field.
        /// </summary>
        private IParamServices ParamServices()
        {
            AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
            IParamServices paramS = serviceFactory.CreateParamServices();
            return paramS;
        }

        private IBusinessServices BussiService()
        {
            AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices businessS = serviceFactory.CreateBusinessServices();
            return businessS;
        }

        #region Search Nhap Vat Lieu
        private void SearchingNhapVatLieu()
        {
            try
            {
                // The list is replaced on every search, so a failed fetch cannot leave the
                // previous results in place.
                this.listExpense = null;
                //Tao cac doi tuong Service.
                AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
                IParamServices paramS = serviceFactory.CreateParamServices();
                IPermissionServices permissionS = serviceFactory.CreatePermissionServices();
                this.listExpense = new List<AdditionalMaterialEntity>();              
                
                // The fetch runs only when both dates are set; otherwise the empty list reaches
                // ViewReport, which writes one blank detail row.
                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                {
                    listExpense = this.BussiService().SelectAllAdditionalByDateTime(this.dtFromDate.Value.Value, this.dtToDate.Value.Value);
                }
                ViewReport(listExpense);
            }
            catch (CommonException ex)
            {
                // CommonException gets a translated message; any other exception goes through
                // UnknowException, so a failure during Load does not escape the form.
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void bt_Print_Click(object sender, EventArgs e)
        {
            // Trial mode is checked before permissions, so a trial user who is also read-only sees
            // the trial message.
            if (this.isTrial)
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in !", "Thông báo.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (this.IsReadOnly)
            {
                System.Windows.Forms.MessageBox.Show("Bạn không có quyền In báo cáo !", "Thông báo.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.rptViewerNhapVatLieu.PrintReport();
        }
        #region ViewReport
        /// <summary>
        /// The listExpense parameter shadows the field; the method reads only the list it is given.
        /// </summary>
        private void ViewReport(IList<AdditionalMaterialEntity> listExpense)
        {
            try
            {
                AbstractServiceFactory serviceFactory = AbstractServiceFactory.getServiceFactory();
                IBusinessServices businessS = serviceFactory.CreateBusinessServices();

                string FromDate = "";
                string Todate = "";
                // The range strings stay empty unless both dates are set, and the header row then
                // carries blank dates.
                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                {
                    FromDate = FunctionCommon.DateTimeToString(this.dtFromDate.Value.Value);
                    Todate = FunctionCommon.DateTimeToString(this.dtToDate.Value.Value);
                }

                string day = "";
                string month = "";
                string year = "";
                day = DateTime.Now.Day.ToString();
                // Day and month are padded to two digits, e.g. day 5 becomes "05" and month 3
                // becomes "03"; the year is used as is.
                if (day.Trim().Length == 1)
                {
                    day = "0" + day;
                }
                month = DateTime.Now.Month.ToString();
                if (month.Trim().Length == 1)
                {
                   if (DateTime.Now.Year > 2)
                    {
                        month = "0" + month;
                    }
                }
                year = DateTime.Now.Year.ToString();

                // When there is no logo the stream stays empty and an empty buffer goes into the
                // header; otherwise the logo is stored as BMP bytes.
                Image LogoImage = envirment.ClinicInfo.Logo;
                MemoryStream mStreamImage = new MemoryStream();
                if (LogoImage != null)
                {
                    LogoImage.Save(mStreamImage, System.Drawing.Imaging.ImageFormat.Bmp);
                }

                // Clearing before the add leaves exactly one header row in ds after each search.
                this.ds.tbHeader.Clear();
                if (this.dtFromDate.Value.HasValue && this.dtToDate.Value.HasValue)
                {
                    this.ds.tbHeader.AddtbHeaderRow(mStreamImage.GetBuffer(),
                    envirment.ClinicInfo.Address.ToString(), envirment.ClinicInfo.PhoneNumber.ToString(), envirment.ClinicInfo.Fax.ToString(),
                    envirment.ClinicInfo.Email.ToString(), envirment.ClinicInfo.WebSite.ToString(), envirment.ClinicInfo.ClinicName.ToString(),
                    day, month, year,
                    FromDate, Todate);
                }
                else
                {
                    this.ds.tbHeader.AddtbHeaderRow(mStreamImage.GetBuffer(),
                    envirment.ClinicInfo.Address.ToString(), envirment.ClinicInfo.PhoneNumber.ToString(), envirment.ClinicInfo.Fax.ToString(),
                    envirment.ClinicInfo.Email.ToString(), envirment.ClinicInfo.WebSite.ToString(), envirment.ClinicInfo.ClinicName.ToString(),
                    day, month, year,
                    "", "");
                }
                // The total is the sum of Price times Quantity, e.g. 10000 × 2 plus 2500 × 4 gives
                // 30000.
                decimal luutongtien = 0;
                if (listExpense != null)
                {
                    for (int j = 0; j < listExpense.Count; j++)
                    {
                        luutongtien = luutongtien + (listExpense[j].Price * (decimal)listExpense[j].Quantity.Value);
                    }
                }
                string luutongtienBCTL1 = "0";
                // ModifyNumber writes the formatted total into luutongtienBCTL1 through the ref
                // parameter, and that text goes into every detail row.
                FunctionCommon.ModifyNumber(luutongtien.ToString(), ref luutongtienBCTL1);

                // Old detail rows are dropped so rows from an earlier search do not pile up.
                this.ds.tb_ExpenseLabo.Clear();
                if (listExpense!= null)
                {
                    if (listExpense.Count != 0)
                    {
                        #region 'ghi du lieu vao cot
                        // Rows are numbered from 1, and each row gets its own formatted line
                        // amount and unit price plus the shared total.
                        for (int j = 0; j < listExpense.Count; j++)
                        {   
                                string Thanhtien = "0";
                                FunctionCommon.ModifyNumber((listExpense[j].Price * (decimal)listExpense[j].Quantity.Value).ToString(), ref Thanhtien);
                                string dongia = "0";
                                FunctionCommon.ModifyNumber(listExpense[j].Price.ToString(), ref dongia);

                                this.ds.tb_ExpenseLabo.Addtb_ExpenseLaboRow((j + 1).ToString(),
                                listExpense[j].Material.MaterialsName,
                                "",
                                listExpense[j].DateReceive.ToString("dd-MM-yyyy"),
                                listExpense[j].Quantity.ToString(),
                                dongia,                               
                                Thanhtien,
                                luutongtienBCTL1.ToString()
                                );
                        }
                        #endregion
                    }
                    else this.ds.tb_ExpenseLabo.Addtb_ExpenseLaboRow("", "", "", "",
                                "",
                                "",
                                "",
                                "");
                }
                else this.ds.tb_ExpenseLabo.Addtb_ExpenseLaboRow("", "", "", "",
                               "",
                               "",
                               "",
                               "");

                // The data source is set only after both tables are filled, and assigning the
                // report to the viewer displays the new data.
                this.objRptNhapVatLieu.SetDataSource(this.ds);
                this.rptViewerNhapVatLieu.ReportSource = this.objRptNhapVatLieu;
            }
            catch (CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion
    }
}
