/*
 * Holds the data for one patient procedure report in three tables: a clinic header, the procedure
 * lines and a price summary. Each nested table passes its name and its column names to
 * ReportTable. Each Add method passes its arguments to Rows.Add in that same column order, so the
 * argument order and the constructor's column order must change together.
 */
using System.Data;

namespace ReportManager.DataSet
{
    /// <summary>Dữ liệu báo cáo tổng hợp thủ thuật của bệnh nhân</summary>
    public class DSPatient : System.Data.DataSet
    {
        public readonly dt_ClinicDataTable dt_Clinic = new dt_ClinicDataTable();
        public readonly dt_PatientDataTable dt_Patient = new dt_PatientDataTable();
        public readonly dt_PriceAmounDataTable dt_PriceAmoun = new dt_PriceAmounDataTable();

        public DSPatient()
        {
            this.DataSetName = "DSPatient";
            // The tables are added to the set by reference, so rows added later through the public
            // fields appear in this DataSet.
            this.Tables.AddRange(new DataTable[] { dt_Clinic, dt_Patient, dt_PriceAmoun });
        }

        public class dt_ClinicDataTable : ReportTable
        {
            public dt_ClinicDataTable()
                : base("dt_Clinic", "Id", "ClinicName", "Logo", "Address", "PhoneNumber", "Fax", "Email", "WebSite", "Province", "Day", "Month", "Year")
            {
            }

            public DataRow Adddt_ClinicRow(string Id, string ClinicName, byte[] Logo, string Address, string PhoneNumber, string Fax, string Email, string WebSite, string Province, string Day, string Month, string Year)
            {
                // Logo is passed as a byte array; every other value is a string, including the
                // date parts Day, Month and Year.
                return this.Rows.Add(Id, ClinicName, Logo, Address, PhoneNumber, Fax, Email, WebSite, Province, Day, Month, Year);
            }
        }

        public class dt_PatientDataTable : ReportTable
        {
            public dt_PatientDataTable()
                : base("dt_Patient", "PatientId", "FullName", "Sex", "Birthday", "Address", "ExaminationId", "ExamineTypeName", "StartTime", "ActName", "Doctor", "Price", "StartDay", "EndDay", "Status", "Promotion")
            {
            }

            public DataRow Adddt_PatientRow(string PatientId, string FullName, string Sex, string Birthday, string Address, string ExaminationId, string ExamineTypeName, string StartTime, string ActName, string Doctor, string Price, string StartDay, string EndDay, string Status, string Promotion)
            {
                return this.Rows.Add(PatientId, FullName, Sex, Birthday, Address, ExaminationId, ExamineTypeName, StartTime, ActName, Doctor, Price, StartDay, EndDay, Status, Promotion);
            }
        }

        public class dt_PriceAmounDataTable : ReportTable
        {
            public dt_PriceAmounDataTable()
                : base("dt_PriceAmoun", "Total", "Promotion")
            {
            }

            public DataRow Adddt_PriceAmounRow(string Total, string Promotion)
            {
                // There are only two values here, so a call with the arguments swapped still
                // succeeds and silently exchanges Total and Promotion.
                return this.Rows.Add(Total, Promotion);
            }
        }
    }
}
