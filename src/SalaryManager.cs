/*
 * Defines two report functions on AbsFunction. Each supplies fixed identification strings through
 * overridden properties, and when started passes the type of its report form to Module.Show rather
 * than an instance.
 */
using Entities;
using System.Windows.Forms;
using BaseImplementModule.Commons.Functions;
using SupportLibrary;
using ReportManager.Functions.Forms.ActEmployeeListReport;

namespace ReportManager.Functions
{
    /// <summary>
    /// Identified by RP_04; its Description and FunctionName return identical text.
    /// </summary>
    class SalaryManager : AbsFunction
    {
        #region Properties
        public override string Description
        {
            get { return "Báo cáo bảng lương nhân viên"; }
        }

        public override string FunctionID
        {
            get { return "RP_04"; }
        }

        public override string FunctionName
        {
            get { return "Báo cáo bảng lương nhân viên"; }
        } 
        #endregion

        public override void start()
        {
            // Only the form type is passed, so start itself creates no form instance.
            Module.Show(typeof(Forms.SalaryEmployee.SalaryPrint));
        }
    }

    /// <summary>
    /// Identified by RP_07; follows SalaryManager's pattern but opens ActEmployeeReportForm
    /// instead.
    /// </summary>
    class CombineParamActEmployeeManager : AbsFunction
    {
        #region Properties
        public override string Description
        {
            get { return "Báo cáo tổng hợp thủ thuật theo nhân viên"; }
        }

        public override string FunctionID
        {
            get { return "RP_07"; }
        }

        public override string FunctionName
        {
            get { return "Báo cáo tổng hợp thủ thuật theo nhân viên"; }
        }
        #endregion

        public override void start()
        {
            Module.Show(typeof(Forms.ActEmployeeListReport.ActEmployeeReportForm));
        }
    }
}
