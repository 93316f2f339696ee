using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseImplementModule.Commons;
using BaseImplementModule.Commons.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Entities;
using ISevicesLib;
using ReportManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReportManager.Tests
{
    /// <summary>Does the host's part as the example does, and reads what a report dialog shows.</summary>
    static class Host
    {
        public static BaseModule NewModule()
        {
            return new BaseModule(typeof(FormSpaceHolder).Assembly);
        }

        /// <summary>Activates a function as FormSpaceHolder's buttons do, and returns the dialog it opened.</summary>
        public static BaseDialog Open(string functionId)
        {
            // The count of open forms before the call finds the dialog the function opens. Exactly
            // one new form must appear.
            int before = Application.OpenForms.Count;
            NewModule().activeWithFunction(functionId);
            Assert.Equal(before + 1, Application.OpenForms.Count);
            // The new form is taken at the old count, i.e. the last opened. The cast throws if it
            // is not a BaseDialog.
            return (BaseDialog)Application.OpenForms[before];
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // The search goes through nested controls. Single throws when the name is missing or
            // used twice.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        /// <summary>The DataSet of the report that the dialog's viewer shows.</summary>
        public static System.Data.DataSet Shown(Form dialog)
        {
            // The viewer must be a direct child of the dialog, and there must be exactly one.
            CrystalReportViewer viewer = dialog.Controls.OfType<CrystalReportViewer>().Single();
            return ((ReportDocument)viewer.ReportSource).DataSource;
        }

        /// <summary>One column of a table of what the dialog shows, row by row.</summary>
        public static string[] Column(Form dialog, string table, string column)
        {
            // Cells come back as text already formatted by the report. An empty or DBNull cell
            // gives "". A table name that is not there gives null, so the call throws.
            return Shown(dialog).Tables[table].Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }
    }

    /// <summary>Small data for the data stand-in, made fresh for each test.</summary>
    static class Data
    {
        /// <summary>
        /// These are shared by every test and database, so changing one of their fields carries
        /// into later tests.
        /// </summary>
        public static readonly EmployeeEntity Lan = new EmployeeEntity { Id = 1, FullName = "Nguyễn Thị Lan" };
        public static readonly EmployeeEntity Huy = new EmployeeEntity { Id = 2, FullName = "Võ Quốc Huy" };

        /// <summary>
        /// Replaces the shared ClinicDatabase.Current that the dialogs read. Test parallelization
        /// is off for this assembly, so no two tests swap it at once.
        /// </summary>
        public static ClinicDatabase Fresh()
        {
            ClinicDatabase db = new ClinicDatabase();
            db.ClinicInfo.ClinicName = "Nha khoa thử";
            ClinicDatabase.Current = db;
            return db;
        }

        public static PatientEntity Patient(ClinicDatabase db, int id, string name)
        {
            PatientEntity patient = new PatientEntity { Id = id, FullName = name };
            db.Patients.Add(patient);
            return patient;
        }
    }
}
