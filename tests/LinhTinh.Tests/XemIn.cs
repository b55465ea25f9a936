/*
 * Checks the print previews of In: each preview dialog is caught, its document is rendered to page
 * images and the dialog is closed, then the page count and orientation are checked.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Xunit;

namespace LinhTinh.Tests
{
    public class XemIn
    {
        // Waits for the print preview, renders its document as the preview does, then closes it.
        static Func<PreviewPageInfo[]> DocTrang()
        {
            PreviewPageInfo[] trang = null;
            Luoi.TraLoi(f => f is PrintPreviewDialog, f =>
            {
                PrintDocument taiLieu = ((PrintPreviewDialog)f).Document;
                // PreviewPrintController renders the pages to images without a printer.
                PreviewPrintController xem = new PreviewPrintController();
                taiLieu.PrintController = xem;
                taiLieu.Print();
                trang = xem.GetPreviewPageInfo();
                f.Close();
            });
            // The function returns null until the dialog has been handled.
            return () => trang;
        }

        [Fact]
        public void InDS_Doc_Ngang_VaBieuDo()
        {
            Luoi l = new Luoi(3);
            var trang = DocTrang();
            In.InDS(l.grid, "Danh sách sinh viên");
            Assert.True(trang().Length >= 1);
            // A page taller than wide is portrait, and InDSNgang gives the reverse.
            Assert.True(trang()[0].Image.Height > trang()[0].Image.Width);

            trang = DocTrang();
            In.InDSNgang(l.grid, "Danh sách sinh viên");
            Assert.True(trang()[0].Image.Width > trang()[0].Image.Height);

            ChartControl bieuDo = new ChartControl { Dock = DockStyle.Bottom, BackColor = Color.LightBlue };
            l.form.Controls.Add(bieuDo);
            trang = DocTrang();
            // With a chart, two pages come out, and the chart's page is in landscape.
            In.InBieuDo(l.grid, bieuDo, "Danh sách sinh viên");
            Assert.Equal(2, trang().Length);
            Assert.True(trang()[1].Image.Width > trang()[1].Image.Height);
        }
    }
}
