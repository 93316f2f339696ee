/*
 * Holds the patient debt report data: a shared header table, one row per patient with cost, paid
 * and owed amounts, and a single-column total of what is owed. Every amount is a string, so any
 * arithmetic happens before the rows are added.
 */
using System.Data;

namespace ReportManager.DataSet
{
    /// <summary>Dữ liệu báo cáo tổng hợp công nợ của bệnh nhân</summary>
    public class dsPatientDebt : System.Data.DataSet
    {
        public readonly ReportHeaderDataTable tbHeader = new ReportHeaderDataTable();
        public readonly tbPatientDebtDataTable tbPatientDebt = new tbPatientDebtDataTable();
        public readonly tbTotalDataTable tbTotal = new tbTotalDataTable();

        public dsPatientDebt()
        {
            this.DataSetName = "dsPatientDebt";
            this.Tables.AddRange(new DataTable[] { tbHeader, tbPatientDebt, tbTotal });
        }

        public class tbPatientDebtDataTable : ReportTable
        {
            public tbPatientDebtDataTable()
                : base("tbPatientDebt", "STT", "PatientId", "FullName", "Cost", "Paid", "Owed")
            {
            }

            public DataRow AddtbPatientDebtRow(string STT, string PatientId, string FullName, string Cost, string Paid, string Owed)
            {
                return this.Rows.Add(STT, PatientId, FullName, Cost, Paid, Owed);
            }
        }

        /// <summary>
        /// This tbTotal is a separate nested type from the tbTotal tables in the other sets, and it
        /// has only an Owed column.
        /// </summary>
        public class tbTotalDataTable : ReportTable
        {
            public tbTotalDataTable()
                : base("tbTotal", "Owed")
            {
            }

            public DataRow AddtbTotalRow(string Owed)
            {
                return this.Rows.Add(Owed);
            }
        }
    }
}
