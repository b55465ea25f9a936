/*
 * Checks Excel.Xuat by filling in its save dialog: a saved file is read back with NPOI, and a
 * cancelled one is never written.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace LinhTinh.Tests
{
    public class XuatExcel
    {
        // Types a file name into the save dialog, then presses the given button.
        static void GoTen(string tep, string nut)
        {
            Luoi.TraLoi(f => f.Text == "Xuất ra tệp tin", f =>
            {
                // The name box is the ComboBox already holding a name that starts with the prefix
                // given to Xuat.
                f.Controls.OfType<ComboBox>().First(c => c.Text.StartsWith("SinhVien_")).Text = tep;
                f.Controls.OfType<Button>().First(b => b.Text == nut).PerformClick();
            });
        }

        [Fact]
        public void Xuat_GhiTepDocLaiDuoc_HuyThiKhongGhi()
        {
            Luoi l = new Luoi(2);
            // A fresh random folder keeps files from earlier runs from passing the check.
            string thuMuc = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(thuMuc);
            string tep = Path.Combine(thuMuc, "ds.xls");
            GoTen(tep, "Save");
            Excel.Xuat(l.view, "SinhVien_");
            using (FileStream f = File.OpenRead(tep))
            {
                ISheet trang = new HSSFWorkbook(f).GetSheetAt(0);
                // Row 0 holds the captions, here the column names Ma and Ten, and each data row
                // follows.
                Assert.Equal(new[] { "Ma", "Ten" }, trang.GetRow(0).Cells.Select(c => c.StringCellValue));
                Assert.Equal(new[] { "SV00001", "Sinh viên 1" }, trang.GetRow(1).Cells.Select(c => c.StringCellValue));
                Assert.Equal("SV00002", trang.GetRow(2).GetCell(0).StringCellValue);
            }

            string huy = Path.Combine(thuMuc, "huy.xls");
            GoTen(huy, "Cancel");
            Excel.Xuat(l.view, "SinhVien_");
            Assert.False(File.Exists(huy));
        }
    }
}
