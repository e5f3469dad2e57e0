// Stands in for Telerik UI for WinForms' RadGridView: the grid control, shown by a Windows Forms
// DataGridView in virtual mode over MasterGridViewTemplate's rows (filter row, sorting by a header
// click, groups, Persian texts through RadGridLocalizationProvider).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI.Localization;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Keeps an inner DataGridView in virtual mode in step with MasterTemplate. Sync rebuilds its
    /// columns and row count from the template's view, and the CellValueNeeded and CellValuePushed
    /// handlers read and write row values on demand. ShowCurrent and ShowSelection copy the
    /// template's current row and selection onto the grid. The syncing flag and InnerGrid's
    /// UserInput counter let only moves made by the user's mouse and keys flow back to the
    /// template.
    /// </summary>
    public class RadGridView : RadControl
    {
        static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;
        readonly InnerGrid grid = new InnerGrid();
        /// <summary>
        /// The group panel is a plain label that only shows the grouping text and accepts no drops,
        /// unlike Telerik's, where a column header dragged onto the panel groups by that column.
        /// </summary>
        readonly Label groupPanel = new Label();
        readonly ContextMenuStrip headerMenu = new ContextMenuStrip();
        readonly GridDataCellElement cellElement;
        bool syncing, readOnly, showGroupPanel = true;
        BaseGridBehavior behavior;
        int menuColumn;

        public RadGridView()
        {
            MasterTemplate = new MasterGridViewTemplate { Owner = this };
            GridViewElement = new RadGridViewElement(this);
            RootElement.Children.Add(GridViewElement);
            cellElement = Own(new GridDataCellElement());
            GridBehavior = new BaseGridBehavior();
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = BorderStyle.None;
            grid.RowTemplate.Height = GridViewElement.TableElement.RowHeight;
            grid.CellValueNeeded += GridCellValueNeeded;
            grid.CellValuePushed += GridCellValuePushed;
            grid.CellFormatting += GridCellFormatting;
            grid.CellBeginEdit += GridCellBeginEdit;
            grid.CellClick += (s, e) => RaiseCell(e, CellClick, true);
            grid.CellDoubleClick += (s, e) => RaiseCell(e, CellDoubleClick, false);
            grid.CurrentCellChanged += GridCurrentCellChanged;
            grid.SelectionChanged += GridSelectionChanged;
            grid.ColumnHeaderMouseClick += GridColumnHeaderMouseClick;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.Paint += GridPaint;
            grid.Resync = ShowCurrent;
            grid.EnterDown = OnKeyDown;
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.KeyUp += (s, e) => OnKeyUp(e);
            grid.MouseDown += (s, e) => GridBehavior.OnMouseDown(Outer(e));
            grid.MouseMove += (s, e) => GridBehavior.OnMouseMove(Outer(e));
            grid.MouseUp += (s, e) => GridBehavior.OnMouseUp(Outer(e));
            // The header menu holds only these four items, while Telerik's column header context
            // menu offers more, such as hiding a column or grouping by it.
            AddMenuItem("SortAscendingMenuItem", () => Sort(menuColumn, false));
            AddMenuItem("SortDescendingMenuItem", () => Sort(menuColumn, true));
            AddMenuItem("ClearSortingMenuItem", () => Sort(-1, false));
            AddMenuItem("BestFitMenuItem", BestFitColumns);
            groupPanel.Dock = DockStyle.Top;
            groupPanel.Height = 26;
            groupPanel.TextAlign = ContentAlignment.MiddleLeft;
            groupPanel.BackColor = SystemColors.ControlLight;
            Controls.Add(grid);
            Controls.Add(groupPanel);
            Sync();
        }

        public event GridViewCellEventHandler CellClick;
        public event GridViewCellEventHandler CellDoubleClick;
        public event GridViewCellCancelEventHandler CellBeginEdit;
        public event CellFormattingEventHandler CellFormatting;
        public event EventHandler SelectionChanged;

        public MasterGridViewTemplate MasterTemplate { get; private set; }
        public RadGridViewElement GridViewElement { get; private set; }
        public GridTableElement TableElement { get { return GridViewElement.TableElement; } }
        public GridViewColumnCollection Columns { get { return MasterTemplate.Columns; } }
        public GridViewRowCollection Rows { get { return MasterTemplate.Rows; } }
        public IList<GridViewRowInfo> ChildRows { get { return MasterTemplate.ChildRows; } }
        public IList<GridViewRowInfo> SelectedRows { get { return MasterTemplate.SelectedRows; } }
        public GridGroupDescriptorCollection GroupDescriptors { get { return MasterTemplate.GroupDescriptors; } }
        public int RowCount { get { return Rows.Count; } }
        public object DataSource { get { return MasterTemplate.DataSource; } set { MasterTemplate.DataSource = value; } }
        public string DataMember { get { return MasterTemplate.DataMember; } set { MasterTemplate.DataMember = value; } }
        public bool AutoGenerateColumns { get { return MasterTemplate.AutoGenerateColumns; } set { MasterTemplate.AutoGenerateColumns = value; } }
        public bool MultiSelect { get { return MasterTemplate.MultiSelect; } set { MasterTemplate.MultiSelect = value; } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Sync(); } }
        public bool ShowGroupPanel { get { return showGroupPanel; } set { showGroupPanel = value; Sync(); } }
        /// <summary>
        /// Both flags are stored but never read here. In Telerik, EnableCustomDrawing turns on
        /// custom cell painting and EnableHotTracking highlights the row under the mouse; this grid
        /// does neither.
        /// </summary>
        public bool EnableCustomDrawing { get; set; }
        public bool EnableHotTracking { get; set; }

        public GridViewRowInfo CurrentRow
        {
            get { return MasterTemplate.CurrentRow; }
            set { MasterTemplate.CurrentRow = value; }
        }

        /// <summary>Handles the mouse on the rows; the default one drags rows when AllowRowReorder is on.</summary>
        public BaseGridBehavior GridBehavior
        {
            get { return behavior; }
            set { behavior = value; behavior.GridControl = this; }
        }

        public override void BeginInit()
        {
            base.BeginInit();
            MasterTemplate.BeginInit();
        }

        public override void EndInit()
        {
            MasterTemplate.EndInit();
            base.EndInit();
        }

        /// <summary>Widens each visible column to its caption and cells.</summary>
        public void BestFitColumns()
        {
            foreach (GridViewDataColumn c in Columns.Where(c => c.IsVisible))
            {
                int width = TextRenderer.MeasureText(c.HeaderText, Font).Width + 24;
                foreach (GridViewRowInfo r in ChildRows.Take(1000))
                    width = Math.Max(width, TextRenderer.MeasureText(c.FormatValue(r.GetValue(c)), Font).Width + 12);
                c.Width = width;
            }
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            Sync();
        }

        /// <summary>Lays the template's settings, columns and rows out on the inner DataGridView.</summary>
        internal void Sync()
        {
            if (MasterTemplate == null || MasterTemplate.Initializing || syncing) return;
            syncing = true;
            MasterGridViewTemplate t = MasterTemplate;
            t.BuildView();
            grid.MultiSelect = t.MultiSelect;
            grid.RowHeadersVisible = t.ShowRowHeaderColumn;
            grid.AllowUserToOrderColumns = t.AllowColumnReorder;
            grid.RowTemplate.Height = TableElement.RowHeight;
            grid.AlternatingRowsDefaultCellStyle.BackColor = t.EnableAlternatingRowColor ? TableElement.AlternatingRowColor : Color.Empty;
            grid.AutoSizeColumnsMode = t.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill
                ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            bool rtl = RightToLeft == RightToLeft.Yes;
            grid.ColumnHeadersDefaultCellStyle.Alignment = rtl ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            if (grid.Columns.Count != t.Columns.Count || t.Columns.Where((c, i) => grid.Columns[i].Tag != c).Any())
            {
                grid.RowCount = 0;
                grid.Columns.Clear();
                foreach (GridViewDataColumn c in t.Columns)
                {
                    DataGridViewColumn g = c is GridViewImageColumn ? (DataGridViewColumn)new DataGridViewImageColumn() : new DataGridViewTextBoxColumn();
                    g.Tag = c;
                    g.SortMode = DataGridViewColumnSortMode.Programmatic;
                    grid.Columns.Add(g);
                }
            }
            for (int i = 0; i < t.Columns.Count; i++)
            {
                GridViewDataColumn c = t.Columns[i];
                DataGridViewColumn g = grid.Columns[i];
                g.Name = c.Name;
                g.HeaderText = c.HeaderText;
                g.Visible = c.IsVisible;
                g.MinimumWidth = 5;
                g.Width = Math.Max(c.Width, 5);
                g.FillWeight = Math.Max(c.Width, 5);
                g.DefaultCellStyle.Alignment = Align(c.TextAlignment, rtl);
                g.HeaderCell.SortGlyphDirection = c != t.SortColumn ? SortOrder.None : t.SortDescending ? SortOrder.Descending : SortOrder.Ascending;
                // Mono's DataGridView draws left to right: a right-to-left grid shows its first column on the right.
                g.DisplayIndex = rtl && OnMono ? t.Columns.Count - 1 - i : i;
            }
            grid.RowCount = grid.Columns.Count == 0 ? 0 : t.View.Count;
            if (t.View.Count > 0 && t.View[0] is GridViewFilteringRowInfo && grid.RowCount > 0)
            {
                grid.Rows[0].Frozen = true;
                grid.Rows[0].DefaultCellStyle.BackColor = Color.LightYellow;
            }
            groupPanel.Visible = showGroupPanel && t.EnableGrouping;
            groupPanel.Text = t.GroupColumn == null ? Localized("GroupingPanelDefaultMessage") : Localized("GroupingPanelHeader") + " " + t.GroupColumn.HeaderText;
            syncing = false;
            ShowCurrent();
            grid.Invalidate();
        }

        static DataGridViewContentAlignment Align(ContentAlignment a, bool rtl)
        {
            if (rtl && (a == ContentAlignment.MiddleLeft)) return DataGridViewContentAlignment.MiddleRight;
            return (DataGridViewContentAlignment)a;
        }

        internal static string Localized(string id)
        {
            return Telerik.WinControls.Localization.LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider.GetLocalizedString(id);
        }

        /// <summary>Moves the inner grid's current cell and selection to the template's.</summary>
        internal void ShowCurrent()
        {
            GridViewRowInfo row = CurrentRow;
            int index = row == null ? -1 : MasterTemplate.View.IndexOf(row);
            if (syncing || !grid.IsHandleCreated || index < 0 || index >= grid.RowCount) { ShowSelection(); return; }
            DataGridViewColumn first = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            syncing = true;
            // Mono's DataGridView, scrolling to the cell while its handle is created over many rows, can throw.
            try { if (first != null && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != index)) grid.CurrentCell = grid[first.Index, index]; }
            catch (ArgumentOutOfRangeException) { }
            syncing = false;
            ShowSelection();
        }

        internal void ShowSelection()
        {
            if (syncing || !grid.IsHandleCreated) return;
            syncing = true;
            for (int i = 0; i < grid.RowCount && i < MasterTemplate.View.Count; i++)
            {
                bool selected = MasterTemplate.SelectedRows.Contains(MasterTemplate.View[i]);
                if (grid.Rows[i].Selected != selected) grid.Rows[i].Selected = selected;
            }
            syncing = false;
        }

        MouseEventArgs Outer(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + grid.Left, e.Y + grid.Top, e.Delta);
        }

        /// <summary>Places an element in this control's element tree.</summary>
        internal T Own<T>(T element) where T : RadElement
        {
            element.ElementTree = ElementTree;
            return element;
        }

        internal GridViewRowInfo ViewRow(int index)
        {
            return index >= 0 && index < MasterTemplate.View.Count ? MasterTemplate.View[index] : null;
        }

        /// <summary>The row element and row-relative point under a point of this control, or the table element.</summary>
        internal object HitTest(Point client, out Point local)
        {
            Point p = grid.PointToClient(PointToScreen(client));
            DataGridView.HitTestInfo hit = grid.HitTest(p.X, p.Y);
            GridViewRowInfo row = ViewRow(hit.RowIndex);
            local = p;
            if (hit.Type != DataGridViewHitTestType.Cell || !(row is GridViewDataRowInfo)) return TableElement;
            Rectangle r = grid.GetRowDisplayRectangle(hit.RowIndex, false);
            local = new Point(p.X - r.X, p.Y - r.Y);
            return Own(new GridDataRowElement(row, r.Size));
        }

        void AddMenuItem(string id, Action action)
        {
            headerMenu.Items.Add(id, null, (s, e) => action()).Name = id;
        }

        void Sort(int column, bool descending)
        {
            MasterTemplate.SortColumn = column < 0 ? null : Columns[column];
            MasterTemplate.SortDescending = descending;
            Sync();
        }

        void GridColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            menuColumn = e.ColumnIndex;
            if (e.Button == MouseButtons.Right)
            {
                foreach (ToolStripItem item in headerMenu.Items) item.Text = Localized(item.Name);
                headerMenu.RightToLeft = RightToLeft;
                headerMenu.Show(grid, e.Location + (Size)grid.GetCellDisplayRectangle(e.ColumnIndex, -1, false).Location);
                return;
            }
            GridViewDataColumn c = Columns[e.ColumnIndex];
            if (MasterTemplate.SortColumn != c) Sort(e.ColumnIndex, false);
            else if (!MasterTemplate.SortDescending) Sort(e.ColumnIndex, true);
            else Sort(-1, false);
        }

        void GridCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridViewRowInfo row = ViewRow(e.RowIndex);
            GridViewDataColumn c = Columns[e.ColumnIndex];
            var group = row as GridViewGroupRowInfo;
            if (group != null)
            {
                bool collapsed = MasterTemplate.IsGroupCollapsed(group.Key);
                e.Value = c == Columns.FirstOrDefault(x => x.IsVisible && !(x is GridViewImageColumn)) ? (collapsed ? "+ " : "- ") + group.HeaderText : null;
            }
            else if (row != null && !(c is GridViewImageColumn)) e.Value = c.FormatValue(row.GetValue(c));
            else if (row != null && !(row is GridViewFilteringRowInfo)) e.Value = row.GetValue(c) as Image;
        }

        void GridCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridViewRowInfo row = ViewRow(e.RowIndex);
            if (row is GridViewFilteringRowInfo)
            {
                row.SetValue(Columns[e.ColumnIndex], Convert.ToString(e.Value));
                BeginInvoke(new MethodInvoker(Sync));
            }
            else if (row != null)
            {
                try { row.Cells[e.ColumnIndex].Value = e.Value; }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            }
        }

        void GridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridViewRowInfo row = ViewRow(e.RowIndex);
            if (row is GridViewFilteringRowInfo) return;
            GridViewDataColumn c = Columns[e.ColumnIndex];
            if (ReadOnly || !MasterTemplate.AllowEditRow || c.ReadOnly || !(row is GridViewDataRowInfo)) { e.Cancel = true; return; }
            var args = new GridViewCellCancelEventArgs(row, c);
            if (CellBeginEdit != null) CellBeginEdit(this, args);
            e.Cancel = args.Cancel;
        }

        void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridViewRowInfo row = ViewRow(e.RowIndex);
            if (row is GridViewGroupRowInfo)
            {
                e.CellStyle.BackColor = SystemColors.ControlLight;
                e.CellStyle.Font = new Font(Font, FontStyle.Bold);
                e.CellStyle.Alignment = RightToLeft == RightToLeft.Yes ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                e.CellStyle.WrapMode = DataGridViewTriState.False;
            }
            if (!(row is GridViewDataRowInfo) || CellFormatting == null || e.ColumnIndex < 0) return;
            cellElement.Prepare(row, Columns[e.ColumnIndex]);
            CellFormatting(this, new CellFormattingEventArgs(cellElement));
            if (cellElement.Font != null && !cellElement.Font.Equals(Font)) e.CellStyle.Font = cellElement.Font;
        }

        void RaiseCell(DataGridViewCellEventArgs e, GridViewCellEventHandler handler, bool click)
        {
            GridViewRowInfo row = ViewRow(e.RowIndex);
            GridViewDataColumn c = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] : null;
            if (row is GridViewGroupRowInfo)
            {
                if (click) BeginInvoke(new MethodInvoker(() => MasterTemplate.ToggleGroup((GridViewGroupRowInfo)row)));
                return;
            }
            if (row is GridViewFilteringRowInfo)
            {
                if (click && c != null) grid.BeginEdit(true);
                return;
            }
            if (handler != null) handler(this, new GridViewCellEventArgs(row, c));
            if (click && row != null && c != null && !ReadOnly && MasterTemplate.AllowEditRow && !c.ReadOnly && !grid.IsCurrentCellInEditMode)
                grid.BeginEdit(true);
        }

        void GridCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.UserInput == 0 || grid.CurrentCell == null) return;
            GridViewRowInfo row = ViewRow(grid.CurrentCell.RowIndex);
            if (row is GridViewDataRowInfo && row != CurrentRow)
            {
                syncing = true;
                MasterTemplate.CurrentRow = row;
                syncing = false;
            }
        }

        void GridSelectionChanged(object sender, EventArgs e)
        {
            if (syncing || grid.UserInput == 0) return;
            MasterTemplate.SetSelection(grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                .Select(r => ViewRow(r.Index)).Where(r => r is GridViewDataRowInfo));
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        void GridPaint(object sender, PaintEventArgs e)
        {
            if (ChildRows.Count > 0) return;
            int top = grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0;
            if (grid.RowCount > 0) top += grid.Rows[0].Height;
            var area = new Rectangle(0, top, grid.ClientSize.Width, grid.ClientSize.Height - top);
            TextRenderer.DrawText(e.Graphics, Localized("NoDataText"), Font, area, SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.RightToLeft : 0));
        }

        /// <summary>
        /// The DataGridView that shows the rows. It moves its current cell by itself when it binds;
        /// only the moves that the user's mouse and keys make reach the template.
        /// </summary>
        sealed class InnerGrid : DataGridView
        {
            internal int UserInput;
            internal Action Resync;

            protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Resync(); }
            protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Resync(); }
            protected override void OnMouseDown(MouseEventArgs e) { UserInput++; try { base.OnMouseDown(e); } finally { UserInput--; } }
            protected override void OnMouseMove(MouseEventArgs e) { UserInput++; try { base.OnMouseMove(e); } finally { UserInput--; } }
            protected override void OnKeyDown(KeyEventArgs e) { UserInput++; try { base.OnKeyDown(e); } finally { UserInput--; } }
            internal Action<KeyEventArgs> EnterDown;

            protected override bool ProcessDialogKey(Keys keyData)
            {
                // Enter outside an edit goes to the grid's KeyDown handlers, not to the next row.
                if (keyData == Keys.Enter && !IsCurrentCellInEditMode) { EnterDown(new KeyEventArgs(keyData)); return true; }
                UserInput++;
                try { return base.ProcessDialogKey(keyData); }
                finally { UserInput--; }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) headerMenu.Dispose();
            base.Dispose(disposing);
        }
    }
}
