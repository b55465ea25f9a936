/*
 * Moves data between Excel 2003 workbooks and DevExpress grids. Nhap reads a fixed sheet through
 * Jet OLE DB and copies its rows into the grid's visible columns in order, committing each as a
 * new row. Xuat saves the grid to a file the user picks, and Import loads a named sheet into a
 * DataTable.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views;

namespace LinhTinh
{
    public class Excel
    {
        static int soCot;
        

        public static DataTable Import(string sheet, OleDbConnection connection)
        {
            DataTable dt1 = new DataTable();
            OleDbDataAdapter da1 = new OleDbDataAdapter("SELECT * FROM [" + sheet + "]", connection);
            da1.Fill(dt1);
            return dt1;
        }
        public static void Xuat(GridView grdView, string prefix)
        {
            SaveFileDialog sd = new SaveFileDialog();

            // Default name is the prefix plus today's short date with '/' replaced by '_', since
            // '/' cannot appear in a file name.
            sd.FileName = prefix + DateTime.Now.Date.ToShortDateString().Replace('/', '_');
            sd.Title = "Xuất ra tệp tin";
            sd.DefaultExt = "xls";
            sd.Filter = "Excel 2003 (*.xls)|";

            if (sd.ShowDialog() == DialogResult.OK)
            {
                grdView.ExportToXls(sd.FileName);
            }
        }
        public static void Nhap(GridView grdView, DataTable dt, string title)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Title = title;
            op.DefaultExt = "xls";
            op.Filter = "Excel 2003 (*.xls)|";
            if (op.ShowDialog() == DialogResult.OK)
            {
                // HDR=No returns the header row as data, which is why the copy loop below starts
                // at row 1.
                OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + op.FileName + ";Extended Properties=\"Excel 8.0;HDR=No;\"");
                DataSet dt1 = new DataSet("Import");
                OleDbDataAdapter da1 = new OleDbDataAdapter("SELECT * FROM [Sheet$]", connection);

                da1.Fill(dt1);

                soCot = 0;
                for (int i = 0; i < grdView.Columns.Count; i++)
                {
                    if (grdView.Columns[i].Visible == true)
                        soCot++;
                }

                // Rows are copied only when the sheet has exactly as many columns as the grid
                // shows; otherwise nothing is imported and no message appears.
                if (soCot == dt1.Tables[0].Columns.Count)
                {
                    for (int i = 1; i < dt1.Tables[0].Rows.Count; i++)
                    {
                        // NOT NULL DATA
                        if (dt1.Tables[0].Rows[i][0] != null && dt1.Tables[0].Rows[i][0] != DBNull.Value)
                        {
                            // THEM MOI DONG DU LIEU
                            grdView.AddNewRow();
                            // GAN GIA TRI VAO TUNG COT
                            int k = 0;
                            // The k-th sheet column goes to the k-th visible grid column.
                            // AddNewRow raises InitNewRow, so a DanhSoTuDong attached to this view
                            // fills column 0 first, and if that column is visible the imported
                            // value then overwrites it.
                            for (int j = 0; j < grdView.Columns.Count && k < soCot; j++)
                            {
                                if (grdView.Columns[j].Visible == true)
                                {
                                    grdView.SetRowCellValue(grdView.FocusedRowHandle, grdView.Columns[j], dt1.Tables[0].Rows[i][k]);
                                    k++;
                                }
                            }
                            grdView.UpdateCurrentRow();
                        }
                    }
                }

            }
        }
    }
}
