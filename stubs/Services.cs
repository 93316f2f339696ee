// Stand-in for the clinic's data server (ISevicesLib): every service member answers by filtering
// in-memory lists of entities, which a test fills or ClinicDatabase.Load reads from an XML data file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Communication.Supports;
using Entities;

namespace ISevicesLib
{
    /// <summary>The data the server would hold, as one XML document (see stubs/data/sample.xml).</summary>
    public class ClinicDatabase
    {
        /// <summary>The day the file's dates were written for: loading moves every dated row on by the days since then.</summary>
        public DateTime? Today;
        public ClinicInfoEntity ClinicInfo = new ClinicInfoEntity();
        public UserEntity User;
        public List<ProfessionEntity> Professions = new List<ProfessionEntity>();
        public List<InsuranceBranchEntity> InsuranceBranches = new List<InsuranceBranchEntity>();
        public List<PatientEntity> Patients = new List<PatientEntity>();
        public List<RelativeParamActeEntity> RelativeParamActs = new List<RelativeParamActeEntity>();
        public List<ParamActEntity> ParamActs = new List<ParamActEntity>();
        public List<ExaminationEntity> Examinations = new List<ExaminationEntity>();
        public List<Examination_ActEntity> ExaminationActs = new List<Examination_ActEntity>();
        public List<SupplierEntity> Suppliers = new List<SupplierEntity>();
        public List<MaterialsEntity> Materials = new List<MaterialsEntity>();
        public List<Supplier_MaterialsEntity> SupplierMaterials = new List<Supplier_MaterialsEntity>();
        public List<ExpenseLaboEntity> ExpenseLabos = new List<ExpenseLaboEntity>();
        public List<AdditionalMaterialEntity> AdditionalMaterials = new List<AdditionalMaterialEntity>();
        public List<Receipt_ExpenseEntity> ReceiptExpenses = new List<Receipt_ExpenseEntity>();
        public List<PayrollEntity> Payrolls = new List<PayrollEntity>();
        public List<OtherReceiving_SpendingEntity> OtherReceivingSpendings = new List<OtherReceiving_SpendingEntity>();
        public List<EmployeeEntity> Employees = new List<EmployeeEntity>();
        public List<AppointmentEntity> Appointments = new List<AppointmentEntity>();
        public List<EventLogEntity> EventLogs = new List<EventLogEntity>();

        public static ClinicDatabase Current = new ClinicDatabase();

        public static void Load(string path)
        {
            using (Stream stream = File.OpenRead(path))
                Current = (ClinicDatabase)new XmlSerializer(typeof(ClinicDatabase)).Deserialize(stream);
            if (!Current.Today.HasValue) return;
            TimeSpan shift = DateTime.Today - Current.Today.Value;
            Current.ExaminationActs.ForEach(a => a.StartTime += shift);
            Current.ExpenseLabos.ForEach(e => e.Expense_Date += shift);
            Current.AdditionalMaterials.ForEach(a => a.DateReceive += shift);
            Current.ReceiptExpenses.ForEach(r => r.OccurringDate += shift);
            Current.Appointments.ForEach(a => a.AppointmentDate += shift);
            Current.EventLogs.ForEach(e => e.LogTime += shift);
        }
    }

    public interface IPermissionServices
    {
    }

    public interface IParamServices
    {
        IList<RelativeParamActeEntity> SelectAllRelativeParamActeEntity();
        IList<ParamActEntity> SelectParamActByRelativeParamAct(RelativeParamActeEntity relative, bool loadRelative);
        IList<ParamActEntity> SelectAllParamAct(bool loadRelative);
        IList<ProfessionEntity> SelectAllProfession();
        ProfessionEntity SelectProfessionById(int id);
        IList<InsuranceBranchEntity> SelectAllInsuranceBranch();
        InsuranceBranchEntity SelectInsuranceBranchById(int id);
        IList<SupplierEntity> SelectAllSupplierByIsLabo(int isLabo);
        IList<MaterialsEntity> SelectAllMaterials();
        IList<Supplier_MaterialsEntity> SelectSupplier_MaterialsByIdSupplier(int supplierId);
        IList<ExpenseLaboEntity> SelectAllExpenseLaboEntity();
        IList<ExpenseLaboEntity> SelectAllExpenseLaboByDateTime(DateTime from, DateTime to);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLabo(int laboId);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdMaterialLabo(int materialId);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLaboAndIdMaterial(int laboId, int materialId);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeLabo(int laboId, DateTime from, DateTime to);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeMaterialLabo(int materialId, DateTime from, DateTime to);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByDateTimeIdLaboIdMaterial(int laboId, int materialId, DateTime from, DateTime to);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByExpenseCode(string code);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByPatientID(int patientId);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByPatientName(string name);
        IList<EmployeeEntity> SelectAllEmployee();
    }

