/*
 * Each test starts its own database server. The constructor finds the solution folder, takes a
 * free local port, runs SqlServer.dll with dotnet on that port and QLTDH.sql, waits until it
 * accepts connections, and puts its connection string in QLTDH_KETNOI. Dispose kills the process.
 * The test drives Frm_TimKiem through its named controls and reads the result and detail grids.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace LinhTinh.Tests
{
    // Frm_TimKiem against the SQL Server stand-in (stubs/SqlServer) loaded with stubs/SqlServer/QLTDH.sql.
    public class TimKiem : IDisposable
    {
        Process mayChu;

        public TimKiem()
        {
            string goc = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends in a slash, so it is trimmed before going up: GetDirectoryName of
            // a/b/ would give a/b again.
            while (!File.Exists(Path.Combine(goc, "LinhTinh.slnx")))
                goc = Path.GetDirectoryName(goc.TrimEnd('/'));
            // Port 0 lets the system pick a free port, and the listener is stopped so the server
            // can bind it.
            TcpListener tam = new TcpListener(IPAddress.Loopback, 0);
            tam.Start();
            int cong = ((IPEndPoint)tam.LocalEndpoint).Port;
            tam.Stop();
            string dll = Directory.GetFiles(Path.Combine(goc, "stubs/SqlServer/bin"), "SqlServer.dll", SearchOption.AllDirectories)[0];
            mayChu = Process.Start(new ProcessStartInfo("dotnet", dll + " " + cong + " " + Path.Combine(goc, "stubs/SqlServer/QLTDH.sql")) { UseShellExecute = false });
            // There are up to 100 tries 100 ms apart, about ten seconds, and the test goes on
            // either way.
            for (int i = 0; i < 100; i++)
                try { new TcpClient("127.0.0.1", cong).Close(); break; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            Environment.SetEnvironmentVariable("QLTDH_KETNOI", "Data Source=127.0.0.1," + cong + ";Initial Catalog=QLTDH;User ID=sa;Password=x");
        }

        public void Dispose() { mayChu.Kill(); }

        static GridView TimTrenForm(Frm_TimKiem frm, string tuKhoa)
        {
            frm.Controls.Find("textEdit_TuKhoa", true)[0].Text = tuKhoa;
            ((Button)frm.Controls.Find("simpleButton_TimKiem", true)[0]).PerformClick();
            return (GridView)((GridControl)frm.Controls.Find("gridControl_KetQua", true)[0]).MainView;
        }

        [Fact]
        public void TimMoiBang_XemBanGhi_VaKhongCoKetQua()
        {
            Frm_TimKiem frm = new Frm_TimKiem();
            frm.Show();
            GridView ketQua = TimTrenForm(frm, "L001");
            // By default L001 is found three times, the first in Lop.MaLop, and the detail grid
            // shows that Lop record.
            Assert.Equal(3, ketQua.RowCount);
            Assert.Equal("[dbo].[Lop].[MaLop]", ketQua.GetFocusedDataRow()[0]);
            Assert.Equal("L001", ketQua.GetFocusedDataRow()[1]);
            DataTable chiTiet = (DataTable)frm.layoutView_ChiTiet.GridControl.DataSource;
            Assert.Equal(new object[] { "L001", "Công nghệ thông tin 1", "40" }, chiTiet.Rows[0].ItemArray);

            frm.tenBang = "SinhVien";
            ketQua = TimTrenForm(frm, "L001");
            Assert.Equal(2, ketQua.RowCount);
            Assert.Equal("[dbo].[SinhVien].[MaLop]", ketQua.GetFocusedDataRow()[0]);
            chiTiet = (DataTable)frm.layoutView_ChiTiet.GridControl.DataSource;
            Assert.Equal("Nguyễn Văn An", chiTiet.Rows[0]["HoTen"]);

            // ketQua, the view from the last search, shows the empty result as zero rows.
            frm.Search("khôngcó", frm.tenBang);
            Assert.Equal(0, ketQua.RowCount);
        }
    }
}
