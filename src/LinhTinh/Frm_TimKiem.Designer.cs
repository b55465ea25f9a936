namespace LinhTinh
{
    partial class Frm_TimKiem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.dockManager_LocDuLieu = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel_LocDuLieu = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.checkedListBoxControl_DanhSachTable = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl_KetQua = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_ChiTiet = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_ChiTiet = new DevExpress.XtraGrid.GridControl();
            this.layoutView_ChiTiet = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.labelControl_KetQua = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_KetQua = new DevExpress.XtraGrid.GridControl();
            this.gridView_KetQua = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_NoiDung = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_TimKiem = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_TuKhoaTimKiem = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TuKhoa = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager_LocDuLieu)).BeginInit();
            this.dockPanel_LocDuLieu.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_DanhSachTable)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_KetQua)).BeginInit();
            this.groupControl_KetQua.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ChiTiet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView_ChiTiet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_KetQua)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_KetQua)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NoiDung)).BeginInit();
            this.groupControl_NoiDung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TuKhoa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager_LocDuLieu
            // 
            this.dockManager_LocDuLieu.Form = this;
            this.dockManager_LocDuLieu.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel_LocDuLieu});
            this.dockManager_LocDuLieu.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel_LocDuLieu
            // 
            this.dockPanel_LocDuLieu.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_LocDuLieu.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel_LocDuLieu.ID = new System.Guid("dadeee2f-66ab-410b-b65a-ce888d2002b0");
            this.dockPanel_LocDuLieu.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_LocDuLieu.Name = "dockPanel_LocDuLieu";
            this.dockPanel_LocDuLieu.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel_LocDuLieu.Size = new System.Drawing.Size(200, 423);
            this.dockPanel_LocDuLieu.Text = "Chọn bảng tìm kiếm";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.checkedListBoxControl_DanhSachTable);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(192, 396);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // checkedListBoxControl_DanhSachTable
            // 
            this.checkedListBoxControl_DanhSachTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxControl_DanhSachTable.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Chọn hết")});
            this.checkedListBoxControl_DanhSachTable.Location = new System.Drawing.Point(0, 0);
            this.checkedListBoxControl_DanhSachTable.Name = "checkedListBoxControl_DanhSachTable";
            this.checkedListBoxControl_DanhSachTable.Size = new System.Drawing.Size(192, 396);
            this.checkedListBoxControl_DanhSachTable.TabIndex = 0;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.groupControl_KetQua);
            this.xtraScrollableControl1.Controls.Add(this.groupControl_NoiDung);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(200, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(689, 423);
            this.xtraScrollableControl1.TabIndex = 1;
            // 
            // groupControl_KetQua
            // 
            this.groupControl_KetQua.Controls.Add(this.labelControl_ChiTiet);
            this.groupControl_KetQua.Controls.Add(this.gridControl_ChiTiet);
            this.groupControl_KetQua.Controls.Add(this.labelControl_KetQua);
            this.groupControl_KetQua.Controls.Add(this.gridControl_KetQua);
            this.groupControl_KetQua.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_KetQua.Location = new System.Drawing.Point(0, 65);
            this.groupControl_KetQua.Name = "groupControl_KetQua";
            this.groupControl_KetQua.Size = new System.Drawing.Size(689, 358);
            this.groupControl_KetQua.TabIndex = 4;
            this.groupControl_KetQua.Text = "Kết quả";
            // 
            // labelControl_ChiTiet
            // 
            this.labelControl_ChiTiet.Location = new System.Drawing.Point(350, 25);
            this.labelControl_ChiTiet.Name = "labelControl_ChiTiet";
            this.labelControl_ChiTiet.Size = new System.Drawing.Size(34, 13);
            this.labelControl_ChiTiet.TabIndex = 8;
            this.labelControl_ChiTiet.Text = "Chi tiết";
            // 
            // gridControl_ChiTiet
            // 
            this.gridControl_ChiTiet.Location = new System.Drawing.Point(350, 44);
            this.gridControl_ChiTiet.MainView = this.layoutView_ChiTiet;
            this.gridControl_ChiTiet.Name = "gridControl_ChiTiet";
            this.gridControl_ChiTiet.Size = new System.Drawing.Size(323, 302);
            this.gridControl_ChiTiet.TabIndex = 7;
            this.gridControl_ChiTiet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView_ChiTiet});
            // 
            // layoutView_ChiTiet
            // 
            this.layoutView_ChiTiet.GridControl = this.gridControl_ChiTiet;
            this.layoutView_ChiTiet.Name = "layoutView_ChiTiet";
            this.layoutView_ChiTiet.OptionsBehavior.Editable = false;
            this.layoutView_ChiTiet.TemplateCard = this.layoutViewCard1;
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Name = "layoutViewCard1";
            // 
            // labelControl_KetQua
            // 
            this.labelControl_KetQua.Location = new System.Drawing.Point(21, 25);
            this.labelControl_KetQua.Name = "labelControl_KetQua";
            this.labelControl_KetQua.Size = new System.Drawing.Size(37, 13);
            this.labelControl_KetQua.TabIndex = 6;
            this.labelControl_KetQua.Text = "Kết quả";
            // 
            // gridControl_KetQua
            // 
            this.gridControl_KetQua.Location = new System.Drawing.Point(21, 44);
            this.gridControl_KetQua.MainView = this.gridView_KetQua;
            this.gridControl_KetQua.Name = "gridControl_KetQua";
            this.gridControl_KetQua.Size = new System.Drawing.Size(309, 302);
            this.gridControl_KetQua.TabIndex = 0;
            this.gridControl_KetQua.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_KetQua});
            
            // 
            // gridView_KetQua
            // 
            this.gridView_KetQua.GridControl = this.gridControl_KetQua;
            this.gridView_KetQua.Name = "gridView_KetQua";
            this.gridView_KetQua.OptionsBehavior.Editable = false;
            this.gridView_KetQua.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_KetQua_FocusedRowChanged);
            // 
            // groupControl_NoiDung
            // 
            this.groupControl_NoiDung.Controls.Add(this.simpleButton_TimKiem);
            this.groupControl_NoiDung.Controls.Add(this.labelControl_TuKhoaTimKiem);

            this.groupControl_NoiDung.Controls.Add(this.textEdit_TuKhoa);
            this.groupControl_NoiDung.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_NoiDung.Location = new System.Drawing.Point(0, 0);
            this.groupControl_NoiDung.Name = "groupControl_NoiDung";
            this.groupControl_NoiDung.Size = new System.Drawing.Size(689, 65);
            this.groupControl_NoiDung.TabIndex = 3;
            this.groupControl_NoiDung.Text = "Nội Dung";
            // 
            // simpleButton_TimKiem
            // 
            this.simpleButton_TimKiem.Location = new System.Drawing.Point(416, 28);
            this.simpleButton_TimKiem.Name = "simpleButton_TimKiem";
            this.simpleButton_TimKiem.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_TimKiem.TabIndex = 5;
            this.simpleButton_TimKiem.Text = "Tìm kiếm";
            this.simpleButton_TimKiem.Click += new System.EventHandler(this.simpleButton_TimKiem_Click);
            // 
            // labelControl_TuKhoaTimKiem
            // 
            this.labelControl_TuKhoaTimKiem.Location = new System.Drawing.Point(21, 34);
            this.labelControl_TuKhoaTimKiem.Name = "labelControl_TuKhoaTimKiem";
            this.labelControl_TuKhoaTimKiem.Size = new System.Drawing.Size(84, 13);
            this.labelControl_TuKhoaTimKiem.TabIndex = 4;
            this.labelControl_TuKhoaTimKiem.Text = "Từ khóa tìm kiếm:";
            // 
            // textEdit_TuKhoa
            // 
            this.textEdit_TuKhoa.Location = new System.Drawing.Point(125, 31);
            this.textEdit_TuKhoa.Name = "textEdit_TuKhoa";
            this.textEdit_TuKhoa.Size = new System.Drawing.Size(285, 20);
            this.textEdit_TuKhoa.TabIndex = 3;
            // 
            // Frm_TimKiem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 423);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.dockPanel_LocDuLieu);
            this.Name = "Frm_TimKiem";
            this.Text = "Frm_TimKiem";
            this.Load += new System.EventHandler(this.Frm_TimKiem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager_LocDuLieu)).EndInit();
            this.dockPanel_LocDuLieu.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl_DanhSachTable)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_KetQua)).EndInit();
            this.groupControl_KetQua.ResumeLayout(false);
            this.groupControl_KetQua.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ChiTiet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView_ChiTiet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_KetQua)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_KetQua)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NoiDung)).EndInit();
            this.groupControl_NoiDung.ResumeLayout(false);
            this.groupControl_NoiDung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TuKhoa.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager_LocDuLieu;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_LocDuLieu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        public DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl_DanhSachTable;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupControl_NoiDung;
        private DevExpress.XtraEditors.SimpleButton simpleButton_TimKiem;
        private DevExpress.XtraEditors.LabelControl labelControl_TuKhoaTimKiem;
        private DevExpress.XtraEditors.TextEdit textEdit_TuKhoa;
        private DevExpress.XtraEditors.GroupControl groupControl_KetQua;
        public DevExpress.XtraEditors.LabelControl labelControl_ChiTiet;
        private DevExpress.XtraEditors.LabelControl labelControl_KetQua;
        private DevExpress.XtraGrid.GridControl gridControl_KetQua;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_KetQua;
        private DevExpress.XtraGrid.GridControl gridControl_ChiTiet;
        public DevExpress.XtraGrid.Views.Layout.LayoutView layoutView_ChiTiet;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
    }
}
