namespace ReportManager.Functions.Forms
{
    partial class frmNhapVatLieuReport
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNhapVatLieuReport));
            this.rptViewerNhapVatLieu = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbCheckDate = new System.Windows.Forms.GroupBox();
            this.dtToDate = new ExControls.ExDateTimePicker();
            this.dtFromDate = new ExControls.ExDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.bt_Search = new System.Windows.Forms.Button();
            this.bt_Print = new System.Windows.Forms.Button();
            this.bt_Close = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.gbCheckDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // rptViewerNhapVatLieu
            // 
            this.rptViewerNhapVatLieu.ActiveViewIndex = -1;
            this.rptViewerNhapVatLieu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rptViewerNhapVatLieu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rptViewerNhapVatLieu.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptViewerNhapVatLieu.Location = new System.Drawing.Point(0, 58);
            this.rptViewerNhapVatLieu.Name = "rptViewerNhapVatLieu";
            this.rptViewerNhapVatLieu.SelectionFormula = "";
            this.rptViewerNhapVatLieu.ShowPrintButton = false;
            this.rptViewerNhapVatLieu.Size = new System.Drawing.Size(1028, 547);
            this.rptViewerNhapVatLieu.TabIndex = 2;
            this.rptViewerNhapVatLieu.ViewTimeSelectionFormula = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gbCheckDate);
            this.groupBox1.Controls.Add(this.bt_Search);
            this.groupBox1.Location = new System.Drawing.Point(5, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(820, 45);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // gbCheckDate
            // 
            this.gbCheckDate.Controls.Add(this.label1);
            this.gbCheckDate.Controls.Add(this.dtToDate);
            this.gbCheckDate.Controls.Add(this.dtFromDate);
            this.gbCheckDate.Controls.Add(this.label13);
            this.gbCheckDate.Location = new System.Drawing.Point(1, -1);
            this.gbCheckDate.Name = "gbCheckDate";
            this.gbCheckDate.Size = new System.Drawing.Size(351, 43);
            this.gbCheckDate.TabIndex = 1;
            this.gbCheckDate.TabStop = false;
            this.gbCheckDate.Text = "Tìm theo ngày";
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(253, 15);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(92, 20);
            this.dtToDate.TabIndex = 2;
            this.dtToDate.Value = null;
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(72, 16);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(92, 20);
            this.dtFromDate.TabIndex = 1;
            this.dtFromDate.Value = null;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(197, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Đến ngày";
            // 
            // bt_Search
            // 
            this.bt_Search.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Search.Location = new System.Drawing.Point(365, 13);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Từ ngày";
            // 
            // frmNhapVatLieuReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 604);
            this.Controls.Add(this.bt_Print);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rptViewerNhapVatLieu);
            this.Controls.Add(this.bt_Close);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNhapVatLieuReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Báo cáo nhập vật liệu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmNhapVatLieuReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.gbCheckDate.ResumeLayout(false);
            this.gbCheckDate.PerformLayout();
            this.ResumeLayout(false);

        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewerNhapVatLieu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbCheckDate;
        private ExControls.ExDateTimePicker dtToDate;
        private ExControls.ExDateTimePicker dtFromDate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button bt_Search;
        private System.Windows.Forms.Button bt_Print;
        private System.Windows.Forms.Button bt_Close;
        private System.Windows.Forms.Label label1;
    }
}
