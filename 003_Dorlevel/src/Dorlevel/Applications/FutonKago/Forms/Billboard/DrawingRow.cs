/*
 * Holds one table row as a list of cells and a visibility flag that starts true; TableDrawer skips
 * hidden rows when drawing.
 */
using System.Collections.Generic;

namespace Dorlevel.Applications.FutonKago.Forms.Billboard
{
    public class DrawingRow
    {
        public List<DrawingCell> Cells { get; }
        public bool Visible { get; set; }

        public DrawingRow()
        {
            Cells = new List<DrawingCell>();
            Visible = true;
        }
    }
}
