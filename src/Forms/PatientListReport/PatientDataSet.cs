/*
 * Defines the typed DataSet for the patient list: three ReportTable subclasses, each with a fixed
 * column list and an Add method, and a DataSet that owns one instance of each. All columns are
 * strings except Logo, which ReportTable types as byte[].
 */
using System.Data;
using ReportManager.DataSet;

namespace ReportManager.Functions.Forms.PatientListReport
{
    /// <summary>Dữ liệu danh sách bệnh nhân</summary>
    public class PatientDataSet : System.Data.DataSet
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these tables exist when the
        /// constructor adds them to Tables; each set gets its own instances, since a DataTable can
        /// belong to only one DataSet.
        /// </summary>
        public readonly DateCreateDataTable DateCreate = new DateCreateDataTable();
        public readonly ClinicDataTable Clinic = new ClinicDataTable();
        public readonly PatientDataTable Patient = new PatientDataTable();

        public PatientDataSet()
        {
            this.DataSetName = "PatientDataSet";
            this.Tables.AddRange(new DataTable[] { DateCreate, Clinic, Patient });
        }

        public class DateCreateDataTable : ReportTable
        {
            public DateCreateDataTable()
                : base("DateCreate", "Day", "Month", "Year")
            {
            }

            /// <summary>
            /// Rows.Add maps values by position, so the parameter order of each Add method here
            /// must match its column order in the constructor.
            /// </summary>
            public DataRow AddDateCreateRow(string Day, string Month, string Year)
            {
                return this.Rows.Add(Day, Month, Year);
            }
        }

        public class ClinicDataTable : ReportTable
        {
            /// <summary>
            /// The column order differs from the report header table, with ClinicName last, so
            /// AddClinicRow's arguments follow this list, not that one.
            /// </summary>
            public ClinicDataTable()
                : base("Clinic", "Logo", "Address", "PhoneNumber", "Fax", "Email", "WebSite", "ClinicName")
            {
            }

            public DataRow AddClinicRow(byte[] Logo, string Address, string PhoneNumber, string Fax, string Email, string WebSite, string ClinicName)
            {
                return this.Rows.Add(Logo, Address, PhoneNumber, Fax, Email, WebSite, ClinicName);
            }
        }

        public class PatientDataTable : ReportTable
        {
            public PatientDataTable()
                : base("Patient", "PatientId", "FullName", "Birthday", "IdentityCard", "Address", "Phone", "MobiPhone", "Email", "STT", "Profession", "Day", "Month", "Year", "NumberInsurance", "InsuranceBranch", "Sex", "DaySeparator", "MonthSeparator")
            {
            }

            public DataRow AddPatientRow(string PatientId, string FullName, string Birthday, string IdentityCard, string Address, string Phone, string MobiPhone, string Email, string STT, string Profession, string Day, string Month, string Year, string NumberInsurance, string InsuranceBranch, string Sex, string DaySeparator, string MonthSeparator)
            {
                return this.Rows.Add(PatientId, FullName, Birthday, IdentityCard, Address, Phone, MobiPhone, Email, STT, Profession, Day, Month, Year, NumberInsurance, InsuranceBranch, Sex, DaySeparator, MonthSeparator);
            }
        }
    }
}
