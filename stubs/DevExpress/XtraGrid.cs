// Stand-in for DevExpress (no registry serves it): the grid that LinhTinh calls, shown by a
// System.Windows.Forms DataGridView over the DataTable it is given. Written from LinhTinh's callers only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid
{
    public class GridControl : Panel, ISupportInitialize
    {
        private BaseView mainView;
        public List<BaseView> ViewCollection = new List<BaseView>();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                Controls.Clear();
                Controls.Add(value.luoi);
            }
        }

        public object DataSource
        {
            get { return mainView.nguon.DataSource; }
            set
            {
                mainView.nguon.DataSource = value;
                // Columns are rebuilt on every DataSource set, while DevExpress creates them
                // automatically only when the view has none. Any source other than a DataTable
                // fails the cast in PopulateColumns, while DevExpress binds any list.
                mainView.PopulateColumns();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal DataGridViewColumn cot;
        public bool Visible
        {
            get { return cot.Visible; }
            set { cot.Visible = value; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs { }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ViewOptionsBehavior
    {
        private DataGridView luoi;
        public ViewOptionsBehavior(DataGridView luoi) { this.luoi = luoi; }
        public bool Editable
        {
            get { return !luoi.ReadOnly; }
            set { luoi.ReadOnly = !value; }
        }
    }

    public class BaseView : Component, ISupportInitialize
    {
        internal DataGridView luoi = new DataGridView();
        internal BindingSource nguon = new BindingSource();
        public GridControl GridControl;
        public string Name;
        public ViewOptionsBehavior OptionsBehavior;
        public List<GridColumn> Columns = new List<GridColumn>();

        public BaseView()
        {
            luoi.Dock = DockStyle.Fill;
            luoi.AutoGenerateColumns = false;
            luoi.AllowUserToAddRows = false;
            luoi.DataSource = nguon;
            OptionsBehavior = new ViewOptionsBehavior(luoi);
        }

        // One column for each column of the DataTable, under its caption.
        public void PopulateColumns()
        {
            luoi.Columns.Clear();
            Columns.Clear();
            foreach (DataColumn dc in ((DataTable)nguon.DataSource).Columns)
            {
                GridColumn cot = new GridColumn();
                cot.cot = new DataGridViewTextBoxColumn();
                cot.cot.DataPropertyName = dc.ColumnName;
                cot.cot.HeaderText = dc.Caption;
                luoi.Columns.Add(cot.cot);
                Columns.Add(cot);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class InitNewRowEventArgs : EventArgs { }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class GridView : BaseView
    {
        public event InitNewRowEventHandler InitNewRow;
        public event CancelEventHandler ShowingEditor;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        private DataRow dongTruoc;

        public GridView()
        {
            // Also when the list empties: Mono raises only PositionChanged then.
            EventHandler doiDong = delegate
            {
                if (GetFocusedDataRow() != dongTruoc)
                {
                    dongTruoc = GetFocusedDataRow();
                    if (FocusedRowChanged != null)
                        FocusedRowChanged(this, new FocusedRowChangedEventArgs());
                }
            };
            nguon.CurrentChanged += doiDong;
            nguon.PositionChanged += delegate { if (nguon.Count == 0) doiDong(null, null); };
            // Mono's DataGridView shows a committed new row twice until it reloads its rows.
            nguon.ListChanged += delegate (object sender, ListChangedEventArgs e)
            {
                if (e.ListChangedType == ListChangedType.ItemAdded && !IsNewItemRow(e.NewIndex) && luoi.IsHandleCreated)
                    luoi.BeginInvoke(new MethodInvoker(delegate { nguon.ResetBindings(false); }));
            };
            luoi.CellBeginEdit += delegate (object sender, DataGridViewCellCancelEventArgs e)
            {
                CancelEventArgs huy = new CancelEventArgs();
                if (ShowingEditor != null)
                    ShowingEditor(this, huy);
                e.Cancel = huy.Cancel;
            };
        }

        public int RowCount { get { return nguon.Count; } }
        /// <summary>
        /// The handle is the binding position, so a new row gets an ordinary index, while
        /// DevExpress gives its new item row a special negative handle.
        /// </summary>
        public int FocusedRowHandle { get { return nguon.Position; } }

        public DataRow GetFocusedDataRow()
        {
            DataRowView dong = nguon.Current as DataRowView;
            return dong == null ? null : dong.Row;
        }

        public bool IsNewItemRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < nguon.Count && ((DataRowView)nguon[rowHandle]).IsNew;
        }

        /// <summary>
        /// Only the current row is removed, while DevExpress deletes every selected row.
        /// </summary>
        public void DeleteSelectedRows() { nguon.RemoveCurrent(); }
        // The new row is focused, then handed to InitNewRow.
        public void AddNewRow()
        {
            nguon.Position = nguon.IndexOf(nguon.AddNew());
            if (InitNewRow != null)
                InitNewRow(this, new InitNewRowEventArgs());
        }
        public void UpdateCurrentRow() { nguon.EndEdit(); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            ((DataRowView)nguon[rowHandle])[column.cot.DataPropertyName] = value;
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(FocusedRowHandle, column, value);
        }

        // Excel 2003 (.xls) through NPOI: the captions of the visible columns, then the rows.
        public void ExportToXls(string file)
        {
            // Every value is written as text and no formatting is copied, while DevExpress keeps
            // numbers and dates typed in the exported sheet.
            HSSFWorkbook so = new HSSFWorkbook();
            ISheet trang = so.CreateSheet("Sheet");
            List<GridColumn> cot = Columns.FindAll(c => c.Visible);
            IRow dong = trang.CreateRow(0);
            for (int j = 0; j < cot.Count; j++)
                dong.CreateCell(j).SetCellValue(cot[j].cot.HeaderText);
            for (int i = 0; i < nguon.Count; i++)
            {
                dong = trang.CreateRow(i + 1);
                for (int j = 0; j < cot.Count; j++)
                    dong.CreateCell(j).SetCellValue(Convert.ToString(((DataRowView)nguon[i])[cot[j].cot.DataPropertyName]));
            }
            using (FileStream tep = File.Create(file))
                so.Write(tep);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    // Shows the record of its GridControl.
    public class LayoutView : BaseView
    {
        public LayoutViewCard TemplateCard;
    }

    public class LayoutViewCard : ISupportInitialize
    {
        public string Name;
        public Utils.GroupElementLocation ExpandButtonLocation;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
