/*
 * Builds DevExpress print previews for a grid, alone or followed by a chart, with two logo images
 * flanking a centered institution heading and a bold centered title as report header. Every public
 * method creates a new printing system and link, stores them in the static fields, sets images,
 * margins, page header and an RTF report header, then opens the preview dialog. The title goes
 * through GetRtfUnicodeEscapedString so non-ASCII letters can sit inside the ASCII RTF header.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace LinhTinh
{
    public class In
    {
        /// <summary>
        /// Shared by all three methods: each call overwrites them, so they only reference the
        /// objects of the most recent preview.
        /// </summary>
        private static PrintingSystem printingSystem1;
        private static PrintableComponentLink printableComponentLink1;
        private static PrintableComponentLink printableComponentLink2;
        private static CompositeLink compositeLink;
        /// <summary>
        /// Prints the grid followed by the chart as one landscape document through a CompositeLink;
        /// both component links join the same printing system so the composite can lay them out,
        /// grid first, in the order added below.
        /// </summary>
        public static void InBieuDo(DevExpress.XtraGrid.GridControl grdcontrol, DevExpress.XtraCharts.ChartControl chartControl, string tieuDe)
        {
            printingSystem1 = new PrintingSystem();
            printableComponentLink1 = new PrintableComponentLink();
            printableComponentLink1.Component = grdcontrol;
            printableComponentLink1.PrintingSystem = printingSystem1;
            printableComponentLink1.PrintingSystemBase = printingSystem1;
            printingSystem1.Links.AddRange(new object[] { printableComponentLink1 });

            printableComponentLink2 = new PrintableComponentLink();
            printableComponentLink2.PrintingSystem = printingSystem1;
            printableComponentLink2.PrintingSystemBase = printingSystem1;
            printableComponentLink2.Component = chartControl;
            printingSystem1.Links.AddRange(new object[] { printableComponentLink2 });
            // Zoom scales the chart to fit the page rather than printing it at its on-screen size.
            chartControl.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom;
            compositeLink = new CompositeLink();
            compositeLink.Links.AddRange(new object[] {printableComponentLink1,printableComponentLink2});
            compositeLink.PrintingSystem = printingSystem1;
            compositeLink.PrintingSystemBase = printingSystem1;

            System.Drawing.Image img1 = global::LinhTinh.Properties.Resources.Logo1;
            System.Drawing.Image img2 = global::LinhTinh.Properties.Resources.Logo2;
            // Images are indexed by insertion order, so Logo1 is index 0 and Logo2 is index 1,
            // matching the [Image 0] and [Image 1] placeholders in the page header below.
            compositeLink.ImageCollection.AddImage(img1);
            compositeLink.ImageCollection.AddImage(img2);
            compositeLink.Images.SetKeyName(0, "Logo1.jpg");
            compositeLink.Images.SetKeyName(1, "Logo2.jpg");

            // Arguments are left, right, top, bottom in hundredths of an inch; the top of 150 + 59
            // = 209 is about twice the others to make room for the logo header.
            compositeLink.Margins = new System.Drawing.Printing.Margins(100, 100, 150 + 59, 100);
            // The three strings fill the left, center and right slots of the header: logo,
            // three-line institution name split by CRLF, logo; the null footer leaves page footers
            // empty.
            compositeLink.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { 
                         "[Image 0]" ,
                        "BỘ GIÁO DỤC VÀ ĐÀO TẠO" + "\r\n" + "VIỆN MẪU" + "\r\n"+" PHƯƠNG NAM",
                         "[Image 1]"},
                    new System.Drawing.Font("Times New Roman", 12), DevExpress.XtraPrinting.BrickAlignment.Center), null);
            // In this RTF, \qc centers, \b with \fs28 sets bold 14-point text (fs counts
            // half-points), then \b0\fs20 returns to regular 10-point.
            compositeLink.RtfReportHeader = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\fnil\fcharset0 Times New Roman;}}
\viewkind4\uc1\pard\qc\b\f0\fs28 "+ GetRtfUnicodeEscapedString(tieuDe) +@" \b0\fs20\par
}
";
            printingSystem1.BeginInit();
            compositeLink.Landscape = true;
            chartControl.BorderOptions.Visible = false;
            // This link-level header appears above the chart part of the composite document.
            printableComponentLink2.RtfReportHeader = "Biểu đồ";
          
            compositeLink.ShowPreviewDialog();
        }

       
        /// <summary>
        /// Portrait version for a grid alone: the same logo header, margins and RTF title are
        /// applied directly to a single PrintableComponentLink.
        /// </summary>
        public static void InDS(DevExpress.XtraGrid.GridControl grdcontrol,string tieuDe)
        {
            printingSystem1 = new PrintingSystem();
            printableComponentLink1 = new PrintableComponentLink();

            printingSystem1.Links.AddRange(new object[] { printableComponentLink1 });


            printableComponentLink1.Component = grdcontrol;
            System.Drawing.Image img1 =  global::LinhTinh.Properties.Resources.Logo1;
            System.Drawing.Image img2 =  global::LinhTinh.Properties.Resources.Logo2;

            printableComponentLink1.ImageCollection.AddImage(img1);
            printableComponentLink1.ImageCollection.AddImage(img2);

            printableComponentLink1.Images.SetKeyName(0, "Logo1.jpg");
            printableComponentLink1.Images.SetKeyName(1, "Logo2.jpg");

            printableComponentLink1.Margins = new System.Drawing.Printing.Margins(100, 100, 150 + 59, 100);
            printableComponentLink1.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[] { 
                         "[Image 0]" ,
                        "BỘ GIÁO DỤC VÀ ĐÀO TẠO" + "\r\n" + "VIỆN MẪU" + "\r\n"+" PHƯƠNG NAM",
                         "[Image 1]"},
                    new System.Drawing.Font("Times New Roman",12), DevExpress.XtraPrinting.BrickAlignment.Center), null);

            
            printableComponentLink1.PrintingSystem = printingSystem1;
            printableComponentLink1.PrintingSystemBase = printingSystem1;

            printableComponentLink1.RtfReportHeader = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\fnil\fcharset0 Times New Roman;}}
\viewkind4\uc1\pard\qc\b\f0\fs28 " + GetRtfUnicodeEscapedString(tieuDe) + @" \b0\fs20\par
}
";
            printingSystem1.BeginInit();
            printableComponentLink1.ShowPreviewDialog();        
      }

        /// <summary>
        /// Same steps as InDS except that Landscape is set to true before the margins and header.
        /// </summary>
        public static void InDSNgang(DevExpress.XtraGrid.GridControl grdcontrol,string tieuDe)
        {
            printingSystem1 = new PrintingSystem();
            printableComponentLink1 = new PrintableComponentLink();

            printingSystem1.Links.AddRange(new object[] { printableComponentLink1 });

    
            printableComponentLink1.Component = grdcontrol;
            System.Drawing.Image img1 =  global::LinhTinh.Properties.Resources.Logo1;
            System.Drawing.Image img2 =  global::LinhTinh.Properties.Resources.Logo2;

            printableComponentLink1.ImageCollection.AddImage(img1);
            printableComponentLink1.ImageCollection.AddImage(img2);

            printableComponentLink1.Images.SetKeyName(0, "Logo1.jpg");
            printableComponentLink1.Images.SetKeyName(1, "Logo2.jpg");
            printableComponentLink1.Landscape = true;
            printableComponentLink1.Margins = new System.Drawing.Printing.Margins(100, 100, 150 + 59, 100);
            printableComponentLink1.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[] { 
                         "[Image 0]" ,
                        "BỘ GIÁO DỤC VÀ ĐÀO TẠO" + "\r\n" + "VIỆN MẪU" + "\r\n"+" PHƯƠNG NAM",
                         "[Image 1]"},
                    new System.Drawing.Font("Times New Roman", 12), DevExpress.XtraPrinting.BrickAlignment.Center), null);
            printableComponentLink1.PrintingSystem = printingSystem1;
            printableComponentLink1.PrintingSystemBase = printingSystem1;
            printableComponentLink1.RtfReportHeader = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\fnil\fcharset0 Times New Roman;}}
\viewkind4\uc1\pard\qc\b\f0\fs28 " + GetRtfUnicodeEscapedString(tieuDe) + @" \b0\fs20\par
}
";
            printingSystem1.BeginInit();
            printableComponentLink1.ShowPreviewDialog();        
      }

        private static string GetRtfUnicodeEscapedString(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c <= 0x7f)
                    sb.Append(c);
                else
                    sb.Append(@"\u" + Convert.ToUInt64(c) + "?");
            }
            return sb.ToString();
        }
    }
}
