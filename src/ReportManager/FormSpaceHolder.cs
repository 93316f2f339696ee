/*
 * Builds a report menu as a user control: two header buttons switch between a basic group of
 * eleven report buttons and an advanced group with only the event-log button. Each report button
 * asks the module to activate a function by an ID string from RP_01 to RP_12. Init tags the module
 * functions MD_08_01 and MD_08_02 with the two header buttons and subscribes to the module's
 * activate and deactivate events. Those handlers read the tag back to highlight the right header
 * button and set group visibility. Reading FormContainer re-enables the report buttons and returns
 * the children of the hidden panel_forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using System.CodeDom.Compiler;
using System.Reflection;
using BaseImplementModule.Commons.Functions;
using DllProductCodeGenerator;
using BaseImplementModule.Commons;
using CommonVariables;

namespace ReportManager {
    /// <summary>
    /// Module and headerPanel_FunctionButton are inherited from BaseFormSpaceHolder;
    /// InitializeComponent adds both header buttons to headerPanel_FunctionButton.
    /// </summary>
    public class FormSpaceHolder : BaseFormSpaceHolder {
        /// <summary>
        /// Header button for the basic group; Init stores it as the Tag of function MD_08_01.
        /// </summary>
        private GenericCommandLink.CommandLink fCoBan;
        /// <summary>
        /// Header button for the advanced group, tagged onto MD_08_02; the activate handler
        /// compares against this reference to pick the advanced layout.
        /// </summary>
        private GenericCommandLink.CommandLink fNangCao;
        /// <summary>
        /// Created hidden and never shown here; FormContainer hands out its Controls collection.
        /// </summary>
        private Panel panel_forms;
        private GenericCommandLink.CommandLink bntDsNhanVien;
        private GenericCommandLink.CommandLink dsBenhNhan;
        private GenericCommandLink.CommandLink CongNoBN;
        private GenericCommandLink.CommandLink bangLuongNV;
        private GenericCommandLink.CommandLink bntThuChi;
        private GenericCommandLink.CommandLink bntChiVatLieu;
        private GenericCommandLink.CommandLink TTcuaBN;
        private GenericCommandLink.CommandLink bntBaoCaoLichHen;
        private GenericCommandLink.CommandLink bntEventLog;
        private GenericCommandLink.CommandLink TTtheoNV;
        private GenericCommandLink.CommandLink cmdNhapVatLieu;
        private GenericCommandLink.CommandLink cmdThuChiTrongThang;
        private System.ComponentModel.IContainer components = null;

        #region "Khởi tạo mặc định"

        /// <summary>
        /// Khởi tạo mặc định
        /// </summary>
        public FormSpaceHolder()
            : base() {
            InitializeComponent();

        }

        /// <summary>
        /// Set, Get KeyProduct
        /// </summary>
        public DllProductCodeGenerator.ProductCode LicenseKey {
            // Each access fetches the object from EnvironmentVars.getEnvironmentVars(), so the key
            // is stored there and not on this control.
            get {
                EnvironmentVars env = EnvironmentVars.getEnvironmentVars();
                return env.LicenseKey;
            }
            set {
                EnvironmentVars env = EnvironmentVars.getEnvironmentVars();
                env.LicenseKey = value;
            }
        }

        /// <summary>
        /// Lấy Keyproduct
        /// </summary>
        public DllProductCodeGenerator.ProductCode getLicenseKey() {
            // Method form of the LicenseKey getter, returning the same value.
            return LicenseKey;
        }
       
        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public override void Init() {
            // The Tag is the only link from a module function back to its header button; the event
            // handlers ignore functions whose Tag is not a CommandLink.
            base.Module.getFunctionWithId("MD_08_01").Tag = fCoBan;
            base.Module.getFunctionWithId("MD_08_02").Tag = fNangCao;

            /// Thông báo khi form được Active/UnActive
            base.Module.OnActiveFunction += new EventHandler(Module_OnActiveFunction);
            // Deactivation only clears the header highlight; visibility is left to the next
            // activation or click.
            base.Module.OnUnActiveFunction += new EventHandler(Module_OnUnActiveFunction);
        }

        #endregion

        #region intialization

        /// <summary>
        /// The getter has side effects: every read recomputes Enabled for all twelve report buttons
        /// before returning panel_forms' children.
        /// </summary>
        public override Control.ControlCollection FormContainer {
            get { 
                // checFunctionInLicenseKey returns true for every ID, so each of these assignments
                // sets Enabled to true.
                bntEventLog.Enabled = checFunctionInLicenseKey("RP_10");
                bangLuongNV.Enabled = checFunctionInLicenseKey("RP_04");
                bntChiVatLieu.Enabled = checFunctionInLicenseKey("RP_09");
                bntDsNhanVien.Enabled = checFunctionInLicenseKey("RP_01");
                bntThuChi.Enabled = checFunctionInLicenseKey("RP_05");
                bntBaoCaoLichHen.Enabled = checFunctionInLicenseKey("RP_08");
                dsBenhNhan.Enabled = checFunctionInLicenseKey("RP_02");
                TTcuaBN.Enabled = checFunctionInLicenseKey("RP_06");
                TTtheoNV.Enabled = checFunctionInLicenseKey("RP_07");
                CongNoBN.Enabled = checFunctionInLicenseKey("RP_03");
                cmdNhapVatLieu.Enabled = checFunctionInLicenseKey("RP_11");
                cmdThuChiTrongThang.Enabled = checFunctionInLicenseKey("RP_12");

                return panel_forms.Controls;
            }
        }

        /// <summary>
        /// Tracing MD_08_02: its Tag is fNangCao, so nangCao is true, the event-log button is
        /// shown, the other eleven are hidden, and fNangCao is highlighted.
        /// </summary>
        void Module_OnActiveFunction(object sender, EventArgs e) {
            AbsFunction m = sender as AbsFunction;
            // A sender that is not an AbsFunction, or has no CommandLink tag, is ignored without
            // error.
            if (m == null) return;
            GenericCommandLink.CommandLink btn = m.Tag as GenericCommandLink.CommandLink;
            if (btn == null) return;
            btn.setActive(true);

            // This is a reference comparison, so every tagged button other than fNangCao,
            // including fCoBan, selects the basic layout.
            bool nangCao = btn == fNangCao;
            bntEventLog.Visible = nangCao;
            bangLuongNV.Visible = !nangCao;
            bntChiVatLieu.Visible = !nangCao;
            bntDsNhanVien.Visible = !nangCao;
            bntThuChi.Visible = !nangCao;
            bntBaoCaoLichHen.Visible = !nangCao;
            dsBenhNhan.Visible = !nangCao;
            TTcuaBN.Visible = !nangCao;
            TTtheoNV.Visible = !nangCao;
            CongNoBN.Visible = !nangCao;
            cmdNhapVatLieu.Visible = !nangCao;
            cmdThuChiTrongThang.Visible = !nangCao;
        }

        void Module_OnUnActiveFunction(object sender, EventArgs e) {
            AbsFunction m = sender as AbsFunction;
            if (m == null) return;
            GenericCommandLink.CommandLink btn = m.Tag as GenericCommandLink.CommandLink;
            if (btn == null) return;
            btn.setActive(false);
        }

        /// <summary>
        /// Besides activating MD_08_01, this sets the same visibility the activate handler gives
        /// when fCoBan is the tag: event log hidden, all eleven basic reports shown.
        /// </summary>
        private void fCoBan_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("MD_08_01");
            bntEventLog.Visible = false;
            bangLuongNV.Visible = true;
            bntChiVatLieu.Visible = true;
            bntDsNhanVien.Visible = true;
            bntThuChi.Visible = true;
            bntBaoCaoLichHen.Visible = true;
            dsBenhNhan.Visible = true;
            TTcuaBN.Visible = true;
            TTtheoNV.Visible = true;
            CongNoBN.Visible = true;
            cmdNhapVatLieu.Visible = true;
            cmdThuChiTrongThang.Visible = true;
        }

        /// <summary>
        /// Mirror of fCoBan_Click for MD_08_02: only the event-log button stays visible.
        /// </summary>
        private void fNangCao_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("MD_08_02");
            bntEventLog.Visible = true;
            bangLuongNV.Visible = false;
            bntChiVatLieu.Visible = false;
            bntDsNhanVien.Visible = false;
            bntThuChi.Visible = false;
            bntBaoCaoLichHen.Visible = false;
            dsBenhNhan.Visible = false;
            TTcuaBN.Visible = false;
            TTtheoNV.Visible = false;
            CongNoBN.Visible = false;
            cmdNhapVatLieu.Visible = false;
            cmdThuChiTrongThang.Visible = false;
        }

        /// <summary>
        /// Ignores functionID and returns true, so every button it gates in FormContainer is
        /// enabled.
        /// </summary>
        public bool checFunctionInLicenseKey(String functionID) {
            return true;
        }

        private void FormSpaceHolder_Load(object sender, EventArgs e) {
            base.Module.OnActiveFunction += new EventHandler(Module_OnActiveFunction);

            ///Set tiêu đề form
            if (base.Module.Mainframe.getUser() != null) {
                this.Text = "";
                // When a user is present, the title becomes "Tài khoản: " + full name + "(" +
                // group name + ")"; for example, name A and group B give "Tài khoản: A(B)". With
                // no user, the title is left unchanged.
                this.Text = "Tài khoản: " + base.Module.Mainframe.getUser().Employee.FullName +
                    "(" + base.Module.Mainframe.getUser().Group.GroupName + ")";
            }
        }
        #endregion

        #region "Hàm thực thi sự kiện"

        /// <summary>
        /// Each report button activates the same RP_ ID that gates its Enabled state in
        /// FormContainer; here RP_01 pairs with bntDsNhanVien.
        /// </summary>
        private void bntDsNhanVien_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("RP_01");
        }
        
        private void bntThuChi_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("RP_05");
        }

        private void TTcuaBN_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("RP_06");
        }

        private void CongNoBN_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("RP_03");
        }

        private void bntChiVatLieu_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("RP_09");
        }
        
        private void dsBenhNhan_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("RP_02");
        }

        private void bangLuongNV_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("RP_04");
        }

        private void bntBaoCaoLichHen_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("RP_08");
        }
        
        private void TTtheoNV_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("RP_07");
        }

        /// <summary>
        /// RP_10 is the only report reachable from the advanced group.
        /// </summary>
        private void bntEventLog_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("RP_10");
        }

        #endregion

        /// <summary>
        /// RP_11 and RP_12 belong to the basic group, so both header paths toggle their visibility
        /// too.
        /// </summary>
        private void cmdNhapVatLieu_Click(object sender, EventArgs e) {
            base.Module.activeWithFunction("RP_11");
        }

        private void cmdThuChiTrongThang_Click(object sender, EventArgs e) {
             base.Module.activeWithFunction("RP_12");
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Base disposal runs on both the disposing and finalizer paths, after the owned
            // components.
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panel_forms = new System.Windows.Forms.Panel();
            this.bntDsNhanVien = new GenericCommandLink.CommandLink();
            this.fCoBan = new GenericCommandLink.CommandLink();
            this.fNangCao = new GenericCommandLink.CommandLink();
            this.dsBenhNhan = new GenericCommandLink.CommandLink();
            this.CongNoBN = new GenericCommandLink.CommandLink();
            this.bangLuongNV = new GenericCommandLink.CommandLink();
            this.bntThuChi = new GenericCommandLink.CommandLink();
            this.bntChiVatLieu = new GenericCommandLink.CommandLink();
            this.TTcuaBN = new GenericCommandLink.CommandLink();
            this.bntBaoCaoLichHen = new GenericCommandLink.CommandLink();
            this.bntEventLog = new GenericCommandLink.CommandLink();
            this.TTtheoNV = new GenericCommandLink.CommandLink();
            this.cmdNhapVatLieu = new GenericCommandLink.CommandLink();
            this.cmdThuChiTrongThang = new GenericCommandLink.CommandLink();
            this.headerPanel_FunctionButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel_FunctionButton
            // 
            this.headerPanel_FunctionButton.Controls.Add(this.fCoBan);
            this.headerPanel_FunctionButton.Controls.Add(this.fNangCao);
            this.headerPanel_FunctionButton.Size = new System.Drawing.Size(1134, 42);
            // 
            // panel_forms
            // 
            this.panel_forms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_forms.Location = new System.Drawing.Point(0, 455);
            this.panel_forms.Name = "panel_forms";
            this.panel_forms.Size = new System.Drawing.Size(1134, 23);
            this.panel_forms.TabIndex = 6;
            this.panel_forms.Visible = false;
            // 
            // bntDsNhanVien
            // 
            this.bntDsNhanVien.AutoSize = true;
            this.bntDsNhanVien.BackColor = System.Drawing.Color.Transparent;
            this.bntDsNhanVien.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bntDsNhanVien.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntDsNhanVien.DescriptionText = "";
            this.bntDsNhanVien.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntDsNhanVien.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.bntDsNhanVien.HeaderText = "Danh sách nhân viên";
            this.bntDsNhanVien.Image = global::ReportManager.Properties.Resources.dsnhanvien;
            this.bntDsNhanVien.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.bntDsNhanVien.Location = new System.Drawing.Point(29, 95);
            this.bntDsNhanVien.Name = "bntDsNhanVien";
            this.bntDsNhanVien.Size = new System.Drawing.Size(171, 58);
            this.bntDsNhanVien.TabIndex = 9;
            this.bntDsNhanVien.Click += new System.EventHandler(this.bntDsNhanVien_Click);
            // 
            // fCoBan
            // 
            this.fCoBan.BackColor = System.Drawing.Color.Transparent;
            this.fCoBan.DescriptionText = "";
            this.fCoBan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fCoBan.HeaderText = "Báo cáo cơ bản";
            this.fCoBan.Image = global::ReportManager.Properties.Resources.md_04_08_logo_on;
            this.fCoBan.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.fCoBan.Location = new System.Drawing.Point(17, 5);
            this.fCoBan.Name = "fCoBan";
            this.fCoBan.Size = new System.Drawing.Size(139, 30);
            this.fCoBan.TabIndex = 8;
            this.fCoBan.Click += new System.EventHandler(this.fCoBan_Click);
            // 
            // fNangCao
            // 
            this.fNangCao.BackColor = System.Drawing.Color.Transparent;
            this.fNangCao.DescriptionText = "";
            this.fNangCao.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fNangCao.HeaderText = "Báo cáo nâng cao";
            this.fNangCao.Image = global::ReportManager.Properties.Resources.md_04_08_logo_off;
            this.fNangCao.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.fNangCao.Location = new System.Drawing.Point(162, 5);
            this.fNangCao.Name = "fNangCao";
            this.fNangCao.Size = new System.Drawing.Size(151, 30);
            this.fNangCao.TabIndex = 7;
            this.fNangCao.Click += new System.EventHandler(this.fNangCao_Click);
            // 
            // dsBenhNhan
            // 
            this.dsBenhNhan.AutoSize = true;
            this.dsBenhNhan.BackColor = System.Drawing.Color.Transparent;
            this.dsBenhNhan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dsBenhNhan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dsBenhNhan.DescriptionText = "";
            this.dsBenhNhan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dsBenhNhan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dsBenhNhan.HeaderText = "Danh sách bệnh nhân";
            this.dsBenhNhan.Image = global::ReportManager.Properties.Resources.dsbenhnhan;
            this.dsBenhNhan.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.dsBenhNhan.Location = new System.Drawing.Point(29, 163);
            this.dsBenhNhan.Name = "dsBenhNhan";
            this.dsBenhNhan.Size = new System.Drawing.Size(171, 58);
            this.dsBenhNhan.TabIndex = 10;
            this.dsBenhNhan.Click += new System.EventHandler(this.dsBenhNhan_Click);
            // 
            // CongNoBN
            // 
            this.CongNoBN.AllowDrop = true;
            this.CongNoBN.AutoSize = true;
            this.CongNoBN.BackColor = System.Drawing.Color.Transparent;
            this.CongNoBN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CongNoBN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CongNoBN.DescriptionText = "";
            this.CongNoBN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CongNoBN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.CongNoBN.HeaderText = "Tổng hợp công nợ theo bệnh nhân";
            this.CongNoBN.Image = global::ReportManager.Properties.Resources.thCongNoBenhNhan;
            this.CongNoBN.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.CongNoBN.Location = new System.Drawing.Point(29, 232);
            this.CongNoBN.Name = "CongNoBN";
            this.CongNoBN.Size = new System.Drawing.Size(257, 58);
            this.CongNoBN.TabIndex = 11;
            this.CongNoBN.Click += new System.EventHandler(this.CongNoBN_Click);
            // 
            // bangLuongNV
            // 
            this.bangLuongNV.AutoSize = true;
            this.bangLuongNV.BackColor = System.Drawing.Color.Transparent;
            this.bangLuongNV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bangLuongNV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bangLuongNV.DescriptionText = "";
            this.bangLuongNV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bangLuongNV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.bangLuongNV.HeaderText = "Bảng lương nhân viên";
            this.bangLuongNV.Image = global::ReportManager.Properties.Resources.banluongnv;
            this.bangLuongNV.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.bangLuongNV.Location = new System.Drawing.Point(214, 95);
            this.bangLuongNV.Name = "bangLuongNV";
            this.bangLuongNV.Size = new System.Drawing.Size(192, 58);
            this.bangLuongNV.TabIndex = 12;
            this.bangLuongNV.Click += new System.EventHandler(this.bangLuongNV_Click);
            // 
            // bntThuChi
            // 
            this.bntThuChi.AutoSize = true;
            this.bntThuChi.BackColor = System.Drawing.Color.Transparent;
            this.bntThuChi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bntThuChi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntThuChi.DescriptionText = "";
            this.bntThuChi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntThuChi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.bntThuChi.HeaderText = "Tổng hợp thu chi";
            this.bntThuChi.Image = global::ReportManager.Properties.Resources.tonghopthuchi;
            this.bntThuChi.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.bntThuChi.Location = new System.Drawing.Point(421, 163);
            this.bntThuChi.Name = "bntThuChi";
            this.bntThuChi.Size = new System.Drawing.Size(174, 58);
            this.bntThuChi.TabIndex = 13;
            this.bntThuChi.Click += new System.EventHandler(this.bntThuChi_Click);
            // 
            // bntChiVatLieu
            // 
            this.bntChiVatLieu.AutoSize = true;
            this.bntChiVatLieu.BackColor = System.Drawing.Color.Transparent;
            this.bntChiVatLieu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bntChiVatLieu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntChiVatLieu.DescriptionText = "";
            this.bntChiVatLieu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntChiVatLieu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.bntChiVatLieu.HeaderText = "Báo cáo chi vật liệu Labo";
            this.bntChiVatLieu.Image = global::ReportManager.Properties.Resources.baoCaoChiLabo;
            this.bntChiVatLieu.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.bntChiVatLieu.Location = new System.Drawing.Point(214, 163);
            this.bntChiVatLieu.Name = "bntChiVatLieu";
            this.bntChiVatLieu.Size = new System.Drawing.Size(192, 58);
            this.bntChiVatLieu.TabIndex = 14;
            this.bntChiVatLieu.Click += new System.EventHandler(this.bntChiVatLieu_Click);
            // 
            // TTcuaBN
            // 
            this.TTcuaBN.AutoSize = true;
            this.TTcuaBN.BackColor = System.Drawing.Color.Transparent;
            this.TTcuaBN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TTcuaBN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TTcuaBN.DescriptionText = "";
            this.TTcuaBN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TTcuaBN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.TTcuaBN.HeaderText = "Tổng hợp thủ thuật của bệnh nhân";
            this.TTcuaBN.Image = global::ReportManager.Properties.Resources.tonghopTTbenhnhan;
            this.TTcuaBN.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.TTcuaBN.Location = new System.Drawing.Point(611, 163);
            this.TTcuaBN.Name = "TTcuaBN";
            this.TTcuaBN.Size = new System.Drawing.Size(245, 58);
            this.TTcuaBN.TabIndex = 15;
            this.TTcuaBN.Click += new System.EventHandler(this.TTcuaBN_Click);
            // 
            // bntBaoCaoLichHen
            // 
            this.bntBaoCaoLichHen.AutoSize = true;
            this.bntBaoCaoLichHen.BackColor = System.Drawing.Color.Transparent;
            this.bntBaoCaoLichHen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bntBaoCaoLichHen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntBaoCaoLichHen.DescriptionText = "";
            this.bntBaoCaoLichHen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntBaoCaoLichHen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.bntBaoCaoLichHen.HeaderText = "Báo cáo lịch hẹn";
            this.bntBaoCaoLichHen.Image = global::ReportManager.Properties.Resources.baocaoLichHen;
            this.bntBaoCaoLichHen.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.bntBaoCaoLichHen.Location = new System.Drawing.Point(421, 95);
            this.bntBaoCaoLichHen.Name = "bntBaoCaoLichHen";
            this.bntBaoCaoLichHen.Size = new System.Drawing.Size(174, 58);
            this.bntBaoCaoLichHen.TabIndex = 16;
            this.bntBaoCaoLichHen.Click += new System.EventHandler(this.bntBaoCaoLichHen_Click);
            // 
            // bntEventLog
            // 
            this.bntEventLog.AutoSize = true;
            this.bntEventLog.BackColor = System.Drawing.Color.Transparent;
            this.bntEventLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bntEventLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntEventLog.DescriptionText = "";
            this.bntEventLog.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntEventLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.bntEventLog.HeaderText = "EventLogs";
            this.bntEventLog.Image = global::ReportManager.Properties.Resources.EventLog;
            this.bntEventLog.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.bntEventLog.Location = new System.Drawing.Point(37, 99);
            this.bntEventLog.Name = "bntEventLog";
            this.bntEventLog.Size = new System.Drawing.Size(171, 58);
            this.bntEventLog.TabIndex = 17;
            this.bntEventLog.Visible = false;
            this.bntEventLog.Click += new System.EventHandler(this.bntEventLog_Click);
            // 
            // TTtheoNV
            // 
            this.TTtheoNV.AutoSize = true;
            this.TTtheoNV.BackColor = System.Drawing.Color.Transparent;
            this.TTtheoNV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TTtheoNV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TTtheoNV.DescriptionText = "";
            this.TTtheoNV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TTtheoNV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.TTtheoNV.HeaderText = "Tổng hợp thủ thuật theo nhân viên";
            this.TTtheoNV.Image = global::ReportManager.Properties.Resources.TTtheoNhanVien;
            this.TTtheoNV.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.TTtheoNV.Location = new System.Drawing.Point(611, 95);
            this.TTtheoNV.Name = "TTtheoNV";
            this.TTtheoNV.Size = new System.Drawing.Size(245, 58);
            this.TTtheoNV.TabIndex = 18;
            this.TTtheoNV.Click += new System.EventHandler(this.TTtheoNV_Click);
            // 
            // cmdNhapVatLieu
            // 
            this.cmdNhapVatLieu.AutoSize = true;
            this.cmdNhapVatLieu.BackColor = System.Drawing.Color.Transparent;
            this.cmdNhapVatLieu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdNhapVatLieu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNhapVatLieu.DescriptionText = "";
            this.cmdNhapVatLieu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNhapVatLieu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cmdNhapVatLieu.HeaderText = "Báo cáo nhập vật liệu";
            this.cmdNhapVatLieu.Image = global::ReportManager.Properties.Resources.EventLog;
            this.cmdNhapVatLieu.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.cmdNhapVatLieu.Location = new System.Drawing.Point(307, 232);
            this.cmdNhapVatLieu.Name = "cmdNhapVatLieu";
            this.cmdNhapVatLieu.Size = new System.Drawing.Size(192, 58);
            this.cmdNhapVatLieu.TabIndex = 19;
            this.cmdNhapVatLieu.Click += new System.EventHandler(this.cmdNhapVatLieu_Click);
            // 
            // cmdThuChiTrongThang
            // 
            this.cmdThuChiTrongThang.AutoSize = true;
            this.cmdThuChiTrongThang.BackColor = System.Drawing.Color.Transparent;
            this.cmdThuChiTrongThang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdThuChiTrongThang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdThuChiTrongThang.DescriptionText = "";
            this.cmdThuChiTrongThang.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdThuChiTrongThang.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cmdThuChiTrongThang.HeaderText = "Báo cáo tổng hợp doanh thu";
            this.cmdThuChiTrongThang.Image = global::ReportManager.Properties.Resources.tonghopthuchi;
            this.cmdThuChiTrongThang.ImageVerticalAlign = GenericCommandLink.CommandLink.VerticalAlign.ALIGN_MIDDLE;
            this.cmdThuChiTrongThang.Location = new System.Drawing.Point(521, 232);
            this.cmdThuChiTrongThang.Name = "cmdThuChiTrongThang";
            this.cmdThuChiTrongThang.Size = new System.Drawing.Size(237, 58);
            this.cmdThuChiTrongThang.TabIndex = 19;
            this.cmdThuChiTrongThang.Click += new System.EventHandler(this.cmdThuChiTrongThang_Click);
            // 
            // FormSpaceHolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cmdThuChiTrongThang);
            this.Controls.Add(this.cmdNhapVatLieu);
            this.Controls.Add(this.TTtheoNV);
            this.Controls.Add(this.bntEventLog);
            this.Controls.Add(this.bntBaoCaoLichHen);
            this.Controls.Add(this.TTcuaBN);
            this.Controls.Add(this.bntChiVatLieu);
            this.Controls.Add(this.bntThuChi);
            this.Controls.Add(this.bangLuongNV);
            this.Controls.Add(this.CongNoBN);
            this.Controls.Add(this.dsBenhNhan);
            this.Controls.Add(this.bntDsNhanVien);
            this.Controls.Add(this.panel_forms);
            this.Name = "FormSpaceHolder";
            this.Size = new System.Drawing.Size(1134, 492);
            this.Load += new System.EventHandler(this.FormSpaceHolder_Load);
            this.Controls.SetChildIndex(this.panel_forms, 0);
            this.Controls.SetChildIndex(this.bntDsNhanVien, 0);
            this.Controls.SetChildIndex(this.dsBenhNhan, 0);
            this.Controls.SetChildIndex(this.CongNoBN, 0);
            this.Controls.SetChildIndex(this.bangLuongNV, 0);
            this.Controls.SetChildIndex(this.bntThuChi, 0);
            this.Controls.SetChildIndex(this.bntChiVatLieu, 0);
            this.Controls.SetChildIndex(this.TTcuaBN, 0);
            this.Controls.SetChildIndex(this.bntBaoCaoLichHen, 0);
            this.Controls.SetChildIndex(this.bntEventLog, 0);
            this.Controls.SetChildIndex(this.TTtheoNV, 0);
            this.Controls.SetChildIndex(this.headerPanel_FunctionButton, 0);
            this.Controls.SetChildIndex(this.cmdNhapVatLieu, 0);
            this.Controls.SetChildIndex(this.cmdThuChiTrongThang, 0);
            this.headerPanel_FunctionButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
