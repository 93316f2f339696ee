namespace ReportManager.Functions.Forms
{
    partial class frmSummarizeSpendForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewerSummarizeSpend;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btSearch;
        private ExControls.ExDateTimePicker dtToDate;
        private ExControls.ExDateTimePicker dtFromDate;
        private System.Windows.Forms.Button bt_Print;
        private System.Windows.Forms.Button bt_Close;
        private System.Windows.Forms.ComboBox cboPhanLoaiThuChi;
        private System.Windows.Forms.ComboBox cboLoaiThuChi;
        private System.Windows.Forms.Label label3;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSummarizeSpendForm));
            this.rptViewerSummarizeSpend = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboPhanLoaiThuChi = new System.Windows.Forms.ComboBox();
            this.cboLoaiThuChi = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_Print = new System.Windows.Forms.Button();
            this.bt_Close = new System.Windows.Forms.Button();
            this.btSearch = new System.Windows.Forms.Button();
            this.dtToDate = new ExControls.ExDateTimePicker();
            this.dtFromDate = new ExControls.ExDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rptViewerSummarizeSpend
            // 
            this.rptViewerSummarizeSpend.ActiveViewIndex = -1;
            this.rptViewerSummarizeSpend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rptViewerSummarizeSpend.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rptViewerSummarizeSpend.DisplayGroupTree = false;
            this.rptViewerSummarizeSpend.Location = new System.Drawing.Point(0, 55);
            this.rptViewerSummarizeSpend.Name = "rptViewerSummarizeSpend";
            this.rptViewerSummarizeSpend.SelectionFormula = "";
            this.rptViewerSummarizeSpend.ShowPrintButton = false;
            this.rptViewerSummarizeSpend.Size = new System.Drawing.Size(1020, 452);
            this.rptViewerSummarizeSpend.TabIndex = 2;
            this.rptViewerSummarizeSpend.ViewTimeSelectionFormula = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboPhanLoaiThuChi);
            this.groupBox1.Controls.Add(this.cboLoaiThuChi);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.bt_Print);
            this.groupBox1.Controls.Add(this.bt_Close);
            this.groupBox1.Controls.Add(this.btSearch);
            this.groupBox1.Controls.Add(this.dtToDate);
            this.groupBox1.Controls.Add(this.dtFromDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1020, 49);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tìm kiếm";
            // 
            // cboPhanLoaiThuChi
            // 
            this.cboPhanLoaiThuChi.FormattingEnabled = true;
            this.cboPhanLoaiThuChi.Location = new System.Drawing.Point(469, 18);
            this.cboPhanLoaiThuChi.Name = "cboPhanLoaiThuChi";
            this.cboPhanLoaiThuChi.Size = new System.Drawing.Size(154, 21);
            this.cboPhanLoaiThuChi.TabIndex = 7;
            // 
            // cboLoaiThuChi
            // 
            this.cboLoaiThuChi.FormattingEnabled = true;
            this.cboLoaiThuChi.Location = new System.Drawing.Point(402, 18);
            this.cboLoaiThuChi.Name = "cboLoaiThuChi";
            this.cboLoaiThuChi.Size = new System.Drawing.Size(61, 21);
            this.cboLoaiThuChi.TabIndex = 6;
            this.cboLoaiThuChi.SelectedIndexChanged += new System.EventHandler(this.cboLoaiThuChi_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(343, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Hình thức";
            // 
            // bt_Print
            // 
            this.bt_Print.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_Print.Image = global::ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Print.Location = new System.Drawing.Point(852, 18);
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new System.Drawing.Size(75, 23);
            this.bt_Print.TabIndex = 3;
            this.bt_Print.Text = "In";
            this.bt_Print.UseVisualStyleBackColor = true;
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // bt_Close
            // 
            this.bt_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_Close.Image = global::ReportManager.Properties.Resources.Close_16x16;
            this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new System.Drawing.Point(933, 18);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 4;
            this.bt_Close.Text = "Đóng";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // btSearch
            // 
            this.btSearch.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.btSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSearch.Location = new System.Drawing.Point(644, 17);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(87, 23);
            this.btSearch.TabIndex = 2;
            this.btSearch.Text = "&Tìm kiếm";
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(230, 19);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(103, 20);
            this.dtToDate.TabIndex = 1;
            this.dtToDate.Value = null;
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(58, 19);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(103, 20);
            this.dtFromDate.TabIndex = 0;
            this.dtFromDate.Value = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(171, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Đến ngày";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Từ ngày";
            // 
            // frmSummarizeSpendForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 507);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rptViewerSummarizeSpend);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSummarizeSpendForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bảng tổng hợp thu chi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSummarizeSpendForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
