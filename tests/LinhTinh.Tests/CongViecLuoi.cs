/*
 * Tests of the host program's grid helpers, each on a fresh Luoi grid: deletion through its
 * message box, automatic codes for new rows, buttons and editing under PhanQuyen, and the
 * image-to-bytes round trip of HinhAnh.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace LinhTinh.Tests
{
    public class CongViecLuoi
    {
        [Fact]
        public void Xoa_DongY_Khong_VaLuoiRong()
        {
            Luoi l = new Luoi(3);
            // The answer is set up before Xoa runs because the box is modal: the timer behind
            // BamNut ticks inside its loop and presses the button, and hoi() gives the caption it
            // read.
            var hoi = Luoi.BamNut("Yes");
            KiemTraXoa.Xoa(l.view);
            Assert.Equal(NgonNgu.DanhMuc.thongBao, hoi());
            // Yes removes the focused row, the first of three, so SV00001 is gone and two rows
            // stay.
            Assert.Equal(2, l.view.RowCount);
            Assert.Empty(l.bang.Select("Ma = 'SV00001'"));

            hoi = Luoi.BamNut("No");
            KiemTraXoa.Xoa(l.view);
            Assert.NotNull(hoi());
            Assert.Equal(2, l.view.RowCount);

            // An empty grid still gets a box, answered with OK, under the same caption.
            Luoi rong = new Luoi(0);
            hoi = Luoi.BamNut("OK");
            KiemTraXoa.Xoa(rong.view);
            Assert.Equal(NgonNgu.DanhMuc.thongBao, hoi());
        }

        [Fact]
        public void DanhSo_TiepTheoMaCuoi_VaTheoTienTo()
        {
            Luoi l = new Luoi(9);
            // Nine rows end at SV00009, so the new row gets SV00010, keeping the table's SV prefix
            // although XX is passed.
            new DanhSoTuDong(l.view, l.bang, "XX");
            l.view.AddNewRow();
            l.view.UpdateCurrentRow();
            Assert.Equal("SV00010", l.bang.Rows[9][0]);

            Luoi l2 = new Luoi(0);
            // With no rows, the prefix HS and 41 give HS00042: one past the number, padded to five
            // digits.
            new DanhSoTuDong(l2.view, "HS", "41");
            l2.view.AddNewRow();
            l2.view.UpdateCurrentRow();
            Assert.Equal("HS00042", l2.bang.Rows[0][0]);
        }

        [Fact]
        public void PhanQuyen_TatNutVaChanSua()
        {
            Luoi l = new Luoi(2);
            BarButtonItem xoa = new BarButtonItem(), nhap = new BarButtonItem(), luu = new BarButtonItem();
            new PhanQuyen(l.view, false, false, true, xoa, nhap, luu);
            // With flags false, false, true, xoa and nhap are disabled and luu stays enabled.
            // Below, an existing row's cell opens for editing but the new row's cell does not.
            Assert.False(xoa.Enabled);
            Assert.False(nhap.Enabled);
            Assert.True(luu.Enabled);

            l.Bang.CurrentCell = l.Bang.Rows[0].Cells[1];
            Assert.True(l.Bang.BeginEdit(true));
            l.Bang.EndEdit();
            l.view.AddNewRow();
            l.Bang.CurrentCell = l.Bang.Rows[l.view.FocusedRowHandle].Cells[1];
            Assert.False(l.Bang.BeginEdit(true));

            Luoi l2 = new Luoi(2);
            // With the flags flipped, both results flip: luu is disabled, existing rows refuse an
            // editor and the new row accepts one.
            new PhanQuyen(l2.view, true, true, false, xoa, nhap, luu);
            Assert.False(luu.Enabled);
            l2.Bang.CurrentCell = l2.Bang.Rows[0].Cells[1];
            Assert.False(l2.Bang.BeginEdit(true));
            l2.view.AddNewRow();
            l2.Bang.CurrentCell = l2.Bang.Rows[l2.view.FocusedRowHandle].Cells[1];
            Assert.True(l2.Bang.BeginEdit(true));
        }

        [Fact]
        public void HinhAnh_SangByteVaNguocLai()
        {
            Bitmap hinh = new Bitmap(12, 8);
            using (Graphics g = Graphics.FromImage(hinh))
                g.Clear(Color.Red);
            HinhAnh h = new HinhAnh();
            byte[] bytes = h.ChuyenHinhSangByte(hinh);
            Image lai = h.ChuyenByteSangHinh(bytes);
            Assert.Equal(new Size(12, 8), lai.Size);
            // The check accepts any red channel above 200 at the centre pixel, not only exactly
            // 255.
            Assert.True(((Bitmap)lai).GetPixel(6, 4).R > 200);
        }
    }
}
