/*
 * Builds a Crystal Reports view of Labo material expenses for a clinic. The report can be filtered
 * by supplier, material, date range, sample code, patient ID or patient name. On load the form
 * fills the two combo boxes from parameter services, sorted by name with a blank first entry, then
 * runs a search straight away. SearchingExpenseLabo reads the combos, the date check box and the
 * text boxes, picks one service query and passes the resulting list to ViewReport, which refills
 * the shared typed dataset and rebinds the single report object to the viewer. Pressing Enter in
 * each text box runs a narrower query through TimKiem, and printing or export is blocked for trial
 * or read-only users.
 */
#region << Using >>

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using AppcationExceptions;
using Entities;
using Translator;
using ISevicesLib.Factories;
using ISevicesLib;
using CommonVariables;
using Communication.Commons.Defines;
using SupportLibrary.Forms;

#endregion

namespace ReportManager.Functions.Forms
{
    /// <summary>
    /// Dialog form for function ID RP_09. IsReadOnly and FunctionID come from BaseDialog, and the
    /// load and print code read IsReadOnly to decide whether output is allowed.
    /// </summary>
    public class frmExpenseLaboReport : BaseImplementModule.Commons.Forms.BaseDialog
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewerExpenseLabo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboLaboSearch;
        private System.Windows.Forms.ComboBox cboMaterialLaboSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbCheckDate;
        private ExControls.ExDateTimePicker dtToDate;
        private ExControls.ExDateTimePicker dtFromDate;
        private System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button bt_Search;
        private System.Windows.Forms.Button bt_Print;
        private System.Windows.Forms.Button bt_Close;
        private CtrlLib.NumEdit txtMaBenhNhan;
        private System.Windows.Forms.TextBox txtHoTenBenhNhan;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMaMau;
        private System.Windows.Forms.Label label9;

        /// <summary>
        /// Environment settings whose ClinicInfo supplies the logo and the contact fields written
        /// into the report header row.
        /// </summary>
        private EnvironmentVars envirment = EnvironmentVars.getEnvironmentVars();
        /// <summary>
        /// Trial flag read once when the form is constructed. It hides the viewer's print and
        /// export buttons and makes bt_Print show a message instead of printing.
        /// </summary>
        private bool isTrial = EnvironmentVars.getIsTrial();
        /// <summary>
        /// Result of the latest combo-based search. The search methods reset it before querying and
        /// then pass it to ViewReport.
        /// </summary>
        IList<ExpenseLaboEntity> listExpense = new List<ExpenseLaboEntity>();

        /// <summary>
        /// A single report instance reused for every search. It is rebound to the dataset each time
        /// and disposed with the form.
        /// </summary>
        private Report.rptExpenseLabo objRptExpenseLabo = new Report.rptExpenseLabo();
        /// <summary>
        /// Typed dataset shared by all searches. ViewReport clears both of its tables before
        /// refilling them, so rows from an earlier search never carry over.
        /// </summary>
        private DataSet.dsExpenseLabo ds = new DataSet.dsExpenseLabo();

        private System.ComponentModel.IContainer components = null;

        public frmExpenseLaboReport()
        {
            InitializeComponent();
            this.FunctionID = "RP_09";
        }

