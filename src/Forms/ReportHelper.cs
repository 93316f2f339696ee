using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AppcationExceptions;
using CommonVariables;
using Communication.Commons.Defines;
using CrystalDecisions.Windows.Forms;
using Entities;
using ISevicesLib;
using ISevicesLib.Factories;
using ReportManager.DataSet;
using SupportLibrary.Forms;
using Translator;

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Phần dùng chung của các form báo cáo: dịch vụ, tiêu đề phòng khám, kiểm tra quyền In, thông báo lỗi
    /// </summary>
    static class ReportHelper
    {
        public static IParamServices ParamServices()
        {
            return AbstractServiceFactory.getServiceFactory().CreateParamServices();
        }

        public static IBusinessServices BusinessServices()
        {
            return AbstractServiceFactory.getServiceFactory().CreateBusinessServices();
        }

        /// <summary>Thêm dòng tiêu đề: thông tin phòng khám, ngày lập và khoảng ngày của báo cáo</summary>
        public static void AddHeader(ReportHeaderDataTable header, DateTime? fromDate, DateTime? toDate)
        {
            ClinicInfoEntity clinic = EnvironmentVars.getClinicInfo();
            MemoryStream logo = new MemoryStream();
            if (clinic.Logo != null)
            {
                clinic.Logo.Save(logo, ImageFormat.Bmp);
            }
            DateTime now = DateTime.Now;
            header.AddtbHeaderRow(logo.ToArray(), clinic.ClinicName, clinic.Address, clinic.PhoneNumber, clinic.Fax, clinic.Email, clinic.WebSite,
                now.ToString("dd"), now.ToString("MM"), now.ToString("yyyy"),
                fromDate.HasValue ? FunctionCommon.DateTimeToString(fromDate.Value) : "",
                toDate.HasValue ? FunctionCommon.DateTimeToString(toDate.Value) : "");
        }

        /// <summary>Số tiền viết cho báo cáo</summary>
        public static string Money(decimal amount)
        {
            string text = "0";
            FunctionCommon.ModifyNumber(amount.ToString(), ref text);
            return text;
        }

        /// <summary>Bản Trial và người dùng chỉ đọc không được In, Xuất báo cáo</summary>
        public static void ShowViewerButtons(CrystalReportViewer viewer, bool isReadOnly)
        {
            bool canPrint = !EnvironmentVars.getIsTrial() && !isReadOnly;
            viewer.ShowExportButton = canPrint;
            viewer.ShowPrintButton = canPrint;
        }

        public static void Print(CrystalReportViewer viewer, bool isReadOnly)
        {
            if (EnvironmentVars.getIsTrial())
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in !", "Thông báo.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (isReadOnly)
            {
                MessageBox.Show("Bạn không có quyền In báo cáo !", "Thông báo.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                viewer.PrintReport();
            }
        }

        /// <summary>Thực hiện tìm kiếm, báo lỗi nếu có</summary>
        public static void Run(Action search)
        {
            try
            {
                search();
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
    }
}
