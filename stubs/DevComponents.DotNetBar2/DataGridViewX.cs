// Stand-in for DataGridViewX of the vendor's DotNetBar library (not served by any registry here):
// the program uses it as a plain DataGridView.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        /// <summary>
        /// A cell made writable inside a read-only row can be edited, as in the .NET Framework grid
        /// the vendor's grid is built on; Mono's grid would keep the whole row read-only.
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            DataGridViewCell cell = CurrentCell;
            if (cell == null || cell.ReadOnly || !cell.OwningRow.ReadOnly)
            {
                return base.BeginEdit(selectAll);
            }
            cell.OwningRow.ReadOnly = false;
            try
            {
                return base.BeginEdit(selectAll);
            }
            finally
            {
                cell.OwningRow.ReadOnly = true;
            }
        }
    }
}
