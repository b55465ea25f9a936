// Stand-in for DevExpress (no registry serves it): the editors, bars and docking that LinhTinh
// calls, as plain System.Windows.Forms controls. Written from LinhTinh's callers only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    /// <summary>
    /// XtraMessageBox shows the plain System.Windows.Forms MessageBox, not the skinned DevExpress
    /// message box.
    /// </summary>
    public class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button { }

    public class TextEdit : TextBox
    {
        public Repository.RepositoryItemTextEdit Properties = new Repository.RepositoryItemTextEdit();
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public new CheckedListBoxItemCollection Items
        {
            get { return new CheckedListBoxItemCollection(base.Items); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListBoxItemCollection
    {
        private CheckedListBox.ObjectCollection danhSach;
        public CheckedListBoxItemCollection(CheckedListBox.ObjectCollection danhSach) { this.danhSach = danhSach; }

        public void AddRange(CheckedListBoxItem[] items) { danhSach.AddRange(items); }
        public CheckedListBoxItem this[int i] { get { return (CheckedListBoxItem)danhSach[i]; } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        public string Description;
        /// <summary>
        /// The value argument is dropped here, while DevExpress keeps it as the item's Value.
        /// </summary>
        public CheckedListBoxItem(object value, string description) { Description = description; }
        public override string ToString() { return Description; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

// Named only in `using` lines of Frm_TimKiem: each namespace needs a type to exist.
namespace DevExpress.XtraEditors.DXErrorProvider { class KhongDung { } }
namespace DevExpress.XtraLayout { class KhongDung { } }
namespace DevExpress.XtraLayout.Utils { class KhongDung { } }

namespace DevExpress.XtraBars
{
    public class BarButtonItem : ToolStripButton { }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Left = (int)DockStyle.Left }

    /// <summary>
    /// DockManager here only holds the fields it is given, while DevExpress docks, floats and
    /// restores the panels it manages.
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        public ContainerControl Form;
        public List<DockPanel> RootPanels = new List<DockPanel>();
        public List<string> TopZIndexControls = new List<string>();
        public DockManager(IContainer container) { container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A captioned panel: its Text shows as the caption.
    public class DockPanel : GroupBox
    {
        public Guid ID;
        public Size OriginalSize;
        public new DockingStyle Dock { set { base.Dock = (DockStyle)value; } }
    }

    public class ControlContainer : Panel { }
}
