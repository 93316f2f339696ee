/*
 * Exposes fixed caching settings and builds a new EmployeeCrystalReport each time it is asked, for
 * callers that reach it through ICachedReport. The three settings ignore writes, and the report it
 * hands out shares this component's Site.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace ReportManager.Functions.Forms.EmployeeListReport
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedEmployeeCrystalReport : Component, ICachedReport
    {
        public CachedEmployeeCrystalReport()
        { }

        /// <summary>
        /// The setters here and on the next two properties discard any value, so these settings
        /// stay fixed; the attributes keep them out of the property grid and out of
        /// designer-generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set {}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set {}
        }

        /// <summary>
        /// Each call returns a separate report instance, and copying Site puts it in the same
        /// container as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            EmployeeCrystalReport report;

            report = new EmployeeCrystalReport();
            report.Site = this.Site;
            return (report);
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            //The default behavior is to return null.  This will cause the ReportName to be used as the Key By default.
            string key = null;
            return key;
        }

    }
}
