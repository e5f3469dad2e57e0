// Stands in for Telerik UI for WinForms' grid elements, event arguments and grid behavior: the
// element and argument types that the program's handlers read, and the mouse behavior that drags
// rows through the grid's RadDragDropService.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void GridViewCellCancelEventHandler(object sender, GridViewCellCancelEventArgs e);
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewDataColumn column)
        {
            Row = row;
            Column = column;
        }

        public GridViewRowInfo Row { get; private set; }
        public GridViewDataColumn Column { get; private set; }
        /// <summary>The row's index in Rows; -1 for the header.</summary>
        public int RowIndex { get { return Row == null ? -1 : Row.Index; } }
        public int ColumnIndex { get { return Column == null || Column.Owner == null ? -1 : Column.Owner.Columns.IndexOf(Column); } }
    }

    public class GridViewCellCancelEventArgs : CancelEventArgs
    {
        public GridViewCellCancelEventArgs(GridViewRowInfo row, GridViewDataColumn column)
        {
            Row = row;
            Column = column;
        }

        public GridViewRowInfo Row { get; private set; }
        public GridViewDataColumn Column { get; private set; }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement) { CellElement = cellElement; }

        public GridCellElement CellElement { get; private set; }
    }

    /// <summary>The grid's main element (the control's first child), which offers the drag-and-drop service.</summary>
    public class RadGridViewElement : RadItem
    {
        readonly RadDragDropService dragDropService = new RadDragDropService();

        internal RadGridViewElement(RadGridView grid)
        {
            TableElement = grid.Own(new GridTableElement(grid));
        }

        public ClickMode ClickMode { get; set; }
        public GridTableElement TableElement { get; private set; }
        internal RadDragDropService DragDropService { get { return dragDropService; } }

        public T GetService<T>() where T : class { return dragDropService as T; }
    }

    /// <summary>The rows area: its row height and alternating row colour.</summary>
    public class GridTableElement : RadItem
    {
        readonly RadGridView grid;
        int rowHeight = 24;
        Color alternatingRowColor = Color.FromArgb(242, 245, 250);

        internal GridTableElement(RadGridView grid) { this.grid = grid; }

        internal RadGridView Grid { get { return grid; } }
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; grid.Sync(); } }
        public Color AlternatingRowColor { get { return alternatingRowColor; } set { alternatingRowColor = value; grid.Sync(); } }
    }

    public class GridRowElement : RadItem
    {
        internal GridRowElement() { }

        public GridViewRowInfo RowInfo { get; internal set; }
        public MasterGridViewTemplate ViewTemplate { get { return RowInfo == null ? null : RowInfo.ViewTemplate; } }
    }

    public class GridDataRowElement : GridRowElement
    {
        internal GridDataRowElement(GridViewRowInfo row, Size size)
        {
            RowInfo = row;
            Size = size;
        }
    }

    public class GridSummaryRowElement : GridRowElement
    {
        internal GridSummaryRowElement() { }
    }

    public class GridCellElement : RadItem
    {
        internal GridCellElement() { }

        public GridViewDataColumn ColumnInfo { get; internal set; }
        public GridViewRowInfo RowInfo { get; internal set; }
        public GridRowElement RowElement { get; internal set; }
    }

    /// <summary>The data cell handed to CellFormatting; one element serves every cell in turn.</summary>
    public class GridDataCellElement : GridCellElement
    {
        /// <summary>Points the element at a cell, with no font of its own (the grid's).</summary>
        internal void Prepare(GridViewRowInfo row, GridViewDataColumn column)
        {
            RowInfo = row;
            ColumnInfo = column;
            RowElement = new GridDataRowElement(row, Size.Empty) { ElementTree = ElementTree };
            Font = null;
        }
    }

    /// <summary>
    /// The grid's mouse handling on its rows. With AllowRowReorder on, pressing a row and moving
    /// the mouse drags it: the grid's RadDragDropService raises PreviewDragHint, PreviewDragOver and
    /// PreviewDragDrop; a drop that no handler takes moves the row within its own grid.
    /// </summary>
    public class BaseGridBehavior
    {
        GridDataRowElement pressed;
        Point down;

        public RadGridView GridControl { get; internal set; }

        public virtual bool OnMouseDown(MouseEventArgs e)
        {
            Point local;
            pressed = e.Button == MouseButtons.Left ? GridControl.HitTest(e.Location, out local) as GridDataRowElement : null;
            down = e.Location;
            return false;
        }

        public virtual bool OnMouseMove(MouseEventArgs e)
        {
            RadDragDropService service = GridControl.GridViewElement.DragDropService;
            if (pressed == null || e.Button != MouseButtons.Left || !GridControl.MasterTemplate.AllowRowReorder) return false;
            if (!service.IsDragging)
            {
                Size drag = SystemInformation.DragSize;
                if (Math.Abs(e.X - down.X) < drag.Width && Math.Abs(e.Y - down.Y) < drag.Height) return false;
                service.Start(pressed);
            }
            RadGridView target;
            Point local;
            GridControl.Cursor = service.Over(HitAt(e.Location, out target, out local)) ? Cursors.Hand : Cursors.No;
            return true;
        }

        public virtual bool OnMouseUp(MouseEventArgs e)
        {
            RadDragDropService service = GridControl.GridViewElement.DragDropService;
            GridDataRowElement source = pressed;
            pressed = null;
            if (!service.IsDragging) return false;
            GridControl.Cursor = Cursors.Default;
            RadGridView target;
            Point local;
            object hit = HitAt(e.Location, out target, out local);
            var row = hit as GridDataRowElement;
            if (!service.Drop(hit, local) && target == GridControl && row != null)
                GridControl.Rows.Move(source.RowInfo.Index, row.RowInfo.Index);
            return true;
        }

        /// <summary>The element of whichever grid of the form lies under a point of this grid.</summary>
        object HitAt(Point p, out RadGridView target, out Point local)
        {
            Point screen = GridControl.PointToScreen(p);
            Control c = (Control)GridControl.FindForm() ?? GridControl;
            for (Control child = c; child != null; child = c.GetChildAtPoint(c.PointToClient(screen), GetChildAtPointSkip.Invisible))
                c = child;
            while (c != null && !(c is RadGridView)) c = c.Parent;
            target = (RadGridView)c;
            local = Point.Empty;
            return target == null ? null : target.HitTest(target.PointToClient(screen), out local);
        }
    }
}