    public interface IBusinessServices
    {
        IList<Examination_ActEntity> SelectAllExamination_Act(bool loadDetails);
        IList<Examination_ActEntity> GetListExamine_Act(DateTime from, DateTime to);
        IList<Examination_ActEntity> GetListExamine_ActbyStatus(int state);
        IList<Examination_ActEntity> GetListExamine_Act_ByDateStatus(DateTime from, DateTime to, int state);
        IList<Examination_ActEntity> GetListExamine_Act_ByDateStatusParamActId(DateTime from, DateTime to, int state, int paramActId);
        IList<Examination_ActEntity> SelectAllExamination_ActByParamActId(int paramActId);
        IList<Examination_ActEntity> SelectAllExamination_ActByParamActIdStatus(int paramActId, int state);
        ExaminationEntity SelectExaminationById(int id, bool loadDetails);
        PatientEntity SelectPatientById(int id, bool loadDetails);
        IList<PatientEntity> SelectAllPatientNoPicture();
        IList<AdditionalMaterialEntity> SelectAllAdditionalByDateTime(DateTime from, DateTime to);
        IList<Receipt_ExpenseEntity> SelectAllReceipt_Expense();
        IList<Receipt_ExpenseEntity> SelectAllReceipt_ExpenseByDateTime(DateTime from, DateTime to);
        IList<PayrollEntity> SelectAllPayrollOfEmployee(EmployeeEntity employee);
        IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingINbyReceiptExpenseId(int receiptExpenseId);
        IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingOUTbyReceiptExpenseId(int receiptExpenseId);
        IList<AppointmentEntity> SelectAllAppointmentByDateTime(DateTime from, DateTime to);
        IList<EventLogEntity> SelectAllEventLogByDateTime(DateTime from, DateTime to);
    }

    /// <summary>Answers every service call from ClinicDatabase.Current.</summary>
    class DataServices : IParamServices, IBusinessServices, IPermissionServices
    {
        static ClinicDatabase Db { get { return ClinicDatabase.Current; } }

        static bool InRange(DateTime date, DateTime from, DateTime to)
        {
            return date.Date >= from.Date && date.Date <= to.Date;
        }

        static IList<T> Where<T>(IEnumerable<T> items, Func<T, bool> match)
        {
            return items.Where(match).ToList();
        }

        public IList<RelativeParamActeEntity> SelectAllRelativeParamActeEntity() { return Db.RelativeParamActs.ToList(); }
        public IList<ParamActEntity> SelectParamActByRelativeParamAct(RelativeParamActeEntity relative, bool loadRelative) { return Where(Db.ParamActs, p => p.RelativeParamAct != null && p.RelativeParamAct.Id == relative.Id); }
        public IList<ParamActEntity> SelectAllParamAct(bool loadRelative) { return Db.ParamActs.ToList(); }
        public IList<ProfessionEntity> SelectAllProfession() { return Db.Professions.ToList(); }
        public ProfessionEntity SelectProfessionById(int id) { return Db.Professions.FirstOrDefault(p => p.Id == id); }
        public IList<InsuranceBranchEntity> SelectAllInsuranceBranch() { return Db.InsuranceBranches.ToList(); }
        public InsuranceBranchEntity SelectInsuranceBranchById(int id) { return Db.InsuranceBranches.FirstOrDefault(b => b.Id == id); }
        public IList<EmployeeEntity> SelectAllEmployee() { return Db.Employees.ToList(); }
        public IList<SupplierEntity> SelectAllSupplierByIsLabo(int isLabo) { return Where(Db.Suppliers, s => s.IsLabo == isLabo); }
        public IList<MaterialsEntity> SelectAllMaterials() { return Db.Materials.ToList(); }
        public IList<Supplier_MaterialsEntity> SelectSupplier_MaterialsByIdSupplier(int supplierId) { return Where(Db.SupplierMaterials, s => s.SupplierId == supplierId); }

        static IList<ExpenseLaboEntity> Expenses(Func<ExpenseLaboEntity, bool> match) { return Where(Db.ExpenseLabos, match); }
        public IList<ExpenseLaboEntity> SelectAllExpenseLaboEntity() { return Db.ExpenseLabos.ToList(); }
        public IList<ExpenseLaboEntity> SelectAllExpenseLaboByDateTime(DateTime from, DateTime to) { return Expenses(e => InRange(e.Expense_Date, from, to)); }
        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLabo(int laboId) { return Expenses(e => e.SupplierEntity.Id == laboId); }
        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdMaterialLabo(int materialId) { return Expenses(e => e.MaterialEntity.Id == materialId); }
        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLaboAndIdMaterial(int laboId, int materialId) { return Expenses(e => e.SupplierEntity.Id == laboId && e.MaterialEntity.Id == materialId); }
        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeLabo(int laboId, DateTime from, DateTime to) { return Expenses(e => e.SupplierEntity.Id == laboId && InRange(e.Expense_Date, from, to)); }
        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeMaterialLabo(int materialId, DateTime from, DateTime to) { return Expenses(e => e.MaterialEntity.Id == materialId && InRange(e.Expense_Date, from, to)); }
        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByDateTimeIdLaboIdMaterial(int laboId, int materialId, DateTime from, DateTime to) { return Expenses(e => e.SupplierEntity.Id == laboId && e.MaterialEntity.Id == materialId && InRange(e.Expense_Date, from, to)); }
        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByExpenseCode(string code) { return Expenses(e => e.ExpenseCode == code); }
        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByPatientID(int patientId) { return Expenses(e => e.PatientID == patientId); }
        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByPatientName(string name)
        {
            DataSearch<int> search = new DataSearch<int>();
            return Expenses(e => Db.Patients.Any(p => p.Id == e.PatientID && search.CheckString(name, p.FullName)));
        }

