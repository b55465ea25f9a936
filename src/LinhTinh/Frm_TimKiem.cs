/*
 * Searches the database for a keyword through a stored procedure and lists where it matched, then
 * loads the rows behind the focused match. The search button passes the keyword text and the
 * tenBang field to Search, which fills the result grid. Focusing a result row runs Xem, which
 * splits that row's first column into a table and a column name. It then shows the rows of that
 * table whose column equals the row's second column. Both queries connect through DuongDanDB.Lay.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraCharts;

namespace LinhTinh
{
    public partial class Frm_TimKiem : DevExpress.XtraEditors.XtraForm
    {
        public string tenBang;
        public Frm_TimKiem()
        {
            InitializeComponent();
            Properties.Settings.Default["QLTDHConnectionString"] = DuongDanDB.Lay();

            dockPanel_LocDuLieu.Text = NgonNgu.TimKiem.chonBang;
            // Items[0] is the single item the designer adds to the table list.
            checkedListBoxControl_DanhSachTable.Items[0].Description = NgonNgu.TimKiem.chonHet;
            groupControl_NoiDung.Text = NgonNgu.TimKiem.noiDung;
            labelControl_TuKhoaTimKiem.Text = NgonNgu.TimKiem.tuKhoaTimKiem;
            simpleButton_TimKiem.Text = NgonNgu.TimKiem.butTimKiem;
            groupControl_KetQua.Text = NgonNgu.TimKiem.ketQua;
            labelControl_KetQua.Text = NgonNgu.TimKiem.ketQua;
            labelControl_ChiTiet.Text = NgonNgu.TimKiem.chiTiet;
        }
        public void Search(string tuKhoa, string tenBang)
        {
            SqlConnection cnn = new SqlConnection(DuongDanDB.Lay());
            cnn.Open();
            SqlCommand cmd = new SqlCommand("SearchAllTable_DieuKien", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter pr = new SqlParameter("@SearchStr", tuKhoa);
            cmd.Parameters.Add(pr);

            SqlParameter pr2 = new SqlParameter("@DieuKienStr", tenBang);
            cmd.Parameters.Add(pr2);

            SqlDataReader dr;

            dr = cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);

            // Assumes the procedure returns at least two columns, location first and matched
            // content second, the same order Xem reads.
            dt.Columns[0].Caption = NgonNgu.TimKiem.diaChi;
            dt.Columns[1].Caption = NgonNgu.TimKiem.noiDung;

            gridControl_KetQua.DataSource = dt;
            // Rebuilds the grid's columns from the new table's schema.
            gridView_KetQua.PopulateColumns();

            cnn.Close();
        }
        public void Xem()
        {
            DataRow dr = gridView_KetQua.GetFocusedDataRow();
            if (dr == null)
                return;

            String diaChi = dr[0].ToString();
            String noiDung = dr[1].ToString();

            // For example "[dbo].T.C" becomes "T.C", giving table T and column C; a value without
            // a dot leaves a[1] out of range.
            diaChi = diaChi.Replace("[dbo].", "");


            string[] a = diaChi.Split('.');
            String ten1, ten2;

            ten1 = a[0].ToString();
            ten2 = a[1].ToString();
            SqlConnection cnn = new SqlConnection(DuongDanDB.Lay());
            cnn.Open();

            SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM " + ten1 + " WHERE " + ten2 + "=@noiDung", cnn);
            // The matched content goes in as a parameter and is compared for equality against
            // column ten2.
            da.SelectCommand.Parameters.AddWithValue("@noiDung", noiDung);
            DataTable dt = new DataTable();
            da.Fill(dt);
            gridControl_ChiTiet.DataSource = dt;
            layoutView_ChiTiet.PopulateColumns();
            cnn.Close();
        }


        public void simpleButton_TimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from Search is caught here, so the result grid keeps its previous
                // data.
                Search(textEdit_TuKhoa.Text, tenBang);
            }
            catch { }
        }

        public void gridView_KetQua_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Runs on each focus change in the result grid; Xem returns at once when no data row
            // is focused.
            Xem();
        }

        private void Frm_TimKiem_Load(object sender, EventArgs e)
        {

        }
    }
}
