/*
 * Defines a report function, ID RP_10, that opens the event log form through its module when
 * started.
 */
namespace ReportManager.Functions
{
    using BaseImplementModule.Commons.Functions;
    using ReportManager.Functions.Forms;


    internal class EventLogManager : AbsFunction
    {
        public override string Description
        {
            get
            {
                return "Báo cáo EventLog";
            }
        }

        public override string FunctionID
        {
            get
            {
                return "RP_10";
            }
        }

        /// <summary>
        /// Returns the same text as Description.
        /// </summary>
        public override string FunctionName
        {
            get
            {
                return "Báo cáo EventLog";
            }
        }

        /// <summary>
        /// Passes the form type rather than an instance, so Module.Show creates or locates the form
        /// itself.
        /// </summary>
        public override void start()
        {
            this.Module.Show(typeof(frmEventLogs));
        }
    }
}
