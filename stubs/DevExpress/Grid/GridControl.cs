// Stand-in for DevExpress's GridControl: a DataGrid with the focused-row members this module calls.
// Views must use this class itself: the view models test GetType().Name == "GridControl".
using System.ComponentModel;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
    public class GridControl : DataGrid
    {
        #region Fields
        private readonly TableView view;
        #endregion

        #region Constructor
        public GridControl()
        {
            view = new TableView(this);
            // A DevExpress grid offers no new-row placeholder and no Delete key by default.
            CanUserAddRows = false;
            CanUserDeleteRows = false;
        }
        #endregion

        #region Properties
        public TableView View
        {
            get { return view; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The item of the focused (selected) row, or null when no data row is focused.
        /// </summary>
        public object GetFocusedRow()
        {
            return SelectedItem;
        }

        /// <summary>
        /// The value of the public property fieldName on the focused row, or null when no row is
        /// focused or the row has no such property.
        /// </summary>
        public object GetFocusedRowCellValue(string fieldName)
        {
            object row = GetFocusedRow();
            if (row == null || string.IsNullOrEmpty(fieldName))
                return null;

            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(fieldName, false);
            if (property == null)
                return null;
            return property.GetValue(row);
        }
        #endregion
    }
}
