// Stand-in for the DevExpress grid (GridControl, banded grid view, bands and columns) that the
// screens call. DevExpress is not served by any registry; this is a WinForms DataGridView with a
// band caption line above it, an auto filter line and a summary footer, written from the callers
// in src/, with only the members those callers use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the rows of DataSource (a DataTable, or a DataView with its RowFilter) through MainView:
    /// columns band by band, each band's caption over its columns. A view with no columns shows
    /// every column of the data source.
    /// </summary>
    public class GridControl : Panel, ISupportInitialize
    {
        private readonly DataGridView rows = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, RowHeadersVisible = false, AutoGenerateColumns = false,
            AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        private readonly Panel bandLine = new Panel { Dock = DockStyle.Top, Height = 20 };
        private readonly Panel filterLine = new Panel { Dock = DockStyle.Top, Height = 22 };
        private readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 20 };
        private readonly List<GridColumn> columns = new List<GridColumn>();
        private readonly List<TextBox> filters = new List<TextBox>();
        private readonly List<Label> summaries = new List<Label>();
        private object dataSource;
        private DataView source, shown;

        public BaseView MainView { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public GridControl()
        {
            Controls.Add(rows);
            Controls.Add(filterLine);
            Controls.Add(bandLine);
            Controls.Add(footer);
            rows.CellFormatting += FormatCell;
            rows.CellMouseClick += ClickCell;
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress, where the grid holds
        /// off its setup between the two calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public new bool Focus() { return rows.Focus(); }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                source = value as DataView ?? (value as DataTable)?.DefaultView;
                shown = source == null ? null : new DataView(source.Table, "", source.Sort, DataViewRowState.CurrentRows);
                if (columns.Count == 0 && source != null) CreateColumns(source.Table);
                ApplyFilter();
                rows.DataSource = shown;
            }
        }

        /// <summary>Index of the focused row among the rows shown; -1 when none.</summary>
        internal int FocusedRowHandle
        {
            // With no current cell this stub gives -1, unlike DevExpress, which gives
            // GridControl.InvalidRowHandle (int.MinValue) when no row is focused.
            get { return rows.CurrentCell?.RowIndex ?? -1; }
            set { rows.CurrentCell = rows.Rows[value].Cells[0]; }
        }

        internal DataRow GetDataRow(int rowHandle)
        {
            return shown != null && rowHandle >= 0 && rowHandle < shown.Count ? shown[rowHandle].Row : null;
        }

        private void CreateColumns(DataTable table)
        {
            GridView view = MainView as GridView ?? new GridView();
            List<GridBand> bands = (view as BandedGridView)?.Bands ?? new List<GridBand>();
            bandLine.Visible = bands.Count > 0;
            if (bands.Count == 0)
            {
                GridBand all = new GridBand();
                foreach (DataColumn field in table.Columns)
                    all.Columns.Add(new BandedGridColumn { FieldName = field.ColumnName, Caption = field.ColumnName, Visible = true, Width = 100 });
                bands.Add(all);
            }

            int left = 0;
            foreach (GridBand band in bands)
            {
                int bandLeft = left;
                foreach (BandedGridColumn column in band.Columns)
                {
                    if (!column.Visible) continue;
                    RepositoryItemCheckEdit check = column.ColumnEdit as RepositoryItemCheckEdit;
                    DataGridViewColumn cell = check == null ? new DataGridViewTextBoxColumn()
                        : (DataGridViewColumn)new DataGridViewCheckBoxColumn { ThreeState = check.NullStyle == StyleIndeterminate.Grayed };
                    cell.DataPropertyName = column.FieldName;
                    cell.HeaderText = column.Caption;
                    cell.Width = column.Width;
                    // Column headers never sort in this stub, unlike DevExpress, where clicking a
                    // header sorts by that column by default.
                    cell.SortMode = DataGridViewColumnSortMode.NotSortable;
                    rows.Columns.Add(cell);
                    columns.Add(column);

                    TextBox filter = new TextBox { Name = column.FieldName, Left = left, Width = column.Width };
                    filter.TextChanged += (s, e) => ApplyFilter();
                    filterLine.Controls.Add(filter);
                    filters.Add(filter);
                    Label summary = new Label { Left = left, Width = column.Width, Height = 20, TextAlign = ContentAlignment.MiddleLeft };
                    footer.Controls.Add(summary);
                    summaries.Add(summary);
                    left += column.Width;
                }
                bandLine.Controls.Add(new Label
                {
                    Text = band.Caption, Left = bandLeft, Width = left - bandLeft, Height = 20,
                    BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter
                });
            }

            filterLine.Visible = view.OptionsView.ShowAutoFilterRow;
            footer.Visible = view.OptionsView.ShowFooter;
            if (view.OptionsView.EnableAppearanceEvenRow && view.Appearance.EvenRow.Options.UseBackColor)
                rows.AlternatingRowsDefaultCellStyle.BackColor = view.Appearance.EvenRow.BackColor;
        }

        /// <summary>
        /// Keeps the rows of the data source's own RowFilter whose values start with the text typed
        /// in the filter line under each column, and counts them in the footer.
        /// </summary>
        private void ApplyFilter()
        {
            if (shown == null) return;
            List<string> conditions = new List<string>();
            if (!string.IsNullOrEmpty(source.RowFilter)) conditions.Add("(" + source.RowFilter + ")");
            for (int i = 0; i < columns.Count; i++)
                if (filters[i].Text != "")
                    conditions.Add("Convert([" + columns[i].FieldName + "], 'System.String') LIKE '" + LikePrefix(filters[i].Text) + "%'");
            shown.RowFilter = string.Join(" AND ", conditions);

            // Only Count summaries get footer text in this stub, unlike DevExpress, which also
            // computes Sum, Min, Max and Average summaries.
            for (int i = 0; i < columns.Count; i++)
                if (columns[i].SummaryItem.SummaryType == SummaryItemType.Count)
                    summaries[i].Text = string.Format(columns[i].SummaryItem.DisplayFormat, shown.Count);
        }

        private static string LikePrefix(string text)
        {
            StringBuilder literal = new StringBuilder();
            foreach (char c in text)
                literal.Append(c == '\'' ? "''" : "*%[]".IndexOf(c) >= 0 ? "[" + c + "]" : c.ToString());
            return literal.ToString();
        }

        private void FormatCell(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn column = columns[e.ColumnIndex];
            RepositoryItemLookUpEdit lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
            string text = lookUp != null ? lookUp.GetDisplayText(e.Value) : column.DisplayFormat.Format(e.Value);
            if (text != null)
            {
                e.Value = text;
                e.FormattingApplied = true;
            }
            Color back = (MainView as GridView)?.GetRowBackColor(e.RowIndex) ?? Color.Empty;
            // Only the BackColor a RowStyle handler sets reaches the cell here, unlike DevExpress,
            // which also applies the fore colour and font that the handler sets on Appearance.
            if (!back.IsEmpty) e.CellStyle.BackColor = back;
        }

        /// <summary>A click in the rows focuses the row clicked, raises a Pick box's Click, then MouseClick.</summary>
        private void ClickCell(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            FocusedRowHandle = e.RowIndex;
            (columns[e.ColumnIndex].ColumnEdit as RepositoryItemCheckEdit)?.RaiseClick();
            OnMouseClick(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Raised for each row shown; a BackColor set on Appearance paints that row.</summary>
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }

    public class GridView : BaseView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public event RowStyleEventHandler RowStyle;

        /// <summary>Index of the focused row among the rows shown; negative when none.</summary>
        public int FocusedRowHandle
        {
            get { return GridControl?.FocusedRowHandle ?? -1; }
            set { GridControl.FocusedRowHandle = value; }
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        /// <summary>The data row shown at rowHandle, after every filter; null when there is none.</summary>
        public DataRow GetDataRow(int rowHandle) { return GridControl?.GetDataRow(rowHandle); }

        internal Color GetRowBackColor(int rowHandle)
        {
            RowStyleEventArgs e = new RowStyleEventArgs(rowHandle);
            RowStyle?.Invoke(this, e);
            return e.Appearance.BackColor;
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public List<GridBand> Bands { get; } = new List<GridBand>();
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }

    public class BandedGridColumn : GridColumn { }

    public class GridBand : Component
    {
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public int Width { get; set; }
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridSummaryItem
    {
        public string DisplayFormat { get; set; } = "{0}";
        public SummaryItemType SummaryType { get; set; }
    }

    /// <summary>The stand-in's rows are read-only: no column takes typing, whatever OptionsColumn says.</summary>
    public class GridColumn : Component
    {
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridSummaryItem SummaryItem { get; } = new GridSummaryItem();
    }
}
