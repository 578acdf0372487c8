// Stand-in for DevExpress's TableView: only the member this module calls (the grid's focused row index).

namespace DevExpress.Xpf.Grid
{
    public class TableView
    {
        #region Fields
        private readonly GridControl grid;
        #endregion

        #region Constructor
        internal TableView(GridControl grid)
        {
            this.grid = grid;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The index of the focused (selected) data row; negative when none is focused.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return grid.SelectedIndex; }
        }
        #endregion
    }
}