        static IList<Examination_ActEntity> Acts(Func<Examination_ActEntity, bool> match) { return Where(Db.ExaminationActs, match); }
        static bool IsParamAct(Examination_ActEntity act, int paramActId) { return act.ParamAct != null && act.ParamAct.Id == paramActId; }
        public IList<Examination_ActEntity> SelectAllExamination_Act(bool loadDetails) { return Db.ExaminationActs.ToList(); }
        public IList<Examination_ActEntity> GetListExamine_Act(DateTime from, DateTime to) { return Acts(a => InRange(a.StartTime, from, to)); }
        public IList<Examination_ActEntity> GetListExamine_ActbyStatus(int state) { return Acts(a => a.State == state); }
        public IList<Examination_ActEntity> GetListExamine_Act_ByDateStatus(DateTime from, DateTime to, int state) { return Acts(a => a.State == state && InRange(a.StartTime, from, to)); }
        public IList<Examination_ActEntity> GetListExamine_Act_ByDateStatusParamActId(DateTime from, DateTime to, int state, int paramActId) { return Acts(a => a.State == state && IsParamAct(a, paramActId) && InRange(a.StartTime, from, to)); }
        public IList<Examination_ActEntity> SelectAllExamination_ActByParamActId(int paramActId) { return Acts(a => IsParamAct(a, paramActId)); }
        public IList<Examination_ActEntity> SelectAllExamination_ActByParamActIdStatus(int paramActId, int state) { return Acts(a => a.State == state && IsParamAct(a, paramActId)); }
        public ExaminationEntity SelectExaminationById(int id, bool loadDetails) { return Db.Examinations.FirstOrDefault(e => e.Id == id); }
        public PatientEntity SelectPatientById(int id, bool loadDetails) { return Db.Patients.FirstOrDefault(p => p.Id == id); }
        public IList<PatientEntity> SelectAllPatientNoPicture() { return Db.Patients.ToList(); }
        public IList<AdditionalMaterialEntity> SelectAllAdditionalByDateTime(DateTime from, DateTime to) { return Where(Db.AdditionalMaterials, a => InRange(a.DateReceive, from, to)); }
        public IList<Receipt_ExpenseEntity> SelectAllReceipt_Expense() { return Db.ReceiptExpenses.ToList(); }
        public IList<Receipt_ExpenseEntity> SelectAllReceipt_ExpenseByDateTime(DateTime from, DateTime to) { return Where(Db.ReceiptExpenses, r => InRange(r.OccurringDate, from, to)); }
        public IList<AppointmentEntity> SelectAllAppointmentByDateTime(DateTime from, DateTime to) { return Where(Db.Appointments, a => InRange(a.AppointmentDate, from, to)); }
        public IList<EventLogEntity> SelectAllEventLogByDateTime(DateTime from, DateTime to) { return Where(Db.EventLogs, e => InRange(e.LogTime, from, to)); }
        public IList<PayrollEntity> SelectAllPayrollOfEmployee(EmployeeEntity employee) { return Where(Db.Payrolls, p => p.Employee != null && p.Employee.Id == employee.Id); }

        /// <summary>The other-receiving/spending rows of one receipt or expense whose IsReceipt is the one given.</summary>
        static IList<OtherReceiving_SpendingEntity> Others(int receiptExpenseId, int isReceipt)
        {
            return Where(Db.OtherReceivingSpendings, o => o.ReceiptExpenseId == receiptExpenseId
                && Db.ReceiptExpenses.Any(r => r.Id == receiptExpenseId && r.IsReceipt == isReceipt));
        }
        public IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingINbyReceiptExpenseId(int receiptExpenseId) { return Others(receiptExpenseId, 1); }
        public IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingOUTbyReceiptExpenseId(int receiptExpenseId) { return Others(receiptExpenseId, 0); }
    }
}

namespace ISevicesLib.Factories
{
    public class AbstractServiceFactory
    {
        static readonly AbstractServiceFactory factory = new AbstractServiceFactory();
        readonly DataServices services = new DataServices();

        public static AbstractServiceFactory getServiceFactory() { return factory; }
        public IParamServices CreateParamServices() { return services; }
        public IBusinessServices CreateBusinessServices() { return services; }
        public IPermissionServices CreatePermissionServices() { return services; }
    }
}
