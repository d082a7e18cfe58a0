// Stand-in for the DevExpress grid (DevExpress.XtraGrid), which no registry serves: a GridControl hosts a
// DataGridView driven by its MainView GridView. Row handles are row indexes of the bound list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; protected set; }
        public string FieldName { get; protected set; }
        public string DisplayFormat { get; protected set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class EmbeddedNavigator
    {
        public System.Windows.Forms.Padding Margin { get; set; }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        private object dataSource;
        private BaseView mainView;
        internal DataGridView Grid { get; } = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        internal Label Footer { get; } = new Label { Dock = DockStyle.Bottom, Visible = false, Height = 20, TextAlign = ContentAlignment.MiddleRight };

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(Footer);
        }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value is GridView v) v.GridControl = this; }
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (MainView as GridView)?.Bind(); }
        }

        public void RefreshDataSource() => (MainView as GridView)?.RefreshData();

        /// <summary>The scale the form applies to its controls, applied to the column widths too.</summary>
        internal float WidthScale { get; private set; } = 1;

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if ((specified & BoundsSpecified.Width) != 0) WidthScale *= factor.Width;
            base.ScaleControl(factor, specified);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here: Bind shows the columns whose Visible is
        /// true, ordered by VisibleIndex. DevExpress ties the two together, so a VisibleIndex of -1
        /// hides a column there.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public UnboundColumnType UnboundType { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class GridView : BaseView
    {
        private GridControl gridControl;
        private readonly HashSet<int> editedRows = new HashSet<int>();
        private int focusedRowHandle = -1;
        private object newItem;
        private bool newItemInitialized;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int DetailHeight { get; set; }
        public int FixedLineWidth { get; set; }
        public int LevelIndent { get; set; }
        public int PreviewIndent { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public event RowObjectEventHandler RowUpdated;
        public event InitNewRowEventHandler InitNewRow;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event SelectionChangedEventHandler SelectionChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                var grid = value.Grid;
                grid.CellValueChanged += (s, e) => ValueChanged(e.RowIndex);
                grid.CellBeginEdit += (s, e) => InitNewItem(e.RowIndex);
                grid.CellFormatting += Grid_CellFormatting;
                grid.DataError += Grid_DataError;
                grid.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, FocusedRowHandle));
                grid.CurrentCellChanged += (s, e) => FocusRow();
                grid.Leave += (s, e) => PostRowUpdated(FocusedRowHandle);
                grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
                grid.CellContentClick += (s, e) =>
                {
                    if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex].Tag is GridColumn c && c.ColumnEdit is RepositoryItemButtonEdit b && !(b is RepositoryItemComboBox))
                        b.RaiseClick();
                };
            }
        }

        private DataGridView Grid => gridControl?.Grid;
        private IList List => gridControl?.DataSource as IList;
        private int NewItemHandle => newItem == null ? -1 : List.IndexOf(newItem);

        /// <summary>
        /// With no current row this gives -1, whereas DevExpress returns
        /// GridControl.InvalidRowHandle in that case.
        /// </summary>
        public int FocusedRowHandle => Grid?.CurrentRow?.Index ?? -1;
        /// <summary>
        /// The blank new item is a real element of the list, so it is subtracted here. For example,
        /// a list of 5 holding the blank item counts 4 data rows.
        /// </summary>
        public int DataRowCount => (List?.Count ?? 0) - (newItem == null ? 0 : 1);
        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>Builds the grid's columns from the visible GridColumns and binds the data source.</summary>
        internal void Bind()
        {
            var grid = Grid;
            grid.DataSource = null;
            grid.Columns.Clear();
            var itemType = List?.GetType().GetGenericArguments().FirstOrDefault();
            foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var propertyType = itemType?.GetProperty(column.FieldName ?? "")?.PropertyType;
                // A checked combo becomes a plain combo of its item values, so a cell takes only
                // one value, whereas DevExpress lets several items be checked.
                var items = (column.ColumnEdit as RepositoryItemComboBox)?.Items.ToArray() ?? (column.ColumnEdit as RepositoryItemCheckedComboBoxEdit)?.Items.Select(i => i.Value).ToArray();
                // A button-edit column becomes one push button per cell, captioned with the column
                // caption or "...", instead of DevExpress' text box with buttons. Clicking the
                // button raises the repository item's Click.
                DataGridViewColumn gridColumn;
                if (items != null)
                {
                    var comboColumn = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                    comboColumn.Items.AddRange(items);
                    gridColumn = comboColumn;
                }
                else if (column.ColumnEdit is RepositoryItemButtonEdit)
                    gridColumn = new DataGridViewButtonColumn { Text = string.IsNullOrEmpty(column.Caption) ? "..." : column.Caption, UseColumnTextForButtonValue = true };
                else if (propertyType == typeof(bool) || propertyType == typeof(bool?))
                    gridColumn = new DataGridViewCheckBoxColumn();
                else
                    gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.Tag = column;
                gridColumn.Name = column.Name;
                gridColumn.HeaderText = column.Caption ?? column.FieldName;
                gridColumn.DataPropertyName = column.FieldName;
                gridColumn.Width = (int)Math.Round(column.Width * gridControl.WidthScale);
                gridColumn.ReadOnly = !column.OptionsColumn.AllowEdit;
                gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                grid.Columns.Add(gridColumn);
            }
            grid.MultiSelect = OptionsSelection.MultiSelect;
            // In CheckBoxRowSelect a row is selected only when the user ticks it, here its header: focusing a row selects none.
            grid.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.AllowUserToAddRows = false;
            newItem = null;
            AddNewItem();
            grid.DataSource = gridControl.DataSource;
            editedRows.Clear();
            UpdateFooter();
        }

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < (List?.Count ?? 0) ? List[rowHandle] : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            return row == null ? null : TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            TypeDescriptor.GetProperties(row)[fieldName]?.SetValue(row, value);
            if (rowHandle < Grid.RowCount) Grid.InvalidateRow(rowHandle);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column.FieldName, value);

        public int[] GetSelectedRows() =>
            Grid == null ? new int[0] : Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i != NewItemHandle).OrderBy(i => i).ToArray();

        public bool IsRowSelected(int rowHandle) => rowHandle >= 0 && rowHandle < Grid.RowCount && Grid.Rows[rowHandle].Selected;

        public void BestFitColumns() => Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

        public void RefreshData()
        {
            if (List != null && Grid.BindingContext != null) ((CurrencyManager)Grid.BindingContext[List]).Refresh();
            Grid.Refresh();
            UpdateFooter();
        }

        /// <summary>Saves the width, order and visibility of each column.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            foreach (DataGridViewColumn c in Grid.Columns)
            {
                ((GridColumn)c.Tag).Width = (int)Math.Round(c.Width / gridControl.WidthScale);
                ((GridColumn)c.Tag).VisibleIndex = c.DisplayIndex;
            }
            new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("Width", c.Width),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Visible", c.Visible)))).Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            foreach (var element in XElement.Parse(File.ReadAllText(xmlFile)).Elements("Column"))
            {
                var column = Columns.Find(c => c.Name == (string)element.Attribute("Name"));
                if (column == null) continue;
                column.Width = (int)element.Attribute("Width");
                column.VisibleIndex = (int)element.Attribute("VisibleIndex");
                column.Visible = (bool)element.Attribute("Visible");
            }
            Bind();
        }

        /// <summary>The new item row: a blank item at the end of a list that allows new items, while AllowAddRows is not False.</summary>
        private void AddNewItem()
        {
            // Unlike DevExpress, whose new item row adds nothing to the source until it is filled
            // in, this appends a real blank item to the list. NewItemRowPosition is not read, so a
            // list that allows new items gets the blank row even under None.
            if (newItem != null || OptionsBehavior.AllowAddRows == DefaultBoolean.False || !(gridControl.DataSource is IBindingList list) || !list.AllowNew) return;
            newItem = Activator.CreateInstance(List.GetType().GetGenericArguments()[0]);
            newItemInitialized = false;
            List.Add(newItem);
        }

        private void InitNewItem(int rowHandle)
        {
            if (rowHandle != NewItemHandle || newItemInitialized) return;
            newItemInitialized = true;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle));
            Grid.InvalidateRow(rowHandle);
        }

        /// <summary>An edited new item becomes a row, and a new blank item follows it.</summary>
        private void ValueChanged(int rowHandle)
        {
            if (rowHandle < 0) return;
            editedRows.Add(rowHandle);
            if (newItem != null && rowHandle == NewItemHandle)
            {
                newItem = null;
                Grid.BeginInvoke(new Action(AddNewItem));
            }
            UpdateFooter();
        }

        /// <summary>Once an edited row is left, or the grid, RowUpdated.</summary>
        private void PostRowUpdated(int rowHandle)
        {
            if (!editedRows.Remove(rowHandle)) return;
            var row = GetRow(rowHandle);
            Grid.BeginInvoke(new Action(() => RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, row))));
        }

        private void FocusRow()
        {
            var handle = FocusedRowHandle;
            if (handle == focusedRowHandle) return;
            var previous = focusedRowHandle;
            focusedRowHandle = handle;
            PostRowUpdated(previous);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= DataRowCount) return;
            var appearance = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, appearance));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, (GridColumn)Grid.Columns[e.ColumnIndex].Tag, appearance));
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
        }

        /// <summary>A value that a combo column does not list yet is added to it, as DevExpress shows any value.</summary>
        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if (Grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn combo && e.RowIndex >= 0)
            {
                var value = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (value != null && !combo.Items.Contains(value)) combo.Items.Add(value);
            }
        }

        private void UpdateFooter()
        {
            var footer = gridControl.Footer;
            footer.Visible = OptionsView.ShowFooter;
            if (!footer.Visible || List == null) return;
            footer.Text = string.Join("    ", Columns.Where(c => c.Visible).SelectMany(c => c.Summary.Where(s => s.SummaryType == SummaryItemType.Sum)
                .Select(s => c.Caption + " : " + string.Format(s.DisplayFormat, List.Cast<object>().Sum(r => Convert.ToDecimal(TypeDescriptor.GetProperties(r)[s.FieldName]?.GetValue(r) ?? 0m))))));
        }
    }
}
