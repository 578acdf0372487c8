// Stand-in for DevExpress's ComboBoxEdit: a ComboBox with DisplayMember, ValueMember, a bindable
// EditValue kept in step with SelectedValue, and EditValueChanged raised when the user picks an item.
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class ComboBoxEdit : ComboBox
    {
        #region Fields
        // True while EditValue and SelectedValue are being brought into step, so neither side
        // reacts to the change the other one makes.
        private bool isSyncing;

        // True while the items change; the selection changes this causes are not the user's.
        private bool isItemsChanging;
        #endregion

        #region DisplayMember / ValueMember
        public string DisplayMember
        {
            get { return DisplayMemberPath; }
            set { DisplayMemberPath = value; }
        }

        public string ValueMember
        {
            get { return SelectedValuePath; }
            set { SelectedValuePath = value; }
        }
        #endregion

        #region EditValue
        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register("EditValue", typeof(object), typeof(ComboBoxEdit),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    new PropertyChangedCallback(OnEditValuePropertyChanged)));

        public object EditValue
        {
            get { return GetValue(EditValueProperty); }
            set { SetValue(EditValueProperty, value); }
        }

        private static void OnEditValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ComboBoxEdit)d).SelectEditValue();
        }
        #endregion

        #region EditValueChanged
        public static readonly RoutedEvent EditValueChangedEvent =
            EventManager.RegisterRoutedEvent("EditValueChanged", RoutingStrategy.Bubble,
                typeof(EditValueChangedEventHandler), typeof(ComboBoxEdit));

        /// <summary>
        /// Raised only when the user changes the selection, never when code or a binding sets EditValue.
        /// </summary>
        public event EditValueChangedEventHandler EditValueChanged
        {
            add { AddHandler(EditValueChangedEvent, value); }
            remove { RemoveHandler(EditValueChangedEvent, value); }
        }
        #endregion

        #region Overrides
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);

            if (isSyncing || isItemsChanging)
                return;

            object oldValue = EditValue;
            object newValue = SelectedValue;
            if (object.Equals(oldValue, newValue))
                return;

            isSyncing = true;
            try
            {
                SetCurrentValue(EditValueProperty, newValue);
            }
            finally
            {
                isSyncing = false;
            }

            // A selection made by the user happens in the open drop-down or with the keyboard focus here.
            if (IsDropDownOpen || IsKeyboardFocusWithin)
            {
                EditValueChangedEventArgs args = new EditValueChangedEventArgs(oldValue, newValue);
                args.RoutedEvent = EditValueChangedEvent;
                args.Source = this;
                RaiseEvent(args);
            }
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            isItemsChanging = true;
            try
            {
                base.OnItemsSourceChanged(oldValue, newValue);
            }
            finally
            {
                isItemsChanging = false;
            }
            SelectEditValue();
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            isItemsChanging = true;
            try
            {
                base.OnItemsChanged(e);
            }
            finally
            {
                isItemsChanging = false;
            }
            SelectEditValue();
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Selects the item whose value is EditValue (none when no item has it). EditValue is kept
        /// as it is, so a value set before its list arrives is shown once the list is filled.
        /// </summary>
        private void SelectEditValue()
        {
            if (isSyncing)
                return;

            object value = EditValue;
            if (object.Equals(SelectedValue, value))
                return;

            isSyncing = true;
            try
            {
                SetCurrentValue(SelectedValueProperty, value);
            }
            finally
            {
                isSyncing = false;
            }
        }
        #endregion
    }
}
