/*
 * Builds a printable patient list report from the filter panel at the top of the form. On load and
 * on each search, every patient is fetched from the business service and filtered in memory by
 * validPatient against the name, insurance number, profession, insurance branch, age range and
 * birth date controls. SearchData puts one date-created row, one clinic row and one numbered row
 * per surviving patient into a typed dataset, then binds it to a Crystal report shown in the
 * viewer. The filter combo boxes must be filled before the first search, because validPatient
 * reads their selections directly. Printing and exporting are blocked in trial mode or when the
 * dialog is read-only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using CtrlLib;
using CommonVariables;
using System.Drawing.Imaging;
using ISevicesLib;
using ISevicesLib.Factories;
using Communication.Supports;
using Communication.Commons.Defines;
using SupportLibrary.Forms;
using Translator;
using AppcationExceptions;
using Entities;

namespace ReportManager.Functions.Forms.PatientListReport
{
    /// <summary>
    /// Relies on the base dialog for FunctionID and IsReadOnly; IsReadOnly decides whether the
    /// viewer's print and export buttons are offered.
    /// </summary>
    public class PatientPrint : BaseDialog
    {
        /// <summary>
        /// Shows the current report; SearchData replaces its ReportSource on every search.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer PatientViewer;
        private System.Windows.Forms.Button bt_Print;
        private System.Windows.Forms.Button bt_Close;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The upper age bound; integer-only input capped at 200, and a blank field means no upper
        /// bound.
        /// </summary>
        private CtrlLib.NumEdit txt_oldTo;
        private CtrlLib.NumEdit txt_oldfrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_patientName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bt_search;
        /// <summary>
        /// Index 0 holds an empty string rather than a ProfessionEntity, so that choice disables
        /// the profession filter.
        /// </summary>
        private ExControls.ExComboBox cbb_profession;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// As with professions, the leading empty string means no insurance branch filter.
        /// </summary>
        private ExControls.ExComboBox cboInsuranceBranch;
        private WindowsControlLibrary1.ControlNumberEdit txtNumberInsurance;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbb_Hothuthat;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// A null Value means no birth date filter; the designer starts it at null.
        /// </summary>
        private ExControls.ExDateTimePicker dtBirthdayOfPatient;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PatientViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.bt_Print = new System.Windows.Forms.Button();
            this.bt_Close = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtBirthdayOfPatient = new ExControls.ExDateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumberInsurance = new WindowsControlLibrary1.ControlNumberEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.cbb_Hothuthat = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboInsuranceBranch = new ExControls.ExComboBox();
            this.cbb_profession = new ExControls.ExComboBox();
            this.txt_oldTo = new CtrlLib.NumEdit();
            this.txt_oldfrom = new CtrlLib.NumEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_patientName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_search = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PatientViewer
            // 
            this.PatientViewer.ActiveViewIndex = -1;
            this.PatientViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientViewer.DisplayGroupTree = false;
            this.PatientViewer.Location = new System.Drawing.Point(0, 85);
            this.PatientViewer.Name = "PatientViewer";
            this.PatientViewer.SelectionFormula = "";
            this.PatientViewer.ShowCloseButton = false;
            this.PatientViewer.ShowGroupTreeButton = false;
            this.PatientViewer.ShowPrintButton = false;
            this.PatientViewer.Size = new System.Drawing.Size(1029, 600);
            this.PatientViewer.TabIndex = 1;
            this.PatientViewer.ViewTimeSelectionFormula = "";
            // 
            // bt_Print
            // 
            this.bt_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Print.Image = global::ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Print.Location = new System.Drawing.Point(860, 49);
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new System.Drawing.Size(75, 23);
            this.bt_Print.TabIndex = 2;
            this.bt_Print.Text = "In";
            this.bt_Print.UseVisualStyleBackColor = true;
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // bt_Close
            // 
            this.bt_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Close.Image = global::ReportManager.Properties.Resources.Close_16x16;
            this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new System.Drawing.Point(941, 49);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 3;
            this.bt_Close.Text = "Đóng";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtBirthdayOfPatient);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtNumberInsurance);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cbb_Hothuthat);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboInsuranceBranch);
            this.groupBox1.Controls.Add(this.cbb_profession);
            this.groupBox1.Controls.Add(this.txt_oldTo);
            this.groupBox1.Controls.Add(this.txt_oldfrom);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_patientName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.bt_search);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(842, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tìm kiếm";
            // 
            // dtBirthdayOfPatient
            // 
            this.dtBirthdayOfPatient.Location = new System.Drawing.Point(535, 15);
            this.dtBirthdayOfPatient.Name = "dtBirthdayOfPatient";
            this.dtBirthdayOfPatient.Size = new System.Drawing.Size(103, 20);
            this.dtBirthdayOfPatient.TabIndex = 28;
            this.dtBirthdayOfPatient.Value = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(464, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Ngày sinh";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(710, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Họ thủ thuật";
            this.label2.Visible = false;
            // 
            // txtNumberInsurance
            // 
            this.txtNumberInsurance.AutoSize = true;
            this.txtNumberInsurance.Location = new System.Drawing.Point(78, 42);
            this.txtNumberInsurance.MaxLength = 15;
            this.txtNumberInsurance.Name = "txtNumberInsurance";
            this.txtNumberInsurance.ReadOnly = false;
            this.txtNumberInsurance.Size = new System.Drawing.Size(110, 21);
            this.txtNumberInsurance.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Số bảo hiểm";
            // 
            // cbb_Hothuthat
            // 
            this.cbb_Hothuthat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Hothuthat.DropDownWidth = 230;
            this.cbb_Hothuthat.FormattingEnabled = true;
            this.cbb_Hothuthat.Location = new System.Drawing.Point(782, 12);
            this.cbb_Hothuthat.Name = "cbb_Hothuthat";
            this.cbb_Hothuthat.Size = new System.Drawing.Size(54, 21);
            this.cbb_Hothuthat.TabIndex = 23;
            this.cbb_Hothuthat.Visible = false;
            this.cbb_Hothuthat.SelectedIndexChanged += new System.EventHandler(this.cbb_Hothuthat_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(194, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Hãng bảo hiểm";
            // 
            // cboInsuranceBranch
            // 
            this.cboInsuranceBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInsuranceBranch.FormattingEnabled = true;
            this.cboInsuranceBranch.Location = new System.Drawing.Point(279, 43);
            this.cboInsuranceBranch.Name = "cboInsuranceBranch";
            this.cboInsuranceBranch.ReadOnly = false;
            this.cboInsuranceBranch.Size = new System.Drawing.Size(173, 21);
            this.cboInsuranceBranch.TabIndex = 17;
            this.cboInsuranceBranch.SelectedIndexChanged += new System.EventHandler(this.cboInsuranceBranch_SelectedIndexChanged);
            // 
            // cbb_profession
            // 
            this.cbb_profession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_profession.FormattingEnabled = true;
            this.cbb_profession.Location = new System.Drawing.Point(279, 14);
            this.cbb_profession.Name = "cbb_profession";
            this.cbb_profession.ReadOnly = false;
            this.cbb_profession.Size = new System.Drawing.Size(173, 21);
            this.cbb_profession.TabIndex = 1;
            this.cbb_profession.SelectedIndexChanged += new System.EventHandler(this.cbb_profession_SelectedIndexChanged);
            // 
            // txt_oldTo
            // 
            this.txt_oldTo.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txt_oldTo.Location = new System.Drawing.Point(606, 43);
            this.txt_oldTo.Max = 200D;
            this.txt_oldTo.MaxOfValue = 3.402823E+38F;
            this.txt_oldTo.Min = 0D;
            this.txt_oldTo.MinOfValue = -3.402823E+38F;
            this.txt_oldTo.Name = "txt_oldTo";
            this.txt_oldTo.Size = new System.Drawing.Size(32, 20);
            this.txt_oldTo.TabIndex = 3;
            // 
            // txt_oldfrom
            // 
            this.txt_oldfrom.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txt_oldfrom.Location = new System.Drawing.Point(535, 44);
            this.txt_oldfrom.Max = 200D;
            this.txt_oldfrom.MaxOfValue = 3.402823E+38F;
            this.txt_oldfrom.Min = 0D;
            this.txt_oldfrom.MinOfValue = -3.402823E+38F;
            this.txt_oldfrom.Name = "txt_oldfrom";
            this.txt_oldfrom.Size = new System.Drawing.Size(30, 20);
            this.txt_oldfrom.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(573, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Đến";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(194, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Nghề nghiệp";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(465, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Độ tuổi từ";
            // 
            // txt_patientName
            // 
            this.txt_patientName.Location = new System.Drawing.Point(44, 13);
            this.txt_patientName.Name = "txt_patientName";
            this.txt_patientName.Size = new System.Drawing.Size(144, 20);
            this.txt_patientName.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Họ tên ";
            // 
            // bt_search
            // 
            this.bt_search.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_search.Location = new System.Drawing.Point(743, 40);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(75, 23);
            this.bt_search.TabIndex = 4;
            this.bt_search.Text = "Tìm";
            this.bt_search.UseVisualStyleBackColor = true;
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // PatientPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 684);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_Print);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.PatientViewer);
            this.Name = "PatientPrint";
            this.Text = "Danh sách bệnh nhân";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PatientPrint_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
       
        /// <summary>
        /// Taken once when the form is created; its ClinicInfo supplies the logo and header fields
        /// for each search.
        /// </summary>
        EnvironmentVars envirment = EnvironmentVars.getEnvironmentVars();
        /// <summary>
        /// Read once at construction, so a change in trial state is not seen by an open form.
        /// </summary>
        bool isTrial = EnvironmentVars.getIsTrial();
        /// <summary>
        /// Replaced with a fresh service result on every search; validPatient fills in lazily
        /// loaded references on these entities.
        /// </summary>
        IList<PatientEntity> pa_list = new List<PatientEntity>();

        public PatientPrint()
        {
            InitializeComponent();
            FunctionID = "RP_02";
        }

        private void PatientPrint_Load(object sender, EventArgs e)
        {
            // The combo boxes are filled before SearchData because validPatient reads their
            // SelectedItem, and an unfilled combo would skip those filters.
            LoadProfessionalData();
            LoadInsuranceBranch();
            SearchData();
            // The designer hides the print button; this turns print and export back on only for
            // full, non-read-only users.
            if (isTrial || this.IsReadOnly)
            {
                this.PatientViewer.ShowExportButton = false;
                this.PatientViewer.ShowPrintButton = false;
            }
            else
            {
                this.PatientViewer.ShowExportButton = true;
                this.PatientViewer.ShowPrintButton = true;
            }
        }

        private void LoadProfessionalData()
        {
            cbb_profession.Items.Clear();
            // A blank first entry lets index 0 stand for no filter.
            cbb_profession.Items.Add("");
            IList<ProfessionEntity> professionEntityList;
            ISevicesLib.IParamServices paramServices;

            paramServices = ISevicesLib.Factories.AbstractServiceFactory.getServiceFactory().CreateParamServices();

            professionEntityList = paramServices.SelectAllProfession();

            if (professionEntityList != null)
            {
                for (int i = 0; i < professionEntityList.Count; i++)
                {
                    cbb_profession.Items.Add(professionEntityList[i]);
                }
            }
            cbb_profession.SelectedIndex = 0;
            cbb_profession.sortItems(false);
        }

        private void SearchData()
        {
            // -1 marks a missing bound. For example, a blank "from" and 40 in "to" give old_min -1
            // and old_max 40, so only the upper limit is applied.
            int old_min = -1;
            if (txt_oldfrom.Text.Trim() != "")
            {
                // Text that does not parse, or parses negative, stops the search with a message,
                // and the previously displayed report stays in the viewer.
                if (!(int.TryParse(txt_oldfrom.Text.Trim(), out old_min) && old_min >= 0))
                {
                    ExMessageBox.Show("Hãy nhập lại giá trị tìm kiếm tuổi bệnh nhân.\n Tuổi bệnh nhân là kiểu số nguyên không âm");
                    return;
                }
            }

            int old_max = -1;
            if (txt_oldTo.Text.Trim() != "")
            {
                if (!(int.TryParse(txt_oldTo.Text.Trim(), out old_max) && old_max >= 0))
                {
                    ExMessageBox.Show("Hãy nhập lại giá trị tìm kiếm tuổi bệnh nhân.\n Tuổi bệnh nhân là kiểu số nguyên không âm");
                    return;
                }
            }
            // The range check applies only when both bounds are given; 50 to 30 is rejected, while
            // 30 to 30 is allowed.
            if (old_min >= 0 && old_max >= 0 && old_min > old_max)
            {
                MessageBox.Show("'Từ tuổi' phải nhỏ hơn 'Đến tuổi'", "Thông báo", MessageBoxButtons.OK,
                   MessageBoxIcon.Warning);
                return;
            }

            ISevicesLib.Factories.AbstractServiceFactory asf = ISevicesLib.Factories.AbstractServiceFactory.getServiceFactory();
            ISevicesLib.IBusinessServices PatientService = asf.CreateBusinessServices();
            // Every patient is loaded and filtering happens client-side in validPatient, so the
            // cost grows with the whole patient table.
            pa_list = PatientService.SelectAllPatientNoPicture();
            PatientDataSet patientdataset = new PatientDataSet();
            PatientCrystalReport patientcrystalReport = new PatientCrystalReport();
            string day = "";
            string month = "";
            string year = "";

            // Pads single-digit values to two digits, so day 5 becomes "05"; the year is left
            // unpadded.
            day = DateTime.Now.Day.ToString();
            if (day.Trim().Length == 1)
            {
                day = "0" + day;
            }

            month = DateTime.Now.Month.ToString();
            if (month.Trim().Length == 1)
            {
                month = "0" + month;
            }

            year = DateTime.Now.Year.ToString();

            patientdataset.DateCreate.
                AddDateCreateRow(day, month, year);

            // The logo is written as BMP into memory; with no logo, the stream stays empty and
            // that empty buffer is what the clinic row receives.
            System.Drawing.Image _image = envirment.ClinicInfo.Logo;
            MemoryStream mStream = new MemoryStream();
            if (_image != null)
            {
                _image.Save(mStream, ImageFormat.Bmp);
            }
            
            patientdataset.Clinic.
                AddClinicRow(mStream.GetBuffer(),
                            envirment.ClinicInfo.Address.ToString(),
                            envirment.ClinicInfo.PhoneNumber.ToString(),
                            envirment.ClinicInfo.Fax.ToString(),
                            envirment.ClinicInfo.Email.ToString(),
                            envirment.ClinicInfo.WebSite.ToString(),
                            envirment.ClinicInfo.ClinicName.ToString());
                            

            // sort counts only accepted patients, so row numbers stay contiguous. For example, if
            // five patients are loaded and the second and fourth are filtered out, the report
            // numbers the rest 1, 2, 3.
            int sort;
            if (pa_list.Count > 0)
            {
                sort = 0;

                for (int i = 0; i < pa_list.Count; i++)
                {
                    if (!validPatient(pa_list[i], old_min, old_max)) continue;

                    sort++;
                    String Birthday = "";
                    Birthday = FunctionCommon.DateTimeToString(pa_list[i].Birthday);
                    // A birthday that renders as 01-01-0001 is shown blank instead.
                    if (Birthday.Equals("01-01-0001")) Birthday = "";

                    String month1 = "";
                    String day1 = "";
                    // These separators follow whether the Day and Month parts exist. For example,
                    // Day "12" with Month "" gives month1 "/" and day1 "", and both are passed as
                    // the last two report columns.
                    if (pa_list[i].Day == "") month1 = ""; else month1 = "/";
                    if (pa_list[i].Month == "") day1 = ""; else day1 = "/";
                    patientdataset.Patient.
                        AddPatientRow(FunctionCommon.IntIdToString(pa_list[i].Id),
                                    pa_list[i].FullName,
                                    Birthday,                                    
                                    pa_list[i].IdentityCard,
                                    pa_list[i].Address,
                                    pa_list[i].Phone,
                                    pa_list[i].MobiPhone,
                                    pa_list[i].Email,
                                    Convert.ToString(sort),
                                    pa_list[i].Profession == null ? "" : pa_list[i].Profession.ProfessionName,
                                    pa_list[i].Day == "" ? "" : pa_list[i].Day,
                                    pa_list[i].Month == "" ? "" : pa_list[i].Month,
                                    pa_list[i].Year == "" ? "" : pa_list[i].Year,
                                    pa_list[i].Number_Insurance == null ? "" : pa_list[i].Number_Insurance.ToString(),
                                    pa_list[i].InsuranceBranchEntity == null ? "" : pa_list[i].InsuranceBranchEntity.Insurance_Branch_Name,
                                    pa_list[i].Sex == 1 ? "Nam" : "Nữ", month1, day1
                                    );
                }                
            }
           
            // The new report is assigned before the old one is disposed, so the viewer never holds
            // a disposed source. On the first search ReportSource is empty, so nothing is
            // disposed.
            patientcrystalReport.SetDataSource(patientdataset);
            IDisposable oldReport = PatientViewer.ReportSource as IDisposable;
            PatientViewer.ReportSource = patientcrystalReport;
            if (oldReport != null) oldReport.Dispose();
        }

        /// <summary>
        /// Loads procedure groups into cbb_Hothuthat, sorted by name without regard to case, with a
        /// blank entry (Id 0) placed first. Service errors are translated and shown in a message
        /// box instead of being thrown.
        /// </summary>
        private void Loadcbb_HoThuThuat()
        {
            try
            {
                ISevicesLib.IParamServices paramService = ISevicesLib.Factories.AbstractServiceFactory.getServiceFactory().CreateParamServices();

                IList<RelativeParamActeEntity> list = paramService.SelectAllRelativeParamActeEntity();

                RelativeParamActeEntity temp;
                // Exchange sort: each pass moves the smallest remaining name into position k. For
                // example, "b", "A", "c" becomes "A", "b", "c".
                for (int k = 0; k < list.Count - 1; k++)
                {
                    for (int l = k + 1; l < list.Count; l++)
                    {
                        if (list[k].Name.ToUpper().CompareTo(list[l].Name.ToUpper()) > 0)
                        {
                            temp = list[k];
                            list[k] = list[l]; list[l] = temp;
                        }
                    }
                }

                RelativeParamActeEntity temp1 = new RelativeParamActeEntity();
                temp1.Id = 0;
                temp1.Name = "";
                list.Insert(0, temp1);
                this.cbb_Hothuthat.DisplayMember = "Name";
                this.cbb_Hothuthat.ValueMember = "Entity";
                this.cbb_Hothuthat.DataSource = list;


            }
            catch (AppcationExceptions.CommonException ex)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pattern as the profession list, but wrapped so a service failure shows a translated
        /// message and leaves the combo with just its blank entry.
        /// </summary>
        private void LoadInsuranceBranch()
        {
            try
            {
                cboInsuranceBranch.Items.Clear();
                cboInsuranceBranch.Items.Add("");
                IList<InsuranceBranchEntity> pro;
                ISevicesLib.IParamServices paramServices;

                paramServices = ISevicesLib.Factories.AbstractServiceFactory.getServiceFactory().CreateParamServices();

                pro = paramServices.SelectAllInsuranceBranch();

                if (pro != null)
                {
                    for (int i = 0; i < pro.Count; i++)
                    {
                        cboInsuranceBranch.Items.Add(pro[i]);
                    }
                }

                cboInsuranceBranch.SelectedIndex = 0;
                cboInsuranceBranch.sortItems(false);
            }
            catch (CommonException ex)
            {
                ExMessageBox.Show(ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true only when the patient passes every active filter; a blank or unselected
        /// control imposes no condition. It also fills in missing Profession and
        /// InsuranceBranchEntity references by ID, changing the entity in pa_list so the report row
        /// can print their names.
        /// </summary>
        private bool validPatient(PatientEntity patientEntity, int fromOld, int toOld)
        {

            if (patientEntity == null) return false;

            IParamServices paramServices;

            // Looks up the profession only when the reference is missing but an ID exists, so each
            // patient needs at most one lookup per search.
            if (patientEntity.Profession == null && patientEntity.ProfessionID.HasValue)
            {
                paramServices = AbstractServiceFactory.getServiceFactory().CreateParamServices();
                patientEntity.Profession = paramServices.SelectProfessionById(patientEntity.ProfessionID.Value);
            }

            if (patientEntity.InsuranceBranchEntity == null && patientEntity.InsuranceID.HasValue)
            {
                paramServices = AbstractServiceFactory.getServiceFactory().CreateParamServices();
                patientEntity.InsuranceBranchEntity = paramServices.SelectInsuranceBranchById(patientEntity.InsuranceID.Value);
            }


            DataSearch<int> dataSearch;

            if (txt_patientName.Text.Trim() != "")
            {
                dataSearch = new DataSearch<int>();
                if (!dataSearch.CheckString(txt_patientName.Text.Trim(), patientEntity.FullName.Trim())) return false;
            }

            if (txtNumberInsurance.Text.Trim() != "")
            {
                dataSearch = new DataSearch<int>();
                // Once an insurance number filter is entered, patients with no number are
                // excluded.
                if (patientEntity.Number_Insurance == null) return false;
                if (!dataSearch.CheckString(txtNumberInsurance.Text.Trim(), patientEntity.Number_Insurance)) return false;
            }

            // The blank combo entry is a string, so this cast yields null and the profession check
            // is skipped.
            ProfessionEntity professionNeed = cbb_profession.SelectedItem as ProfessionEntity;
            if (professionNeed != null)
            {
                if (patientEntity.Profession == null) return false;
                if (patientEntity.Profession.Id != professionNeed.Id) return false;
            }

            InsuranceBranchEntity insuranceBranchEntity = cboInsuranceBranch.SelectedItem as InsuranceBranchEntity;
            if (insuranceBranchEntity != null)
            {
                if (patientEntity.InsuranceBranchEntity == null) return false;
                if (patientEntity.InsuranceBranchEntity.Id != insuranceBranchEntity.Id) return false;
            }

            // Age is the current year minus the stored birth year. For example, a patient born 30
            // years ago with bounds 20 to 25 gives 30 > 25 and is rejected; an empty Year skips
            // this check.
            if (patientEntity.Year != "")
            {
                var year = DateTime.Now.Year - Convert.ToInt32(patientEntity.Year);
                if (fromOld >= 0 && year < fromOld)
                    return false;
                if (toOld >= 0 && year > toOld)
                    return false;
            }

            // The stored Age is tested as well, and 0 is treated as unknown. When both Year and
            // Age are present, both must fall inside the bounds.
            if (patientEntity.Age != 0 && fromOld >= 0 && patientEntity.Age < fromOld) return false;
            if (patientEntity.Age != 0 && toOld >= 0 && patientEntity.Age > toOld) return false;

            // Pads the stored day and month to two digits and compares the joined text with the
            // picker's date formatted as dd/MM/yyyy. For example, Day "5", Month "3" becomes
            // "05/03/" followed by the year, and any mismatch rejects the patient.
            if (dtBirthdayOfPatient.Value != null)
            {
                var day = "";
                var month = "";
                var year = "";

                day = patientEntity.Day.ToString();
                if (day.Trim().Length == 1)
                {
                    day = "0" + day;
                }

                month = patientEntity.Month.ToString();
                if (month.Trim().Length == 1)
                {
                    month = "0" + month;
                }

                year = patientEntity.Year.ToString();
                string birthday = dtBirthdayOfPatient.Value.Value.ToString("dd/MM/yyyy");
                if (($"{day}/{month}/{year}") != birthday)
                {
                    return false;
                }
            }

            return true;

        }
        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Trial mode is checked before read-only access; either one stops printing with its own
        /// message.
        /// </summary>
        private void bt_Print_Click(object sender, EventArgs e)
        {
            if (isTrial)
            {
                ExMessageBox.Show("Bản Trial không cho phép bạn in", "Thông báo", MessageBoxButtons.OK,
                      MessageBoxIcon.Information);
                return;
            }
            if (this.IsReadOnly)
            {
                MessageBox.Show("Bạn không có quyền In báo cáo !", "Thông báo.", MessageBoxButtons.OK,
                      MessageBoxIcon.Information);
                return;
            }
            this.PatientViewer.PrintReport();
        }
        /// <summary>
        /// Re-runs the full fetch and filter with the current control values.
        /// </summary>
        private void bt_search_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void cbb_profession_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        private void cboInsuranceBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
         
        }

        private void cbb_Hothuthat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                RelativeParamActeEntity sample = this.cbb_Hothuthat.SelectedValue as RelativeParamActeEntity;
                IList<ParamActEntity> parambyRelativeEntityList = new List<ParamActEntity>();
            }
            catch (AppcationExceptions.CommonException ex)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ex), "Thông báo", MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Thông báo", MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
            }
        }
    }
}
