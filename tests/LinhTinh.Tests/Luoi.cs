/*
 * Luoi shows a form with a grid bound to a table of codes and names, and TraLoi and BamNut answer
 * modal dialogs from a timer. Parallel runs are turned off because dialogs are found through
 * Application.OpenForms, which every test shares.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LinhTinh.Tests
{
    // A form under Xvfb holding a grid over a table of codes and names, as the host program joins them.
    public class Luoi
    {
        public Form form = new Form();
        public GridControl grid = new GridControl();
        public GridView view = new GridView();
        public DataTable bang = new DataTable();

        public Luoi(int soDong)
        {
            bang.Columns.Add("Ma");
            bang.Columns.Add("Ten");
            for (int i = 1; i <= soDong; i++)
                bang.Rows.Add("SV" + i.ToString("00000"), "Sinh viên " + i);
            // MainView is set before DataSource, because the DataSource setter binds through the
            // view's BindingSource.
            grid.MainView = view;
            view.GridControl = grid;
            grid.Dock = DockStyle.Fill;
            form.Controls.Add(grid);
            form.Show();
            grid.DataSource = bang;
            Application.DoEvents();
        }

        public DataGridView Bang { get { return (DataGridView)grid.Controls[0]; } }

        // Answers the next dialog as a user would, by pressing its button; returns its caption.
        public static Func<string> TraLoi(Func<Form, bool> laHopThoai, Action<Form> bam)
        {
            string tieuDe = null;
            // A Forms timer ticks from the message loop, which keeps running inside a modal dialog
            // while the code that opened the dialog is blocked.
            Timer dongHo = new Timer { Interval = 200 };
            dongHo.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (laHopThoai(f))
                    {
                        dongHo.Stop();
                        tieuDe = f.Text;
                        bam(f);
                        return;
                    }
            };
            dongHo.Start();
            // The returned function also stops the timer, so a dialog that never came cannot catch
            // a later one. In that case it returns null.
            return () => { dongHo.Stop(); return tieuDe; };
        }

        public static Func<string> BamNut(string nut)
        {
            return TraLoi(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                // Buttons are matched by their text without the & mnemonic sign, so &Yes matches
                // Yes.
                foreach (Control c in f.Controls)
                    if (c is Button && c.Text.Replace("&", "") == nut)
                        ((Button)c).PerformClick();
            });
        }
    }
}
