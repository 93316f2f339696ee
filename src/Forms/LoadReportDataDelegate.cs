/*
 * Declares a parameterless callback type that returns a list of PatientSummaryEntity records.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using SupportLibrary;
using Entities;
using Entities.TOs;

namespace ReportManager.Functions.Forms
{
    public delegate IList<PatientSummaryEntity> LoadReportDataDelegate();
}
