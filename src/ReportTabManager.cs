using BaseImplementModule.Commons.Functions;

namespace ReportManager.Functions
{
    /// <summary>
    /// Tab "Báo cáo cơ bản": các nút báo cáo của tab là màn hình của nó
    /// </summary>
    class BasicReportManager : AbsFunction
    {
        public override string Description
        {
            get { return "Báo cáo cơ bản"; }
        }

        public override string FunctionID
        {
            get { return "MD_08_01"; }
        }

        public override string FunctionName
        {
            get { return "Báo cáo cơ bản"; }
        }

        public override void start()
        {
        }
    }

    /// <summary>
    /// Tab "Báo cáo nâng cao": các nút báo cáo của tab là màn hình của nó
    /// </summary>
    class AdvancedReportManager : AbsFunction
    {
        public override string Description
        {
            get { return "Báo cáo nâng cao"; }
        }

        public override string FunctionID
        {
            get { return "MD_08_02"; }
        }

        public override string FunctionName
        {
            get { return "Báo cáo nâng cao"; }
        }

        public override void start()
        {
        }
    }
}
