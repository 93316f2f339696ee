using System.Collections.Generic;
using System.Windows.Forms;
using ControlLibrary;
using System.Collections;
using SupportLibrary;
using Worker;
using Entities;
using Entities.TOs;

namespace ReportManager.Functions.Forms
{
    public delegate IList<PatientSummaryEntity> LoadReportDataDelegate();
}
