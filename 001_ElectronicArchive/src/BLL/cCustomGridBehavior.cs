using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Telerik.Examples.WinControls.GridView.RowsDragDrop
{
    /// <summary>
    /// The grid behavior that frmDfbMove's grids drag rows with: it keeps the rows that were selected
    /// when the drag began, since pressing a row to drag it changes the grid's selection.
    /// </summary>
    public class cCustomGridBehavior : BaseGridBehavior
    {
        readonly List<GridViewRowInfo> ObjSelectedRows = new List<GridViewRowInfo>();

        /// <summary>
        /// The rows selected when the mouse was pressed on the grid.
        /// </summary>
        public IList<GridViewRowInfo> SelectedRows
        {
            get { return ObjSelectedRows.AsReadOnly(); }
        }

        public override bool OnMouseDown(MouseEventArgs e)
        {
            bool Result = base.OnMouseDown(e);
            ObjSelectedRows.Clear();
            ObjSelectedRows.AddRange(GridControl.SelectedRows);
            return Result;
        }
    }
}
