/*
 * Registers the patient list report under ID RP_02. Starting it asks the owning module to show the
 * PatientPrint form from the PatientListReport forms namespace.
 */
using BaseImplementModule.Commons.Functions;

namespace ReportManager.Functions
{
    class PatientListManager : AbsFunction
    {
        public override string Description
        {
            get { return "Danh sách bệnh nhân"; }
        }

        public override string FunctionID
        {
            get { return "RP_02"; }
        }

        public override string FunctionName
        {
            get { return "Danh sách bệnh nhân"; }
        }

        public override void start()
        {
            base.Module.Show(typeof(Forms.PatientListReport.PatientPrint));
        }
    }
}
