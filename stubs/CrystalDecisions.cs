// Stand-in for the Crystal Reports runtime (a renderer, not rebuilt): a report keeps the DataSet
// it is given, and the viewer shows every table of it as a grid so that a report can be read on
// screen. Printing and export are not done here.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        /// <summary>The data the report shows.</summary>
        public DataSet DataSource { get; private set; }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        object reportSource;

        public CrystalReportViewer()
        {
            AutoScroll = true;
        }

        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }

        /// <summary>The report shown: a grid for each table of its DataSet, the first table on top.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                Controls.Clear();
                CrystalReports.Engine.ReportDocument report = value as CrystalReports.Engine.ReportDocument;
                if (report == null || report.DataSource == null) return;
                for (int i = report.DataSource.Tables.Count - 1; i >= 0; i--)
                {
                    DataTable table = report.DataSource.Tables[i];
                    DataGridView grid = new DataGridView();
                    grid.Name = table.TableName;
                    grid.Dock = DockStyle.Top;
                    grid.ReadOnly = true;
                    grid.AllowUserToAddRows = false;
                    grid.Height = 30 + 22 * (table.Rows.Count + 1);
                    grid.DataError += delegate { };
                    grid.DataSource = table;
                    grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    Controls.Add(grid);
                }
            }
        }

        public void RefreshReport()
        {
        }

        public void PrintReport()
        {
        }
    }
}
