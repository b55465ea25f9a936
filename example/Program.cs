// Ví dụ: a short program that hosts LinhTinh, so that each of its jobs can be tried as a user would.
// Start: mono ViDu.exe [them] [xoa] [sua]   (the rights given; all three when none is given)
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace LinhTinh.ViDu
{
    static class Program
    {
        /// <summary>
        /// Windows Forms expects its UI thread to be a single-threaded apartment, which the common
        /// dialogs and the clipboard rely on.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            DataTable bang = new DataTable("SinhVien");
            bang.Columns.Add("MaSV");
            bang.Columns.Add("HoTen");
            bang.Rows.Add("SV00001", "Nguyễn Văn An");
            bang.Rows.Add("SV00002", "Trần Thị Bình");
            bang.Rows.Add("SV00003", "Lê Hoàng Cường");
            // Marks the three sample rows as unchanged, so they start as loaded data rather than
            // as pending additions; the Lưu button does the same later for rows added or edited
            // since.
            bang.AcceptChanges();

            Form form = new Form { Text = "Danh sách sinh viên", Width = 900, Height = 500 };
            GridControl grid = new GridControl { Dock = DockStyle.Fill };
            GridView view = new GridView();
            grid.MainView = view;
            view.GridControl = grid;
            grid.DataSource = bang;
            ChartControl chart = new ChartControl { Dock = DockStyle.Bottom, Height = 120 };
            ToolStrip thanh = new ToolStrip();
            // The Fill grid is added first because WinForms docks the last-added control first:
            // the bottom chart and the toolbar (a ToolStrip docks to the top by default) take
            // their edges, and the grid fills what is left.
            form.Controls.Add(grid);
            form.Controls.Add(chart);
            form.Controls.Add(thanh);

            Nut(thanh, "Thêm", delegate { view.AddNewRow(); });
            // Only the delete, import and save buttons are kept in variables, because they are
            // handed to PhanQuyen below; the other buttons stay as they were created.
            BarButtonItem xoa = Nut(thanh, "Xóa", delegate { KiemTraXoa.Xoa(view); });
            BarButtonItem nhap = Nut(thanh, "Nhập Excel", delegate { Excel.Nhap(view, bang, "Nhập từ tệp Excel"); });
            BarButtonItem luu = Nut(thanh, "Lưu", delegate { bang.AcceptChanges(); });
            Nut(thanh, "Xuất Excel", delegate { Excel.Xuat(view, "SinhVien_"); });
            Nut(thanh, "In", delegate { In.InDS(grid, "Danh sách sinh viên"); });
            Nut(thanh, "In ngang", delegate { In.InDSNgang(grid, "Danh sách sinh viên"); });
            Nut(thanh, "In biểu đồ", delegate { In.InBieuDo(grid, chart, "Danh sách sinh viên"); });
            Nut(thanh, "Tìm kiếm", delegate { new Frm_TimKiem().Show(); });

            // With no argument every right is on; otherwise a right is on only when its exact word
            // is given. So "mono ViDu.exe xoa" passes true only for the delete right, and "Xoa"
            // matches nothing because Array.IndexOf compares case-sensitively.
            bool tatCa = args.Length == 0;
            new PhanQuyen(view, tatCa || Array.IndexOf(args, "them") >= 0, tatCa || Array.IndexOf(args, "xoa") >= 0,
                tatCa || Array.IndexOf(args, "sua") >= 0, xoa, nhap, luu);
            new DanhSoTuDong(view, bang, "SV");
            Application.Run(form);
        }

        static BarButtonItem Nut(ToolStrip thanh, string chu, EventHandler bam)
        {
            BarButtonItem nut = new BarButtonItem { Text = chu };
            nut.Click += bam;
            thanh.Items.Add(nut);
            return nut;
        }
    }
}
