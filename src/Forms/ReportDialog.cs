using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AppcationExceptions;
using BaseImplementModule.Commons.Forms;
using CommonVariables;
using Communication.Commons.Defines;
using CrystalDecisions.CrystalReports.Engine;
using Entities;
using ISevicesLib;
using ISevicesLib.Factories;
using ReportManager.DataSet;
using SupportLibrary.Forms;
using Translator;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Form báo cáo: ô tìm kiếm, nút Tìm kiếm / In / Đóng và màn hình xem báo cáo.
    /// Form con thêm các ô tìm kiếm của nó và lập báo cáo trong SearchReport().
    /// </summary>
    public partial class ReportDialog : BaseDialog
    {
        /// <summary>
        /// Read once when the form is created. Both Load and the Print button use this value.
        /// </summary>
        private bool isTrial = EnvironmentVars.getIsTrial();

        public ReportDialog()
        {
            InitializeComponent();
        }

        /// <summary>Giá trị mặc định của các ô tìm kiếm</summary>
        protected virtual void InitFilters()
        {
        }

        /// <summary>Lập báo cáo theo các ô tìm kiếm</summary>
        protected virtual void SearchReport()
        {
        }

        protected static IParamServices ParamServices()
        {
            return AbstractServiceFactory.getServiceFactory().CreateParamServices();
        }

        protected static IBusinessServices BussiService()
        {
            return AbstractServiceFactory.getServiceFactory().CreateBusinessServices();
        }

        /// <summary>Thêm dòng tiêu đề: thông tin phòng khám, ngày lập và khoảng ngày của báo cáo</summary>
        protected static void AddHeader(ReportHeaderDataTable header, DateTime? fromDate, DateTime? toDate)
        {
            ClinicInfoEntity clinic = EnvironmentVars.getClinicInfo();
            // With no logo the stream stays empty, so the Logo column gets an empty byte array,
            // never null.
            MemoryStream logo = new MemoryStream();
            if (clinic.Logo != null)
            {
                clinic.Logo.Save(logo, ImageFormat.Bmp);
            }
            // Day, month and year are taken from the local clock when the report is built: a
            // two-digit day, a two-digit month and a four-digit year.
            DateTime now = DateTime.Now;
            header.AddtbHeaderRow(logo.ToArray(), clinic.ClinicName, clinic.Address, clinic.PhoneNumber, clinic.Fax, clinic.Email, clinic.WebSite,
                now.ToString("dd"), now.ToString("MM"), now.ToString("yyyy"),
                fromDate.HasValue ? FunctionCommon.DateTimeToString(fromDate.Value) : "",
                toDate.HasValue ? FunctionCommon.DateTimeToString(toDate.Value) : "");
        }

        /// <summary>Số tiền viết cho báo cáo</summary>
        protected static string Money(decimal amount)
        {
            // Starts as "0", so "0" is returned if ModifyNumber does not set the text.
            string text = "0";
            FunctionCommon.ModifyNumber(amount.ToString(), ref text);
            return text;
        }

        /// <summary>Gán dữ liệu cho báo cáo và hiển thị, giải phóng báo cáo hiển thị trước đó</summary>
        protected void ShowReport(ReportDocument report, System.Data.DataSet data)
        {
            // Data is bound before the viewer gets the report. The old report is disposed only
            // after the viewer has let go of it.
            report.SetDataSource(data);
            ReportDocument oldReport = this.rptViewer.ReportSource as ReportDocument;
            this.rptViewer.ReportSource = report;
            if (oldReport != null) oldReport.Dispose();
        }

        private void Search()
        {
            try
            {
                SearchReport();
            }
            catch (CommonException ex)
            {
                // Errors are shown, not rethrown, so a failed search neither closes the form nor
                // escapes the Load handler. The viewer keeps the last report.
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ReportDialog_Load(object sender, EventArgs e)
        {
            // Bản Trial và người dùng chỉ đọc không được In, Xuất báo cáo
            bool canPrint = !this.isTrial && !this.IsReadOnly;
            // This hides only the viewer's own buttons. bt_Print stays visible and checks the same
            // rules itself.
            this.rptViewer.ShowExportButton = canPrint;
            this.rptViewer.ShowPrintButton = canPrint;
            // Filters must be filled before the first search, because SearchReport reads them.
            InitFilters();
            Search();
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            if (this.isTrial)
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in !", "Thông báo.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (this.IsReadOnly)
            {
                MessageBox.Show("Bạn không có quyền In báo cáo !", "Thông báo.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                this.rptViewer.PrintReport();
            }
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