        private void frmExpenseLaboReport_Load(object sender, EventArgs e)
        {
            // Both pickers start at today, so their Value is non-null and ViewReport always has
            // date strings even while the date box is unchecked. The header only prints those
            // strings when chkDate is checked.
            this.dtFromDate.Value = System.DateTime.Now;
            this.dtToDate.Value = System.DateTime.Now;

            // The supplier combo is filled first. Binding its list can raise SelectedIndexChanged
            // and narrow the material combo to one supplier's materials, and
            // LoadMaterialLaboSearch then puts back the full material list.
            LoadLaboSearch();
            LoadMaterialLaboSearch();

            // The viewer's own print and export buttons follow the same rule as bt_Print, so trial
            // or read-only users cannot get output by either route.
            if (this.isTrial || this.IsReadOnly)
            {
                this.rptViewerExpenseLabo.ShowExportButton = false;
                this.rptViewerExpenseLabo.ShowPrintButton = false;
            }
            else
            {
                this.rptViewerExpenseLabo.ShowExportButton = true;
                this.rptViewerExpenseLabo.ShowPrintButton = true;
            }
            // The first search runs with the date box unchecked and both combos on their first
            // entry, so it goes through the non-date branches of SearchingExpenseLabo.
            SearchingExpenseLabo();
        }
     
        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers can only be edited while the box is checked. The searches likewise
            // ignore the picker values unless chkDate is checked.
            if (chkDate.Checked)
            {
                dtFromDate.Enabled = true;
                dtToDate.Enabled = true;
            }
            else
            {
                dtFromDate.Enabled = false;
                dtToDate.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the supplier combo with suppliers flagged as Labo (argument 1), sorted by name,
        /// with a blank entry first. If the service returns null, the method returns without
        /// binding and the combo stays empty.
        /// </summary>
        private void LoadLaboSearch()
        {
            AbstractServiceFactory ServiceFactory = AbstractServiceFactory.getServiceFactory();
            IParamServices paramServices = ServiceFactory.CreateParamServices();
            IPermissionServices permissionServices = ServiceFactory.CreatePermissionServices();

            IList<SupplierEntity> listLaboTest = paramServices.SelectAllSupplierByIsLabo(1);
            if (listLaboTest == null)
                return;
            //Sap xep
            SupplierEntity temp = null;
            if (listLaboTest != null)
            {
                // Exchange sort in which each position i ends up with the smallest remaining name,
                // compared case-insensitively through ToUpper. Example with "beta", "Alpha",
                // "gamma": at i=0, BETA>ALPHA swaps and ALPHA<GAMMA stays; at i=1, BETA<GAMMA
                // stays, giving Alpha, beta, gamma. The number of comparisons grows with the
                // square of the count.
                for (int i = 0; i < listLaboTest.Count - 1; i++)
                {
                    for (int j = i + 1; j < listLaboTest.Count; j++)
                    {
                        if (listLaboTest[i].Supplier_Name.ToUpper().CompareTo(listLaboTest[j].Supplier_Name.ToUpper()) > 0)
                        {
                            temp = listLaboTest[i];
                            listLaboTest[i] = listLaboTest[j];
                            listLaboTest[j] = temp;
                        }
                    }
                }
            }

            // The blank first entry lets the user pick no supplier. The search code treats a
            // selected supplier whose Id is 0 as no supplier filter.
            SupplierEntity supAll = new SupplierEntity();
            supAll.Supplier_Name = "";
            listLaboTest.Insert(0, supAll);
            cboLaboSearch.DisplayMember = "Supplier_Name";
            // SelectedValue is read through the Entity value member, and the search code casts it
            // back to SupplierEntity.
            cboLaboSearch.ValueMember = "Entity";
            cboLaboSearch.DataSource = listLaboTest;
            if (listLaboTest != null)
            {
                cboLaboSearch.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the material combo with every material, sorted the same way as the suppliers. A
        /// blank entry with Id 0 goes first, and the searches read Id 0 as all materials.
        /// </summary>
        private void LoadMaterialLaboSearch()
        {
            AbstractServiceFactory ServiceFactory = AbstractServiceFactory.getServiceFactory();
            IParamServices paramServices = ServiceFactory.CreateParamServices();
            IPermissionServices permissionServices = ServiceFactory.CreatePermissionServices();

            IList<MaterialsEntity> listMaterialLabo = paramServices.SelectAllMaterials();
            if (listMaterialLabo == null)
                return;
            //Sap xep
            MaterialsEntity temp = null;
            if (listMaterialLabo != null)
            {
                // Same case-insensitive exchange sort as LoadLaboSearch, keyed on MaterialsName.
                for (int i = 0; i < listMaterialLabo.Count - 1; i++)
                {
                    for (int j = i + 1; j < listMaterialLabo.Count; j++)
                    {
                        if (listMaterialLabo[i].MaterialsName.ToUpper().CompareTo(listMaterialLabo[j].MaterialsName.ToUpper()) > 0)
                        {
                            temp = listMaterialLabo[i];
                            listMaterialLabo[i] = listMaterialLabo[j];
                            listMaterialLabo[j] = temp;
                        }
                    }
                }
            }

            MaterialsEntity supAll = new MaterialsEntity();
            supAll.MaterialsName = "";
            supAll.Id = 0;
            listMaterialLabo.Insert(0, supAll);
            cboMaterialLaboSearch.DisplayMember = "MaterialsName";
            cboMaterialLaboSearch.ValueMember = "Entity";
            cboMaterialLaboSearch.DataSource = listMaterialLabo;
            if (listMaterialLabo != null)
            {
                cboMaterialLaboSearch.SelectedIndex = 0;
            }
        }

        private void cboMaterialLaboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Narrows the material combo to the materials linked to the chosen supplier, sorted by
        /// name, with a blank entry first. If the supplier has no linked materials, the combo is
        /// unbound, so the later searches see a null material and take their entity == null paths.
        /// </summary>
        private void cboLaboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue comes through the Entity value member. A failed cast skips
                // everything and leaves the material list unchanged.
                SupplierEntity entity = cboLaboSearch.SelectedValue as SupplierEntity;
                if (entity != null)
                {
                    AbstractServiceFactory ServiceFactory = AbstractServiceFactory.getServiceFactory();
                    IParamServices paramServices = ServiceFactory.CreateParamServices();
                    IList<Supplier_MaterialsEntity> listSMLabo = paramServices.SelectSupplier_MaterialsByIdSupplier(entity.Id);
                    // A null service result returns early, which also keeps the material list as
                    // it was.
                    if (listSMLabo == null)
                        return;
                    //Sap xep
                    Supplier_MaterialsEntity temp = null;
                    if (listSMLabo != null)
                    {
                        for (int i = 0; i < listSMLabo.Count - 1; i++)
                        {
                            for (int j = i + 1; j < listSMLabo.Count; j++)
                            {
                                // The sort key is the material name reached through each link
                                // record, so the links end up ordered by material name.
                                if (listSMLabo[i].Materials.MaterialsName.ToUpper().CompareTo(listSMLabo[j].Materials.MaterialsName.ToUpper()) > 0)
                                {
                                    temp = listSMLabo[i];
                                    listSMLabo[i] = listSMLabo[j];
                                    listSMLabo[j] = temp;
                                }
                            }
                        }
                    }

                    if (listSMLabo != null)
                    {
                        if (listSMLabo.Count != 0)
                        {
                            // Link records are projected to their materials so that the combo
                            // binds to MaterialsEntity, the type the search code casts
                            // SelectedValue to.
                            IList<MaterialsEntity> listMaterialLabo = new List<MaterialsEntity>();
                            for (int i = 0; i < listSMLabo.Count; i++)
                            {
                                listMaterialLabo.Add(listSMLabo[i].Materials);
                            }

                            if (listMaterialLabo.Count != 0)
                            {
                                MaterialsEntity materialAll = new MaterialsEntity();
                                materialAll.MaterialsName = "";

                                // The blank entry at index 0 is selected after binding, so the
                                // material filter is cleared each time the supplier changes.
                                listMaterialLabo.Insert(0, materialAll);
                                cboMaterialLaboSearch.DisplayMember = "MaterialsName";
                                cboMaterialLaboSearch.ValueMember = "Entity";
                                cboMaterialLaboSearch.DataSource = listMaterialLabo;
                                cboMaterialLaboSearch.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            // Unbinding leaves no selection, so the searches that follow see a
                            // null material.
                            cboMaterialLaboSearch.DataSource = null;
                        }
                    }
                }
            }
            catch (CommonException cex)
            {
                // A CommonException is shown through the translator, and any other exception gets
                // the generic unknown-error text. Both are shown in the same error dialog.
                ExMessageBox.Show(ExceptionTranslator.Translate(cex), "Thông báo",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo",
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            // The Search button always runs the combined search, not the single-filter helpers
            // below.
            SearchingExpenseLabo();          
        }

        /// <summary>
        /// Material-only search. Id 0 means all materials, with or without the date range, and an
        /// Id of -1 skips the query. The report is redrawn only when listExpense is non-null. When
        /// the combo has no selection, listExpense keeps its earlier value.
        /// </summary>
        private void SearchingForMaterialLabo()
        {
            AbstractServiceFactory ServiceFactory = AbstractServiceFactory.getServiceFactory();
            IParamServices paramServices = ServiceFactory.CreateParamServices();
            IPermissionServices permissionServices = ServiceFactory.CreatePermissionServices();

            MaterialsEntity entity = cboMaterialLaboSearch.SelectedValue as MaterialsEntity;
            if (entity != null)
            {
                listExpense = null;
                if (entity.Id != -1)
                {
                    if (chkDate.Checked)
                    {
                        // Both pickers must hold a value. If either is empty while the box is
                        // checked, listExpense stays null and the report is not redrawn.
                        if (dtFromDate.Value != null && dtToDate.Value != null)
                        {
                            if (entity.Id != 0)
                            {
                                listExpense = paramServices.SelectAllExpenseLabo_ByIdDateTimeMaterialLabo(entity.Id, dtFromDate.Value.Value, dtToDate.Value.Value);
                            }
                            else
                            {
                                listExpense = paramServices.SelectAllExpenseLaboByDateTime(dtFromDate.Value.Value, dtToDate.Value.Value);
                            }
                        }
                    }
                    else
                    {
                        if (entity.Id != 0)
                        {
                            listExpense = paramServices.SelectAllExpenseLabo_ByIdMaterialLabo(entity.Id);
                        }
                        else
                        {
                            listExpense = paramServices.SelectAllExpenseLaboEntity();
                        }
                    }
                }
            }
            if (listExpense != null)
            {
                ViewReport(listExpense);
            }
        }

        /// <summary>
        /// Supplier-only search. Id 0 queries all expenses (over the date range when chkDate is
        /// checked), and any other Id filters by that supplier. Errors are reported the same way as
        /// in the other searches.
        /// </summary>
        private void SearchingForLabo()
        {
            try
            {
                AbstractServiceFactory ServiceFactory = AbstractServiceFactory.getServiceFactory();
                IParamServices paramServices = ServiceFactory.CreateParamServices();
                IPermissionServices permissionServices = ServiceFactory.CreatePermissionServices();

                SupplierEntity entity = cboLaboSearch.SelectedValue as SupplierEntity;
                listExpense = null;
                if (chkDate.Checked)
                {
                    if (dtFromDate.Value != null && dtToDate.Value != null)
                    {
                        if (entity != null)
                        {
                            if (entity.Id != 0)
                            {
                                listExpense = paramServices.SelectAllExpenseLabo_ByIdDateTimeLabo(entity.Id, dtFromDate.Value.Value, dtToDate.Value.Value);
                            }
                            else
                            {
                                listExpense = paramServices.SelectAllExpenseLaboByDateTime(dtFromDate.Value.Value, dtToDate.Value.Value);
                            }
                        }
                    }
                }
                else
                {
                    if (entity != null)
                    {
                        if (entity.Id == 0)
                        {
                            listExpense = paramServices.SelectAllExpenseLaboEntity();
                        }
                        else
                        {
                            listExpense = paramServices.SelectAllExpenseLabo_ByIdLabo(entity.Id);
                        }
                    }
                }
                if (listExpense != null)
                {
                    ViewReport(listExpense);
                }
                
            }
            catch (CommonException cex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(cex), "Thông báo",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates a new parameter service from the factory on each call. The patient and sample
        /// searches call this instead of holding a local service.
        /// </summary>
        private IParamServices ParamServices()
        {
            AbstractServiceFactory ServiceFactory = AbstractServiceFactory.getServiceFactory();
            IParamServices paramServices = ServiceFactory.CreateParamServices();
            return paramServices;
        }

        /// <summary>
        /// Main search used by Load and bt_Search. It combines the supplier combo, the material
        /// combo and the date range. When neither combo filters and the date box is unchecked, it
        /// falls back to the sample code, patient ID and patient name boxes, in that order.
        /// </summary>
        private void SearchingExpenseLabo()
        {
            try
            {
                listExpense = null;
                AbstractServiceFactory ServiceFactory = AbstractServiceFactory.getServiceFactory();
                IParamServices paramServices = ServiceFactory.CreateParamServices();
                IPermissionServices permissionServices = ServiceFactory.CreatePermissionServices();

                MaterialsEntity entity = cboMaterialLaboSearch.SelectedValue as MaterialsEntity;
                SupplierEntity entityLabo = cboLaboSearch.SelectedValue as SupplierEntity;

                // Starting from an empty list means a combination that matches no branch still
                // draws the report, with a single blank row.
                listExpense = new List<ExpenseLaboEntity>();

                if (chkDate.Checked)
                {
                    // The date branches are tried in order. The first needs a real supplier and a
                    // selected material. For example, supplier 5 with material 7 queries both, and
                    // supplier 5 with material 0 queries supplier 5 over the dates.
                    if (dtFromDate.Value != null && dtToDate.Value != null && entityLabo.Id != 0 && entity != null)
                    {
                        if (entity.Id != 0)
                        {
                            listExpense = paramServices.SelectAllExpenseLabo_ByDateTimeIdLaboIdMaterial(entityLabo.Id, entity.Id, dtFromDate.Value.Value, dtToDate.Value.Value);
                        }
                        else
                        {
                            listExpense = paramServices.SelectAllExpenseLabo_ByIdDateTimeLabo(entityLabo.Id, dtFromDate.Value.Value, dtToDate.Value.Value);
                        }
                    }

                    else if (dtFromDate.Value != null && dtToDate.Value != null && entity != null)
                    {
                        // Reached with a material selected after the first branch failed, for
                        // example when the supplier Id is 0. Material Id 0 gives every expense in
                        // the range, and material 7 gives that material's expenses in the range.
                        if (entity.Id == 0)
                        {
                            listExpense = paramServices.SelectAllExpenseLaboByDateTime(dtFromDate.Value.Value, dtToDate.Value.Value);
                        }
                        else
                        {
                            listExpense = paramServices.SelectAllExpenseLabo_ByIdDateTimeMaterialLabo(entity.Id, dtFromDate.Value.Value, dtToDate.Value.Value);
                        }
                    }

                    else if (dtFromDate.Value != null && dtToDate.Value != null && entityLabo.Id == 0)
                    {
                        // Supplier Id 0 with no material selected gives every expense in the date
                        // range.
                        listExpense = paramServices.SelectAllExpenseLaboByDateTime(dtFromDate.Value.Value, dtToDate.Value.Value);
                    }

                    else if(!dtFromDate.Value.HasValue || !dtToDate.Value.HasValue)
                    {
                        // If a date is missing, the range is dropped and the same supplier and
                        // material choices run without it.
                        if (entityLabo.Id == 0 && entity != null)
                        {
                            if (entity.Id != 0)
                            {
                                listExpense = paramServices.SelectAllExpenseLabo_ByIdMaterialLabo(entity.Id);
                            }
                            else
                            {
                                listExpense = paramServices.SelectAllExpenseLaboEntity();
                            }
                        }
                        else if (entityLabo.Id != 0 && entity != null)
                        {
                            if (entity.Id != 0)
                            {
                                listExpense = paramServices.SelectAllExpenseLabo_ByIdLaboAndIdMaterial(entityLabo.Id, entity.Id);
                            }
                            else
                            {
                                listExpense = paramServices.SelectAllExpenseLabo_ByIdLabo(entityLabo.Id);
                            }
                        }
                    }

                }
                else
                {
                    // Non-date search. The text boxes are read only when neither combo filters.
                    // Only the first non-empty box counts, so a sample code wins over a patient
                    // ID, which wins over a name.
                    if (entityLabo.Id == 0 && (entity == null || entity.Id == 0))
                    {
                        if (txtMaMau.Text != "")
                        {
                            listExpense = ParamServices().SelectAllExpenseLabo_ByExpenseCode(txtMaMau.Text);
                        }
                        else
                        {
                            if (txtMaBenhNhan.Text != "")
                            {
                                // The patient ID box is an integer-only NumEdit limited to 8
                                // characters, so a value such as 12345678 fits in an int. A
                                // conversion error falls through to the catch blocks below.
                                listExpense = ParamServices().SelectAllExpenseLabo_ByPatientID(Convert.ToInt32(txtMaBenhNhan.Text));
                            }
                            else
                            {
                                if (txtHoTenBenhNhan.Text != "")
                                {
                                    listExpense = ParamServices().SelectAllExpenseLabo_ByPatientName(txtHoTenBenhNhan.Text);
                                }
                                else
                                {
                                    // With all three boxes empty, every expense is listed.
                                    listExpense = paramServices.SelectAllExpenseLaboEntity();
                                }
                            }
                        }
                    }
                    else if (entityLabo.Id != 0 && entity != null)
                    {
                        if (entity.Id != 0)
                        {
                            listExpense = paramServices.SelectAllExpenseLabo_ByIdLaboAndIdMaterial(entityLabo.Id, entity.Id);
                        }
                        else
                        {
                            listExpense = paramServices.SelectAllExpenseLabo_ByIdLabo(entityLabo.Id);
                        }
                    }
                    else if(entityLabo.Id == 0 && entity != null)
                    {
                        // Supplier Id 0 with material Id 0 was already handled by the first
                        // branch, so only a real material reaches this query.
                        if (entity.Id != 0)
                        {
                            listExpense = paramServices.SelectAllExpenseLabo_ByIdMaterialLabo(entity.Id);
                        }
                    }
                    else if (entityLabo.Id != 0 && entity == null)
                    {
                        // Supplier chosen but the material combo unbound, which happens when the
                        // supplier has no linked materials.
                        listExpense = paramServices.SelectAllExpenseLabo_ByIdLabo(entityLabo.Id);
                    }
                }
                // Always called, using the empty list when no query matched.
                ViewReport(listExpense);
            }
            catch (CommonException cex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(cex), "Thông báo",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            // Trial is checked before read-only, so a trial user sees the trial message regardless
            // of permissions. Printing uses whatever report the viewer currently holds.
            if (this.isTrial)
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in !", "Thông báo.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (this.IsReadOnly)
                {
                    MessageBox.Show("Bạn không có quyền In báo cáo !", "Thông báo.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.rptViewerExpenseLabo.PrintReport();
                }
            }          
        }

        /// <summary>
        /// Rebuilds the shared dataset from the list and binds it to the report. It writes one
        /// header row with clinic details, today's date and the optional range, then one row per
        /// expense that also carries the grand total. Failures are shown as messages.
        /// </summary>
        private void ViewReport(IList<ExpenseLaboEntity> listExpense)
        {
            try
            {
                AbstractServiceFactory ServiceFactory = AbstractServiceFactory.getServiceFactory();
                IBusinessServices businessServices = ServiceFactory.CreateBusinessServices();

                string fromDateString = "";
                string toDateString = "";
                // Range strings are built whenever both pickers hold values. The header uses them
                // only when chkDate is checked.
                if (this.dtFromDate.Value != null && this.dtToDate.Value != null)
                {
                    fromDateString = FunctionCommon.DateTimeToString(this.dtFromDate.Value.Value);
                    toDateString = FunctionCommon.DateTimeToString(this.dtToDate.Value.Value);
                }

                string day = "";
                string month = "";
                string year = "";
                // The day is zero-padded to two digits, so 5 becomes "05".
                day = DateTime.Now.Day.ToString();
                if (day.Trim().Length == 1)
                {
                    day = "0" + day;
                }
                month = DateTime.Now.Month.ToString();
                if (month.Trim().Length == 1)
                {
                    if (DateTime.Now.Year <= 2550)
                    {
                        //Nam Duong - Lich
                    }
                    else
                    {
                        month = "0" + month;
                    }
                }
                year = DateTime.Now.Year.ToString();

                // The logo is saved as BMP into the stream. With no logo, the stream stays empty
                // and the header gets an empty buffer.
                Image img = envirment.ClinicInfo.Logo;
                MemoryStream ms = new MemoryStream();
                if (img != null)
                {
                    img.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                // The header table is cleared first so it holds exactly one row.
                ds.tbHeader.Clear();
                // The range columns stay blank unless the date box is checked and both dates are
                // set.
                if (chkDate.Checked && this.dtFromDate.Value != null && this.dtToDate.Value != null)
                {

                    ds.tbHeader.AddtbHeaderRow(ms.GetBuffer(),
                        envirment.ClinicInfo.Address.ToString(), envirment.ClinicInfo.PhoneNumber.ToString(),
                        envirment.ClinicInfo.Fax.ToString(), envirment.ClinicInfo.Email.ToString(),
                        envirment.ClinicInfo.WebSite.ToString(), envirment.ClinicInfo.ClinicName.ToString(),
                        day, month, year,
                        fromDateString,
                        toDateString);
                }
                else
                {
                    ds.tbHeader.AddtbHeaderRow(ms.GetBuffer(),
                        envirment.ClinicInfo.Address.ToString(), envirment.ClinicInfo.PhoneNumber.ToString(),
                        envirment.ClinicInfo.Fax.ToString(), envirment.ClinicInfo.Email.ToString(),
                        envirment.ClinicInfo.WebSite.ToString(), envirment.ClinicInfo.ClinicName.ToString(),
                        day, month, year,
                        "", "");
                }

                // Grand total of Amount across the list; for example, amounts 100 and 250 give
                // 350. It is formatted once and repeated in every detail row.
                decimal amountTotal = 0;
                if (listExpense != null)
                {
                    for (int i = 0; i < listExpense.Count; i++)
                    {
                        amountTotal += listExpense[i].Amount;
                    }
                }

                string amountTotalString = "0";
                // The formatted total comes back through the ref argument, which starts as "0".
                FunctionCommon.ModifyNumber(amountTotal.ToString(), ref amountTotalString);

                // Detail rows are numbered from 1 in list order, with dates as dd-MM-yyyy.
                // Material and supplier names are read through each expense's linked entities.
                ds.tb_ExpenseLabo.Clear();
                if (listExpense != null)
                {
                    if (listExpense.Count != 0)
                    {
                        for (int i = 0; i < listExpense.Count; i++)
                        {
                            string amountString = "0";
                            FunctionCommon.ModifyNumber(listExpense[i].Amount.ToString(), ref amountString);

                            string priceString = "0";
                            FunctionCommon.ModifyNumber(listExpense[i].Price.ToString(), ref priceString);

                            ds.tb_ExpenseLabo.Addtb_ExpenseLaboRow((i + 1).ToString(),
                                                    listExpense[i].MaterialEntity.MaterialsName,
                                                    listExpense[i].SupplierEntity.Supplier_Name,
                                                    listExpense[i].Expense_Date.ToString("dd-MM-yyyy"),
                                                    listExpense[i].Quantity.ToString(),
                                                    priceString, amountString, amountTotalString.ToString());
                        }
                    }
                    else
                    {
                        // An empty list still gets one blank row, so the report always has a
                        // detail row to render.
                        ds.tb_ExpenseLabo.Addtb_ExpenseLaboRow("", "", "", "", "", "", "", "");
                    }
                }
                else
                {
                    // A null list is handled the same way as an empty one.
                    ds.tb_ExpenseLabo.Addtb_ExpenseLaboRow("", "", "", "", "", "", "", "");
                }

                // The data source is set again on the reused report before it is assigned to the
                // viewer, so the viewer shows the refreshed rows.
                objRptExpenseLabo.SetDataSource(ds);
                rptViewerExpenseLabo.ReportSource = objRptExpenseLabo;
            }
            catch (CommonException cex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(cex), "Thông báo",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMaMau_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the sample code box searches by that code alone, ignoring the combos and
            // the dates.
            if (e.KeyCode == Keys.Enter)
            {
                TimKiem(TimKiemTheoMaMau);
            }
        }

        private void txtMaBenhNhan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TimKiem(TimKiemTheoMaBenhNhan);
            }
        }

        private void txtHoTenBenhNhan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TimKiem(TimKiemTheoHoTenBenhNhan);
            }
        }

        // Tìm kiếm khi nhấn Enter, báo lỗi như các tìm kiếm khác
        private void TimKiem(Action timKiem)
        {
            // Runs the given search inside the same error dialogs as the other searches, so the
            // Enter handlers need no try/catch of their own.
            try
            {
                timKiem();
            }
            catch (CommonException cex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(cex), "Thông báo",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TimKiemTheoMaMau()
        {
            // The code is passed exactly as typed, even when empty. A null result leaves the
            // current report unchanged.
            IList<ExpenseLaboEntity> ie_Expense = ParamServices().SelectAllExpenseLabo_ByExpenseCode(txtMaMau.Text);
            if (ie_Expense != null)
            {
                ViewReport(ie_Expense);
            }
        }

        private void TimKiemTheoMaBenhNhan()
        {
            // An empty ID returns early, since Convert.ToInt32 cannot parse an empty string.
            if (txtMaBenhNhan.Text == "")
                return;
            IList<ExpenseLaboEntity> ie_Expense = ParamServices().SelectAllExpenseLabo_ByPatientID(Convert.ToInt32(txtMaBenhNhan.Text));
            if (ie_Expense != null)
            {
                ViewReport(ie_Expense);
            }
        }

        private void TimKiemTheoHoTenBenhNhan()
        {
            // The name is passed as typed. A null result leaves the report as it was.
            IList<ExpenseLaboEntity> ie_Expense = ParamServices().SelectAllExpenseLabo_ByPatientName(txtHoTenBenhNhan.Text);
            if (ie_Expense != null)
            {
                ViewReport(ie_Expense);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components and the reused report object are disposed only when disposing is
            // true, and then the base dialog does its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                objRptExpenseLabo.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the date pickers start disabled with null values and the date box
        /// starts unchecked, matching chkDate_CheckedChanged. The button, combo, key-press and Load
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpenseLaboReport));
            this.rptViewerExpenseLabo = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMaMau = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMaBenhNhan = new CtrlLib.NumEdit();
            this.txtHoTenBenhNhan = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cboLaboSearch = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboMaterialLaboSearch = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbCheckDate = new System.Windows.Forms.GroupBox();
            this.dtToDate = new ExControls.ExDateTimePicker();
            this.dtFromDate = new ExControls.ExDateTimePicker();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.bt_Search = new System.Windows.Forms.Button();
            this.bt_Print = new System.Windows.Forms.Button();
            this.bt_Close = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.gbCheckDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // rptViewerExpenseLabo
            // 
            this.rptViewerExpenseLabo.ActiveViewIndex = -1;
            this.rptViewerExpenseLabo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rptViewerExpenseLabo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rptViewerExpenseLabo.DisplayGroupTree = false;
            this.rptViewerExpenseLabo.Location = new System.Drawing.Point(0, 94);
            this.rptViewerExpenseLabo.Name = "rptViewerExpenseLabo";
            this.rptViewerExpenseLabo.SelectionFormula = "";
            this.rptViewerExpenseLabo.ShowPrintButton = false;
            this.rptViewerExpenseLabo.Size = new System.Drawing.Size(1028, 511);
            this.rptViewerExpenseLabo.TabIndex = 2;
            this.rptViewerExpenseLabo.ViewTimeSelectionFormula = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMaMau);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtMaBenhNhan);
            this.groupBox1.Controls.Add(this.txtHoTenBenhNhan);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboLaboSearch);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboMaterialLaboSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.gbCheckDate);
            this.groupBox1.Controls.Add(this.bt_Search);
            this.groupBox1.Location = new System.Drawing.Point(5, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(820, 81);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tìm kiếm";
            // 
            // txtMaMau
            // 
            this.txtMaMau.Location = new System.Drawing.Point(100, 54);
            this.txtMaMau.Name = "txtMaMau";
            this.txtMaMau.Size = new System.Drawing.Size(99, 20);
            this.txtMaMau.TabIndex = 30;
            this.txtMaMau.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMaMau_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(49, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 31;
            this.label9.Text = "Mã mẫu";
            // 
            // txtMaBenhNhan
            // 
            this.txtMaBenhNhan.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtMaBenhNhan.Location = new System.Drawing.Point(295, 55);
            this.txtMaBenhNhan.Max = 2147483647D;
            this.txtMaBenhNhan.MaxLength = 8;
            this.txtMaBenhNhan.MaxOfValue = 3.402823E+38F;
            this.txtMaBenhNhan.Min = 0D;
            this.txtMaBenhNhan.MinOfValue = 0F;
            this.txtMaBenhNhan.Name = "txtMaBenhNhan";
            this.txtMaBenhNhan.Size = new System.Drawing.Size(84, 20);
            this.txtMaBenhNhan.TabIndex = 10;
            this.txtMaBenhNhan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMaBenhNhan_KeyDown);
            // 
            // txtHoTenBenhNhan
            // 
            this.txtHoTenBenhNhan.Location = new System.Drawing.Point(439, 56);
            this.txtHoTenBenhNhan.Name = "txtHoTenBenhNhan";
            this.txtHoTenBenhNhan.Size = new System.Drawing.Size(281, 20);
            this.txtHoTenBenhNhan.TabIndex = 11;
            this.txtHoTenBenhNhan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHoTenBenhNhan_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "Tên nhà cung cấp";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(383, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Họ và tên";
            // 
            // cboLaboSearch
            // 
            this.cboLaboSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLaboSearch.FormattingEnabled = true;
            this.cboLaboSearch.Location = new System.Drawing.Point(100, 22);
            this.cboLaboSearch.Name = "cboLaboSearch";
            this.cboLaboSearch.Size = new System.Drawing.Size(154, 21);
            this.cboLaboSearch.TabIndex = 28;
            this.cboLaboSearch.SelectedIndexChanged += new System.EventHandler(this.cboLaboSearch_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(213, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Mã bệnh nhân";
            // 
            // cboMaterialLaboSearch
            // 
            this.cboMaterialLaboSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaterialLaboSearch.FormattingEnabled = true;
            this.cboMaterialLaboSearch.Location = new System.Drawing.Point(295, 22);
            this.cboMaterialLaboSearch.Name = "cboMaterialLaboSearch";
            this.cboMaterialLaboSearch.Size = new System.Drawing.Size(132, 21);
            this.cboMaterialLaboSearch.TabIndex = 9;
            this.cboMaterialLaboSearch.SelectedIndexChanged += new System.EventHandler(this.cboMaterialLaboSearch_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Vật liệu";
            // 
            // gbCheckDate
            // 
            this.gbCheckDate.Controls.Add(this.dtToDate);
            this.gbCheckDate.Controls.Add(this.dtFromDate);
            this.gbCheckDate.Controls.Add(this.chkDate);
            this.gbCheckDate.Controls.Add(this.label13);
            this.gbCheckDate.Location = new System.Drawing.Point(433, 9);
            this.gbCheckDate.Name = "gbCheckDate";
            this.gbCheckDate.Size = new System.Drawing.Size(285, 43);
            this.gbCheckDate.TabIndex = 1;
            this.gbCheckDate.TabStop = false;
            this.gbCheckDate.Text = "Tìm theo ngày";
            // 
            // dtToDate
            // 
            this.dtToDate.Enabled = false;
            this.dtToDate.Location = new System.Drawing.Point(181, 16);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(92, 20);
            this.dtToDate.TabIndex = 2;
            this.dtToDate.Value = null;
            // 
            // dtFromDate
            // 
            this.dtFromDate.Enabled = false;
            this.dtFromDate.Location = new System.Drawing.Point(51, 15);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(92, 20);
            this.dtFromDate.TabIndex = 1;
            this.dtFromDate.Value = null;
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(6, 18);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(39, 17);
            this.chkDate.TabIndex = 0;
            this.chkDate.Text = "Từ";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(149, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "đến";
            // 
            // bt_Search
            // 
            this.bt_Search.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Search.Location = new System.Drawing.Point(724, 23);
            this.bt_Search.Name = "bt_Search";
            this.bt_Search.Size = new System.Drawing.Size(88, 23);
            this.bt_Search.TabIndex = 2;
            this.bt_Search.Text = "&Tìm kiếm";
            this.bt_Search.UseVisualStyleBackColor = true;
            this.bt_Search.Click += new System.EventHandler(this.bt_Search_Click);
            // 
            // bt_Print
            // 
            this.bt_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Print.Image = global::ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Print.Location = new System.Drawing.Point(861, 29);
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new System.Drawing.Size(75, 23);
            this.bt_Print.TabIndex = 8;
            this.bt_Print.Text = "In";
            this.bt_Print.UseVisualStyleBackColor = true;
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // bt_Close
            // 
            this.bt_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Close.Image = global::ReportManager.Properties.Resources.Close_16x16;
            this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new System.Drawing.Point(942, 29);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 9;
            this.bt_Close.Text = "Đóng";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // frmExpenseLaboReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 604);
            this.Controls.Add(this.bt_Print);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rptViewerExpenseLabo);
            this.Controls.Add(this.bt_Close);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmExpenseLaboReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Báo cáo chi vật liệu Labo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmExpenseLaboReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbCheckDate.ResumeLayout(false);
            this.gbCheckDate.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
