/*
 * Applies permission flags to a grid and its toolbar buttons: the constructor disables the delete,
 * input and save buttons whose flag is false, then hooks the grid's ShowingEditor event. The flags
 * stay in fields so that handler can block editing in the new-item row without the add flag, and
 * in existing rows without the edit flag.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

namespace LinhTinh
{
    public class PhanQuyen
    {
        private bool them = false;
        private bool xoa = false;
        private bool sua = false;
        private GridView grdView;
        /// <summary>
        /// Buttons are only ever disabled here, never re-enabled, so a true flag leaves a button in
        /// whatever state it already had.
        /// </summary>
        public PhanQuyen(GridView grdview, bool them, bool xoa, bool sua,BarButtonItem bttXoa,BarButtonItem bttNhap,BarButtonItem bttLuu)
        {
            this.them = them;
            this.xoa = xoa;
            this.sua = sua;
            this.grdView = grdview;
            
            if (!this.xoa)
            {
                bttXoa.Enabled = false;
            }

            if (!this.them)
            {              
                bttNhap.Enabled = false;
            }

            if (!this.sua)
            {                
                bttLuu.Enabled = false;
            }
            
             grdView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdViewShowingEditor);
 
        }

        public static void Them(GridView grdview,bool them)
        {
            if (!them)
            {
            }
        }

        /// <summary>
        /// Cancelling the event keeps the cell editor from opening; whether the focused row is the
        /// new-item row decides which flag applies.
        /// </summary>
        private void grdViewShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView grdView = (GridView)sender;

            if (grdView.IsNewItemRow(grdView.FocusedRowHandle))
            {
                if (!this.them)
                {
                    e.Cancel = true;
                }
                
            }
            else
            {
                if (!this.sua)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
