// Stand-in for the clinic's Entities library (the data server's entity types): only the members
// that the ReportManager module reads, plus the links (ids) that the data stand-in filters on.
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace Entities
{
    public class EmployeeEntity
    {
        public int Id { get; set; }
        public string FullName { get; set; } = "";
        public string Address { get; set; } = "";
        public string Phone { get; set; } = "";
        public string Email { get; set; } = "";
    }

    public class GroupEntity
    {
        public string GroupName { get; set; } = "";
    }

    /// <summary>The signed-in account: an employee and the group that gives its rights.</summary>
    public class UserEntity
    {
        public EmployeeEntity Employee { get; set; }
        public GroupEntity Group { get; set; }
    }

    public class ClinicInfoEntity
    {
        [XmlIgnore] public Image Logo { get; set; }
        public string ClinicName { get; set; } = "";
        public string Address { get; set; } = "";
        public string PhoneNumber { get; set; } = "";
        public string Fax { get; set; } = "";
        public string Email { get; set; } = "";
        public string WebSite { get; set; } = "";
        public string Province { get; set; } = "";
    }

    public class ProfessionEntity
    {
        public int Id { get; set; }
        public string ProfessionName { get; set; } = "";
        public override string ToString() { return ProfessionName; }
    }

    public class InsuranceBranchEntity
    {
        public int Id { get; set; }
        public string Insurance_Branch_Name { get; set; } = "";
        public override string ToString() { return Insurance_Branch_Name; }
    }

    public class PatientEntity
    {
        public int Id { get; set; }
        public string FullName { get; set; } = "";
        /// <summary>1 = Nam, else Nữ.</summary>
        public int Sex { get; set; }
        public DateTime Birthday { get; set; }
        public string Day { get; set; } = "";
        public string Month { get; set; } = "";
        public string Year { get; set; } = "";
        public int Age { get; set; }
        public string Address { get; set; } = "";
        public string IdentityCard { get; set; } = "";
        public string Phone { get; set; } = "";
        public string MobiPhone { get; set; } = "";
        public string Email { get; set; } = "";
        public ProfessionEntity Profession { get; set; }
        public int? ProfessionID { get; set; }
        public InsuranceBranchEntity InsuranceBranchEntity { get; set; }
        public int? InsuranceID { get; set; }
        public string Number_Insurance { get; set; }
    }

    public class RelativeParamActeEntity
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public RelativeParamActeEntity Entity { get { return this; } }
    }

    public class ParamActEntity
    {
        public int Id { get; set; }
        public string ParamActName { get; set; } = "";
        public RelativeParamActeEntity RelativeParamAct { get; set; }
        public ParamActEntity Entity { get { return this; } }
    }

    public class ExamineTypeEntity
    {
        public string ExamineTypeName { get; set; } = "";
    }

    public class ExaminationEntity
    {
        public int Id { get; set; }
        public int PatientID { get; set; }
        public ExamineTypeEntity ExamineType { get; set; }
    }

    public class Examination_ActEntity
    {
        public int ExaminationID { get; set; }
        public ParamActEntity ParamAct { get; set; }
        public string Description { get; set; } = "";
        /// <summary>0 not done, 1 done, 2 not finished.</summary>
        public int State { get; set; }
        public decimal Price { get; set; }
        public decimal Promotion { get; set; }
        public DateTime StartTime { get; set; }
        public EmployeeEntity Doctor { get; set; }
    }

    public class SupplierEntity
    {
        public int Id { get; set; }
        public string Supplier_Name { get; set; } = "";
        public int IsLabo { get; set; }
        public SupplierEntity Entity { get { return this; } }
    }

    public class MaterialsEntity
    {
        public int Id { get; set; }
        public string MaterialsName { get; set; } = "";
        public MaterialsEntity Entity { get { return this; } }
    }

    public class Supplier_MaterialsEntity
    {
        public int SupplierId { get; set; }
        public MaterialsEntity Materials { get; set; }
    }

    public class ExpenseLaboEntity
    {
        public string ExpenseCode { get; set; } = "";
        public int PatientID { get; set; }
        public SupplierEntity SupplierEntity { get; set; }
        public MaterialsEntity MaterialEntity { get; set; }
        public DateTime Expense_Date { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
    }

    public class AdditionalMaterialEntity
    {
        public MaterialsEntity Material { get; set; }
        public DateTime DateReceive { get; set; }
        public double? Quantity { get; set; }
        public decimal Price { get; set; }
    }

    public class Receipt_ExpenseEntity
    {
        public int Id { get; set; }
        /// <summary>1 = salary (paid out) or examination fee (taken in); else other.</summary>
        public int Type { get; set; }
        /// <summary>1 = money paid out, 0 = money taken in.</summary>
        public int IsReceipt { get; set; }
        public decimal Amount { get; set; }
        public DateTime OccurringDate { get; set; }
        public EmployeeEntity EmployeePerform { get; set; }
        public EmployeeEntity EmployeeCreating { get; set; }
        public string Description { get; set; } = "";
        public PatientEntity Patient { get; set; }
    }

    public class PayrollEntity
    {
        public EmployeeEntity Employee { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; } = "";
    }

    public class AppointmentEntity
    {
        public DateTime AppointmentDate { get; set; }
        public PatientEntity Patient { get; set; }
        public EmployeeEntity Doctor { get; set; }
        public string Content { get; set; } = "";
    }

    /// <summary>One thing an employee did in the program, and when.</summary>
    public class EventLogEntity
    {
        public DateTime LogTime { get; set; }
        public EmployeeEntity Employee { get; set; }
        public string Action { get; set; } = "";
    }

    public class OtherReceiving_SpendingEntity
    {
        public int ReceiptExpenseId { get; set; }
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
    }
}

namespace Entities.Commons
{
    /// <summary>Filter item of the act-state combo box: 0 all, 1 not done, 2 not finished, 3 done.</summary>
    public class StatusOfEamineAct
    {
        static readonly string[] names = { "Tất cả", "Chưa thực hiện", "Chưa hoàn thành", "Đã thực hiện" };
        public int Value { get; private set; }
        public static StatusOfEamineAct getStatusOfEamineAct(int value) { return new StatusOfEamineAct { Value = value }; }
        public override string ToString() { return names[Value]; }
    }

    /// <summary>Combo box item: a kind of receipt/expense (0 receipts, 1 expenses) and its two classes.</summary>
    public class TypeReciveExpenseEntity
    {
        public int Value { get; private set; }
        public string Name { get; private set; }
        public static TypeReciveExpenseEntity getTypeReciveExpenseEntity(int value) { return Item(value, value == 0 ? "Thu" : "Chi"); }
        public static TypeReciveExpenseEntity getTypeReciveEntity(int value) { return Item(value, value == 1 ? "Thu thường" : "Thu khác"); }
        public static TypeReciveExpenseEntity getTypeExpenseEntity(int value) { return Item(value, value == 1 ? "Chi thường" : "Chi khác"); }
        static TypeReciveExpenseEntity Item(int value, string name) { return new TypeReciveExpenseEntity { Value = value, Name = name }; }
        public override string ToString() { return Name; }
    }
}

namespace Entities.TOs
{
    public class PatientSummaryEntity
    {
    }
}
