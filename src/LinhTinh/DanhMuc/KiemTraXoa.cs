/*
 * Asks the user to confirm deleting the focused row of a grid view. The prompt shows that row's
 * first column in upper case, and the view's selected rows are deleted only on Yes. If the view
 * has no rows or no focused data row, a different message is shown and nothing is deleted.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;

namespace LinhTinh
{
    public class KiemTraXoa
    {
        public static void Xoa(GridView grdView)
        {
            if (grdView.RowCount > 0 && grdView.GetFocusedDataRow() != null)
            {
                DataRow row = grdView.GetFocusedDataRow();
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(NgonNgu.DanhMuc.hoiXacNhanXoa + row[0].ToString().ToUpper(),
                    NgonNgu.DanhMuc.thongBao, MessageBoxButtons.YesNo);

                switch (result)
                {
                    case DialogResult.Yes:
                        // DeleteSelectedRows removes every selected row, which in a multi-select
                        // view can be more than the row named in the prompt.
                        grdView.DeleteSelectedRows();
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(NgonNgu.DanhMuc.loiXoa_KhoaNgoai, NgonNgu.DanhMuc.thongBao); 
            }
        }
    }
}