namespace Telerik.WinControls
{
    /// <summary>Drags an element: asks the handlers for the hint, whether a target takes the drop, and for the drop.</summary>
    public class RadDragDropService
    {
        object dragInstance;

        public event EventHandler<RadDragOverEventArgs> PreviewDragOver;
        public event EventHandler<RadDropEventArgs> PreviewDragDrop;
        public event EventHandler<PreviewDragHintEventArgs> PreviewDragHint;

        internal bool IsDragging { get { return dragInstance != null; } }

        internal void Start(object instance)
        {
            dragInstance = instance;
            if (PreviewDragHint != null) PreviewDragHint(this, new PreviewDragHintEventArgs(instance));
        }

        internal bool Over(object hitTarget)
        {
            var args = new RadDragOverEventArgs(dragInstance, hitTarget) { CanDrop = hitTarget != null };
            if (PreviewDragOver != null) PreviewDragOver(this, args);
            return args.CanDrop;
        }

        /// <summary>Ends the drag; true when the drop was refused or a handler took it.</summary>
        internal bool Drop(object hitTarget, Point location)
        {
            bool canDrop = Over(hitTarget);
            var args = new RadDropEventArgs(dragInstance, hitTarget, location);
            dragInstance = null;
            if (!canDrop) return true;
            if (PreviewDragDrop != null) PreviewDragDrop(this, args);
            return args.Handled;
        }
    }

    public class RadDragOverEventArgs : EventArgs
    {
        public RadDragOverEventArgs(object dragInstance, object hitTarget)
        {
            DragInstance = dragInstance;
            HitTarget = hitTarget;
        }

        public object DragInstance { get; private set; }
        public object HitTarget { get; private set; }
        public bool CanDrop { get; set; }
    }

    public class RadDropEventArgs : EventArgs
    {
        public RadDropEventArgs(object dragInstance, object hitTarget, Point dropLocation)
        {
            DragInstance = dragInstance;
            HitTarget = hitTarget;
            DropLocation = dropLocation;
        }

        public object DragInstance { get; private set; }
        public object HitTarget { get; private set; }
        /// <summary>The drop point, relative to the row dropped on.</summary>
        public Point DropLocation { get; private set; }
        public bool Handled { get; set; }
    }

    public class PreviewDragHintEventArgs : EventArgs
    {
        public PreviewDragHintEventArgs(object dragInstance)
        {
            DragInstance = dragInstance;
            UseDefaultHint = true;
        }

        public object DragInstance { get; private set; }
        public bool UseDefaultHint { get; set; }
    }
}
