// Stand-in for DevExpress (no registry serves it): its report renderer and charts are not rebuilt.
// The print links that In calls show a System.Windows.Forms PrintPreviewDialog of pages that hold
// the page header, the title and each component as it shows on screen; ChartControl is a plain control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrintingLinks;

namespace DevExpress.Utils
{
    public enum GroupElementLocation { AfterText }

    public class ImageCollection : List<Image>
    {
        public List<string> tenKhoa = new List<string>();

        public void AddImage(Image image)
        {
            Add(image);
            tenKhoa.Add("");
        }

        public void SetKeyName(int index, string name) { tenKhoa[index] = name; }
    }
}

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control
    {
        public ChartOptionsPrint OptionsPrint = new ChartOptionsPrint();
        public BorderOptions BorderOptions = new BorderOptions();
    }

    public class ChartOptionsPrint
    {
        public Printing.PrintSizeMode SizeMode;
    }

    public class BorderOptions
    {
        public bool Visible = true;
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { Zoom }
}

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { Center }

    public class PrintingSystem
    {
        public List<object> Links = new List<object>();
        public void BeginInit() { }
    }

    // The texts are drawn centred, the only alignment that In asks for.
    public class PageHeaderArea
    {
        public string[] Content;
        public Font Font;

        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment)
        {
            Content = content;
            Font = font;
        }
    }

    public class PageHeaderFooter
    {
        public PageHeaderArea Header;

        public PageHeaderFooter(PageHeaderArea header, PageHeaderArea footer)
        {
            Header = header;
        }
    }

    public abstract class LinkBase
    {
        public PrintingSystem PrintingSystem;
        public PrintingSystem PrintingSystemBase;
        public Utils.ImageCollection ImageCollection = new Utils.ImageCollection();
        public Margins Margins = new Margins();
        public PageHeaderFooter PageHeaderFooter;
        public string RtfReportHeader;
        public bool Landscape;

        public Utils.ImageCollection Images { get { return ImageCollection; } }

        // The links printed one a page: this one, or those of a composite link.
        protected abstract List<PrintableComponentLink> CacLink();

        public void ShowPreviewDialog()
        {
            List<PrintableComponentLink> cacLink = CacLink();
            PrintDocument taiLieu = new PrintDocument();
            PageSettings trangIn = taiLieu.DefaultPageSettings;
            trangIn.Margins = Margins;
            trangIn.Landscape = Landscape;
            // Mono's preview draws the paper as it is given, whatever Landscape says: a landscape page gets it turned.
            if (Landscape)
                trangIn.PaperSize = new PaperSize(trangIn.PaperSize.PaperName, trangIn.PaperSize.Height, trangIn.PaperSize.Width);
            int trang = 0;
            taiLieu.BeginPrint += delegate { trang = 0; };
            taiLieu.PrintPage += delegate (object sender, PrintPageEventArgs e)
            {
                VeTrang(e, cacLink[trang]);
                trang++;
                e.HasMorePages = trang < cacLink.Count;
            };
            PrintPreviewDialog xem = new PrintPreviewDialog();
            xem.Document = taiLieu;
            xem.ShowDialog();
        }

        private void VeTrang(PrintPageEventArgs e, PrintableComponentLink link)
        {
            Graphics g = e.Graphics;
            Rectangle le = new Rectangle(Margins.Left, Margins.Top, e.PageBounds.Width - Margins.Left - Margins.Right,
                e.PageBounds.Height - Margins.Top - Margins.Bottom);
            StringFormat giua = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            // Page header: its texts side by side; "[Image n]" stands for the n-th image.
            if (PageHeaderFooter != null && PageHeaderFooter.Header != null)
            {
                string[] noiDung = PageHeaderFooter.Header.Content;
                int rong = le.Width / noiDung.Length;
                for (int i = 0; i < noiDung.Length; i++)
                {
                    Rectangle o = new Rectangle(le.Left + i * rong, e.PageBounds.Top + 30, rong, le.Top - 60 - e.PageBounds.Top);
                    Match hinh = Regex.Match(noiDung[i], @"^\[Image (\d+)\]$");
                    if (hinh.Success)
                        VeVua(g, ImageCollection[int.Parse(hinh.Groups[1].Value)], o);
                    else
                        g.DrawString(noiDung[i].Replace("\r\n", "\n"), PageHeaderFooter.Header.Font, Brushes.Black, o, giua);
                }
            }
            string tieuDe = ChuCuaRtf(link.RtfReportHeader ?? RtfReportHeader);
            Font chu = new Font("Times New Roman", 14, FontStyle.Bold);
            int cao = (int)g.MeasureString(tieuDe, chu, le.Width).Height + 20;
            g.DrawString(tieuDe, chu, Brushes.Black, new Rectangle(le.Left, le.Top, le.Width, cao), giua);
            VeVua(g, Chup(link.Component), new Rectangle(le.Left, le.Top + cao, le.Width, le.Height - cao));
        }

        // A control as it shows on screen, its children drawn over it (Mono's DrawToBitmap leaves them out).
        private static Bitmap Chup(Control c)
        {
            Bitmap anh = new Bitmap(Math.Max(c.Width, 1), Math.Max(c.Height, 1));
            c.DrawToBitmap(anh, new Rectangle(0, 0, anh.Width, anh.Height));
            using (Graphics g = Graphics.FromImage(anh))
                foreach (Control con in c.Controls)
                    if (con.Visible)
                        g.DrawImage(Chup(con), con.Left, con.Top);
            return anh;
        }

        // Draws the image as large as fits in the box, centred at the top.
        private static void VeVua(Graphics g, Image hinh, Rectangle o)
        {
            float tiLe = Math.Min(1f, Math.Min((float)o.Width / hinh.Width, (float)o.Height / hinh.Height));
            int rong = (int)(hinh.Width * tiLe), cao = (int)(hinh.Height * tiLe);
            g.DrawImage(hinh, o.Left + (o.Width - rong) / 2, o.Top, rong, cao);
        }

        // The text of an RTF string; a plain string stays as it is.
        private static string ChuCuaRtf(string rtf)
        {
            if (rtf == null || !rtf.StartsWith(@"{\rtf"))
                return rtf ?? "";
            string chu = Regex.Replace(rtf, @"\{\\fonttbl.*?\}\}", "");
            chu = Regex.Replace(chu, @"\\u(-?\d+)\??", m => ((char)int.Parse(m.Groups[1].Value)).ToString());
            chu = Regex.Replace(chu, @"\\[a-z]+-?\d* ?|[{}\r\n]", "");
            return chu.Trim();
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    public class PrintableComponentLink : XtraPrinting.LinkBase
    {
        public Control Component;

        protected override List<PrintableComponentLink> CacLink() { return new List<PrintableComponentLink> { this }; }
    }

    public class CompositeLink : XtraPrinting.LinkBase
    {
        public List<object> Links = new List<object>();

        protected override List<PrintableComponentLink> CacLink() { return Links.ConvertAll(l => (PrintableComponentLink)l); }
    }
}
