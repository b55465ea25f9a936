/*
 * Keeps a prefix and a counter, and on the grid's InitNewRow event writes the prefix plus the
 * counter padded to five digits into the new row's first column, then advances the counter. Each
 * constructor subscribes the handler once, and ThayDoi only resets the prefix and counter for
 * later rows. Starting values come from the last code in a table, from a prefix and last number
 * given as text, or from an empty prefix and zero.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;

namespace LinhTinh
{
    public class DanhSoTuDong
    {
        /// <summary>
        /// Number given to the next new row; incremented after each row is numbered.
        /// </summary>
        public int stt;
        public string prefix;
        public GridView grdView;

        public DanhSoTuDong(GridView grdView, DataTable dt, string prefix)
        {
            if (dt.Rows.Count > 0)
            {
                // The last code's final five characters are its number, so "HD00042" gives prefix
                // "HD" and numbering resumes at 43. A code shorter than five characters makes
                // Substring throw, and nothing here catches it.
                string node = dt.Rows[dt.Rows.Count - 1][0].ToString();
                this.prefix = node.Substring(0, node.Length - 5);
                stt = Convert.ToInt16(node.Replace(this.prefix, "")) + 1;
            }
            else
            {
                this.prefix = prefix;
                stt = 1;
            }
            this.grdView = grdView;
            this.grdView.InitNewRow += new InitNewRowEventHandler(gridView1_InitNewRow);
        }
        public DanhSoTuDong(GridView grdView)
        {
            this.prefix = "";
            this.stt = 0;
            this.grdView = grdView;
            this.grdView.InitNewRow += new InitNewRowEventHandler(gridView1_InitNewRow);
        }
        public DanhSoTuDong(GridView grdView, string prefix, string stt)
        {
            try
            {
                this.prefix = prefix;
                this.stt = Convert.ToInt16(stt) + 1;
            }
            catch
            {
                // The prefix is assigned before parsing, so a non-numeric or out-of-range value
                // keeps that prefix and restarts the counter at 0.
                this.stt = 0;
            }
            this.grdView = grdView;
            this.grdView.InitNewRow += new InitNewRowEventHandler(gridView1_InitNewRow);
        }
        public void ThayDoi(string prefix, string stt)
        {
            try
            {
                this.prefix = prefix;
                this.stt = Convert.ToInt16(stt) + 1;
            }
            catch
            {
                this.stt = 0;
            }
        }
        public void ThayDoi(DataTable dt, string prefix)
        {
            if (dt.Rows.Count > 0)
            {
                // Same derivation as the table-based constructor: prefix from the last code,
                // counter one past its five-digit number.
                string node = dt.Rows[dt.Rows.Count - 1][0].ToString();
                this.prefix = node.Substring(0, node.Length - 5);
                stt = Convert.ToInt16(node.Replace(this.prefix, "")) + 1;
            }
            else
            {
                this.prefix = prefix;
                stt = 1;
            }
        }

        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            try
            {
                // Pads to five digits: 7 gives prefix+"00007" and 123 gives prefix+"00123", while
                // from 10000 up the number is appended without padding.
                string temp = prefix + "0000" + stt;
                if (stt > 9)
                    temp = prefix + "000" + stt;
                if (stt > 99)
                    temp = prefix + "00" + stt;
                if (stt > 999)
                    temp = prefix + "0" + stt;
                if (stt > 9999)
                    temp = prefix + stt;
                view.SetFocusedRowCellValue(view.Columns[0], temp);
                stt++;
            }
            catch { }
        }
    }
}
