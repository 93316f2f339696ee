/*
 * Registers a report function under ID RP_11. Its start hands the frmNhapVatLieuReport form type
 * to the owning module to show, and the other properties only give its text.
 */
using BaseImplementModule.Commons.Functions;
using ReportManager.Functions.Forms;

namespace ReportManager.Functions
{
    class NhapVatLieuManager : AbsFunction
    {
        public override string Description
        {
            get { return "Báo cáo nhập vật liệu"; }
        }

        public override string FunctionID
        {
            get { return "RP_11"; }
        }

        public override string FunctionName
        {
            get { return "Báo cáo nhập vật liệu"; }
        }

        public override void start()
        {
            base.Module.Show(typeof(frmNhapVatLieuReport));
        }
    }
}
