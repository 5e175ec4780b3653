/*
 * Shows a vehicle's details form inside panelItems, which TouchedPanelFunctionality scrolls
 * vertically using timerAnim. The constructor fills the four unit combo boxes from
 * VirtualTableUnits, and the Car... properties then read and write the controls directly.
 * CarLockedValues disables only the distance and currency unit boxes. The copy, cut and paste
 * handlers act on whichever text box opened the shared context menu, and they exchange text
 * through AssemblyTools._Clipboard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AssemblyTools = QuaraTec.Utils;

using CysaRia;
using QuaraTec;

using Business;

namespace DriveShaft
{
    // ********************************************************
    // ********************************************************

    public partial class TouchedPanelCarEntry : UserControl, ITouchedPanel
    {
        // ------------------------------------------------

        public TouchedPanelCarEntry()
        {
            // This must run first, because the TPVF getter passes panelItems and timerAnim, which
            // stay null until InitializeComponent creates them.
            InitializeComponent();

            // Reading TPVF here creates the one scroll helper instance.
            this.TPVF.ResetPosition();      // otherwise the Panel is not correctly positioned at start

            // fill the combobox with data
            List<UnitItem> list = VirtualTableUnits.GetUnitsByType(UnitItem.EUnitType.Distance);
            // Each box gets only the units of its own type, all loaded in the same value mode, so
            // the CarUnit... properties can read and set them through the matching
            // VirtualTableUnits calls.
            VirtualTableUnits.LoadUnitsToComboBox(this.cbUnitsDistance, list, VirtualTableUnits.EUnitComboBoxValueType.NameLong, -1);

            List<UnitItem> listCapacity = VirtualTableUnits.GetUnitsByType(UnitItem.EUnitType.Capacity);
            VirtualTableUnits.LoadUnitsToComboBox(this.cbUnitsCapacity, listCapacity, VirtualTableUnits.EUnitComboBoxValueType.NameLong, -1);

            List<UnitItem> listCurrency = VirtualTableUnits.GetUnitsByType(UnitItem.EUnitType.Currency);
            VirtualTableUnits.LoadUnitsToComboBox(this.cbUnitsCurrency, listCurrency, VirtualTableUnits.EUnitComboBoxValueType.NameLong, -1);

            List<UnitItem> listConsumption = VirtualTableUnits.GetUnitsByType(UnitItem.EUnitType.Consumption);
            VirtualTableUnits.LoadUnitsToComboBox(this.cbUnitsConsumption, listConsumption, VirtualTableUnits.EUnitComboBoxValueType.NameLong, -1);
        }


        // ------------------------------------------------
        
        public TouchedPanelFunctionality TPVF
        {
            get
            {
                // The helper is created lazily on first access and then reused by the constructor,
                // OnResize and GetTouchedPanelFunctionality.
                if (_TPVF == null)
                    _TPVF = new TouchedPanelFunctionality(this, this.panelItems, this.timerAnim, TouchedPanelFunctionality.AxeMovement.Vertical);
                return _TPVF;
            }
        }

        TouchedPanelFunctionality _TPVF = null;

        // ------------------------------------------------

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The base resize runs first, so the helper recalculates its scrolling against the new
            // size.
            this.TPVF.PerformOnResize();
        }

        // ------------------------------------------------

        public string CarName
        {
            get { return tbCarName.Text; }
            set { tbCarName.Text = value; }
        }

        public string CarRegistration
        {
            get { return tbRegistration.Text; }
            set { tbRegistration.Text = value; }
        }

        public long CarDistanceTotal
        {
            // The entry control stores a double, and the cast drops any fraction; the designer
            // sets zero decimal digits and a range of 0 to 9999999.
            get { return (long)this.nsDistanceLong.Value; }
            set { this.nsDistanceLong.Value = (double)value; }
        }

        public long CarUnitDistance
        {
            // The value is whatever VirtualTableUnits reports for the current selection under the
            // mode used when the box was filled.
            get{ return VirtualTableUnits.GetComboBoxItemSelected(this.cbUnitsDistance); }
            set { VirtualTableUnits.SetComboBoxItemSelected(this.cbUnitsDistance, value); }
        }

        public long CarUnitCapacity
        {
            get { return VirtualTableUnits.GetComboBoxItemSelected(this.cbUnitsCapacity); }
            set { VirtualTableUnits.SetComboBoxItemSelected(this.cbUnitsCapacity, value); }
        }

        public long CarUnitCurrency
        {
            get { return VirtualTableUnits.GetComboBoxItemSelected(this.cbUnitsCurrency); }
            set { VirtualTableUnits.SetComboBoxItemSelected(this.cbUnitsCurrency, value); }
        }

        public long CarUnitConsumption
        {
            get { return VirtualTableUnits.GetComboBoxItemSelected(this.cbUnitsConsumption); }
            set { VirtualTableUnits.SetComboBoxItemSelected(this.cbUnitsConsumption, value); }
        }

        public string CarNotes
        {
            get { return tbNotes.Text; }
            set { tbNotes.Text = value; }
        }
        // ------------------------------------------------

        bool _LockedValues = false;
        public bool CarLockedValues
        {
            get
            {
                return _LockedValues;
            }
            set
            {
                // The flag is stored first, because the lines below derive Enabled and both
                // colours from it, dimming the label and box together (true gives disabled and
                // DimGray).
                _LockedValues = value;

                // Unit distance
                this.cbUnitsDistance.Enabled = !_LockedValues;
                this.cbUnitsDistance.ForeColor = this.cbUnitsDistance.Enabled ? Color.LightGray : Color.DimGray;
                this.labelUnitsDistance.ForeColor = this.cbUnitsDistance.Enabled ? Color.LightGray : Color.DimGray;

                // Unit Currency
                this.cbUnitsCurrency.Enabled = !_LockedValues;
                this.cbUnitsCurrency.ForeColor = this.cbUnitsCurrency.Enabled ? Color.LightGray : Color.DimGray;
                this.labelUnitsCurrency.ForeColor = this.cbUnitsCurrency.Enabled ? Color.LightGray : Color.DimGray;
            }
        }

        // ------------------------------------------------

        // Method to implement from the interface ITouchedPanel
        // this method is used in the main form
        public TouchedPanelFunctionality GetTouchedPanelFunctionality()
        {
            return this.TPVF;
        }
        // ------------------------------------------------

        private void tbDescription_LostFocus(object sender, EventArgs e)
        {

        }

        // ------------------------------------------------

        private Form Get_ParentForm()
        {
            return null;
        }

        // ------------------------------------------------

        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            // SourceControl is the control the menu was opened on, and all three text boxes share
            // this menu; for any other control the cast gives null and nothing happens.
            TextBox tb = this.contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
                AssemblyTools._Clipboard = tb.SelectedText;       // just the selected part
        }

        private void menuItemCopyAll_Click(object sender, EventArgs e)
        {
            TextBox tb = this.contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
                AssemblyTools._Clipboard = tb.Text;               // the whole thing
        }

        private void menuItemCut_Click(object sender, EventArgs e)
        {
            TextBox tb = this.contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
            {
                // The selection is stored even when it is empty, so a Cut with nothing selected
                // leaves the clipboard string empty and the text unchanged.
                AssemblyTools._Clipboard = tb.SelectedText;       // just the selected part
                if (tb.SelectedText.Length > 0)
                    tb.Text = tb.Text.Remove(tb.SelectionStart, tb.SelectionLength);        // remove the selected text
            }
        }

        private void menuItemCutAll_Click(object sender, EventArgs e)
        {
            TextBox tb = this.contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
            {
                AssemblyTools._Clipboard = tb.Text;               // the whole thing
                // Cut All stores the whole text, then empties the box.
                tb.Text = "";
            }
        }

        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            TextBox tb = this.contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
            {
                // A caret at or past the end, or a negative start, appends the clipboard text;
                // otherwise it is inserted at the caret. For example, "AB23" with the caret at 2
                // and "C1" stored becomes "ABC123". Any selected text is kept rather than
                // replaced.
                if (tb.SelectionStart < 0 || tb.SelectionStart >= tb.Text.Length)
                    tb.Text += AssemblyTools._Clipboard;
                else
                    // insert at the caret position
                    tb.Text = tb.Text.Insert(tb.SelectionStart, AssemblyTools._Clipboard);
            }
        }
    }
    // ******************************************************************************************
}
