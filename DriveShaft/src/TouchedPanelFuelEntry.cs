/*
 * Collects one refuelling record on a scrolling touch panel and shows its cost live. The host
 * reads and writes each field through properties that wrap the child controls, and sets
 * CarDefaultCurrency and CarDefaultDistanceUnit for the car's own units. Changes to fuel amount,
 * unit price or exchange rate all run one handler that rebuilds both cost labels. A currency
 * change first locks the rate to 1 when the selected currency is the car's own. Scrolling and
 * resizing go to a lazily created TouchedPanelFunctionality, and date, consumption-toggle and
 * odometer changes are forwarded to the host as events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CysaRia;
using AssemblyTools = QuaraTec.Utils;


namespace DriveShaft
  {
    public partial class TouchedPanelFuelEntry : UserControl, ITouchedPanel
    {
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Created on first access to TPVF, so the constructor's ResetPosition call builds it after
        /// InitializeComponent has created panelItems and timerAnim.
        /// </summary>
        private TouchedPanelFunctionality _TPVF = null;
        /// <summary>
        /// Stays -1 until the host sets CarDefaultCurrency; read by the currency handler and by the
        /// cost calculation.
        /// </summary>
        private long _CarDefaultCurrency = -1;

        public TouchedPanelFuelEntry()
        {
            this.InitializeComponent();

            this.TPVF.ResetPosition();

            // Fills the fuel unit list with volume units and the price list with currency units,
            // both shown by name.
            Business.VirtualTableUnits.LoadUnitsToComboBox
                (this.cbUnitsCapacityFuel, Business.VirtualTableUnits.GetUnitsByType(Business.UnitItem.EUnitType.Capacity),
                Business.VirtualTableUnits.EUnitComboBoxValueType.NameLong, 0);

            Business.VirtualTableUnits.LoadUnitsToComboBox
                (this.cbCurrenciesUnitPrice, Business.VirtualTableUnits.GetUnitsByType(Business.UnitItem.EUnitType.Currency),
                Business.VirtualTableUnits.EUnitComboBoxValueType.NameLong, 0);
        }


        public TouchedPanelFunctionality TPVF
        {
            get
            {
                if (_TPVF == null)
                    _TPVF = new TouchedPanelFunctionality(this, this.panelItems, timerAnim, TouchedPanelFunctionality.AxeMovement.Vertical);

                return _TPVF;
            }
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Runs after the base resize so the scroll logic sees the new size.
            TPVF.PerformOnResize();
        }




        public DateTime FuelDate 
        {
            get
            {
                // Rebuilds the date from year, month and day, so any time part held by the
                // scroller is dropped.
                return new DateTime(this.dsDate.Value.Year, this.dsDate.Value.Month, this.dsDate.Value.Day);
            }
            set
            {
                this.dsDate.Value = value;
            }
        }

        public int FuelDateOrder
        {
            get
            {
                return this.nsDateOrder.Value;
            }
            set
            {
                this.nsDateOrder.Value = value;
            }
        }

        public int FuelDateOrderMax
        {
            get
            {
                return this.nsDateOrder.ValueMax;
            }
            set
            {
                this.nsDateOrder.ValueMax = value;
            }
        }


        public long FuelCapacityUnit 
        {
            get
            {
                return Business.VirtualTableUnits.GetComboBoxItemSelected(this.cbUnitsCapacityFuel);
            }
            set
            {
                Business.VirtualTableUnits.SetComboBoxItemSelected(this.cbUnitsCapacityFuel, value);
            }
        }



        public double FuelAmount
        {
            get
            {
                return this.nsFuelAmount.Value;
            }
            set
            {
                this.nsFuelAmount.Value = value;
            }
        }

        
        public long FuelUnitCostCurrency
        {
            get
            {
                return Business.VirtualTableUnits.GetComboBoxItemSelected(this.cbCurrenciesUnitPrice);
            }
            set
            {
                Business.VirtualTableUnits.SetComboBoxItemSelected(this.cbCurrenciesUnitPrice, value);
            }
        }


        public double FuelUnitCost
        {
            get
            {
                return this.nsFuelUnitCost.Value;
            }
            set
            {
                this.nsFuelUnitCost.Value = value;
            }
        }


        public long CarDefaultDistanceUnit
        {
            set
            {
                // Both distance labels get the same short unit name. The property is set-only, so
                // the labels keep their designer text until the host sets it.
                this.labelUnitDistanceTotal.Text = Business.VirtualTableUnits.GetSingleUnit(Business.UnitItem.EUnitType.Distance, value).NameShort;
                this.labelUnitDistanceShort.Text = this.labelUnitDistanceTotal.Text;
            }
        }


        public long FuelDistanceTotal
        {
            get
            {
                // The cast truncates toward zero; the entry is set for 0 decimal digits, so
                // normally nothing is lost.
                return (long)this.nsDistanceLong.Value;
            }
            set
            {
                this.nsDistanceLong.Value = value;
            }
        }


        public double FuelDistanceShort
        {
            get
            {
                return this.nsDistanceShort.Value;
            }
            set
            {
                this.nsDistanceShort.Value = value;
            }
        }


        public bool FuelDistanceShort2Consumption
        {
            get
            {
                return this.bConsumptionOn.Checked;
            }
            set
            {
                this.bConsumptionOn.Checked = value;
            }
        }


        public double FuelExchangeRate
        {
            get
            {
                return this.nsExchangeRate.Value;
            }
            set
            {
                this.nsExchangeRate.Value = value;
            }
        }


        public string FuelNotes
        {
            get
            {
                return this.tbNotes.Text;
            }
            set
            {
                this.tbNotes.Text = value;
            }
        }




        public long CarDefaultCurrency
        {
            get
            {
                return _CarDefaultCurrency;
            }
            set
            {
                _CarDefaultCurrency = value;
                // The field is stored before the handler runs because the handler compares against
                // it. The call then locks or unlocks the rate and refreshes both cost labels.
                this.cbCurrenciesUnitPrice_SelectedIndexChanged(this.cbCurrenciesUnitPrice, null);
            }
        }




        private void cbCurrenciesUnitPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Expects a UnitItem to be selected in the currency list. When it is the car's own
            // currency no conversion applies, so the rate is pinned to 1 and locked.
            if ((this.cbCurrenciesUnitPrice.SelectedItem as Business.UnitItem).UnitId == this.CarDefaultCurrency)
            {
                // If selected currency is same as default currency set exchange rate to 1
                // and disable to edition
                this.nsExchangeRate.Enabled = false;
                this.nsExchangeRate.Value = 1;
            }
            else
            {
                this.nsExchangeRate.Enabled = true;
            }

            // Called whichever branch ran, so both cost labels match the current currency and
            // rate.
            this.nsFuelUnitCost_NumberChanged(this.nsFuelUnitCost);
        }




        /// <summary>
        /// Shared NumberChanged handler for fuel amount, unit cost and exchange rate. The sender is
        /// ignored and every value is read again.
        /// </summary>
        private void nsFuelUnitCost_NumberChanged(NumberEntryH sender)
        {
            this.labelCostCurrentCurrency.Text = "";
            this.labelCostDefaultCurrency.Text = "";

            // Example: 40.00 units at 1.499 gives 59.96, shown as 59.96 plus the selected
            // currency's short name. A cost of 1234.5 would show with group separators as
            // 1,234.50.
            double cost = this.FuelAmount * this.FuelUnitCost;

            this.labelCostCurrentCurrency.Text =
                  String.Format("{0}{1}", Math.Round(cost,2).ToString(@"#,###,##0.00"), (this.cbCurrenciesUnitPrice.SelectedItem as Business.UnitItem).NameShort);

            // The cost is divided by the rate: at rate 1.25 the 59.96 becomes 47.968, shown as
            // 47.97 in the car's currency. A zero rate leaves this label empty, and a default unit
            // that is not found leaves the suffix off.
            if (this.FuelExchangeRate > 0)
            {
                Business.UnitItem defaultCurrency = Business.VirtualTableUnits.GetSingleUnit(Business.UnitItem.EUnitType.Currency, this._CarDefaultCurrency);

                this.labelCostDefaultCurrency.Text =
                    String.Format("{0}{1}", Math.Round(cost / this.FuelExchangeRate,2).ToString(@"#,###,##0.00"), defaultCurrency != null ?  defaultCurrency.NameShort : "");
            }

        }


        public TouchedPanelFunctionality GetTouchedPanelFunctionality()
        {
            return this.TPVF;
        }


        public event ParentFormHandler ParentForm;
        /// <summary>
        /// Asks the host for its form through the ParentForm event and returns null when nobody
        /// subscribed. Get_ParentForm passes this to the number entries' own ParentForm events.
        /// </summary>
        private Form ParentFormPtr { get { if (ParentForm != null) return ParentForm(); else return null; } }
        private Form Get_ParentForm() { return ParentFormPtr; }
        public delegate Form ParentFormHandler();


        
        private void ComboBox_LostFocus(object sender, EventArgs e)
        {
            // Lets the scroll logic recheck the panel's position once a list loses focus.
            this.TPVF.ScrollCheck();
        }


        private void tbNotes_LostFocus(object sender, EventArgs e)
        {
            // Turns the on-screen input panel off when the notes box loses focus, but only if the
            // host form is a FormBase.
            if (this.ParentFormPtr != null)
            {
                FormBase parentForm = this.ParentFormPtr as FormBase;
                if (parentForm != null)
                    parentForm.InputPanelEnabled = FormBase.SIPMode.Disabled;
            }
        }



        public event DateChangedHandler DateChanged;
        public delegate void DateChangedHandler(DateTime value);
        private void dsDate_DateChanged(DateScroller sender, DateTime value)
        {
            // Passes the scroller's current value rather than the handler's argument.
            if (DateChanged != null) DateChanged(this.dsDate.Value);
        }



        public bool DateOrderVisible
        {
            get
            {
                return this.nsDateOrder.Visible;
            }
            set
            {
                // Label and scroller are toggled together; the getter reads only the scroller.
                this.labelDateOrder.Visible = value;
                this.nsDateOrder.Visible = value;
            }
        }


        private void bFilterOn_Click(object sender, EventArgs e)
        {
        }


        public event EventHandler ConsumptionOnChanged;
        private void bConsumptionOn_Click(object sender, EventArgs e)
        {
            // Raised on every click with this panel as sender; the host reads
            // FuelDistanceShort2Consumption for the new state.
            if (this.ConsumptionOnChanged != null) this.ConsumptionOnChanged(this, new EventArgs());
        }



        public event EventHandler DistanceTotalChanged;
        private void nsDistanceTotal_NumberChanged(NumberEntryH sender)
        {
            // Wired only to the total-distance entry.
            if (this.DistanceTotalChanged != null) this.DistanceTotalChanged(this, new EventArgs());
        }





        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            // The menu is attached to tbNotes; a source that is not a TextBox is ignored.
            TextBox tb = this.contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null) AssemblyTools._Clipboard = tb.SelectedText;
        }

        private void menuItemCopyAll_Click(object sender, EventArgs e)
        {
            TextBox tb = this.contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null) AssemblyTools._Clipboard = tb.Text;
        }

        private void menuItemCut_Click(object sender, EventArgs e)
        {
            TextBox tb = this.contextMenuCopyPaste.SourceControl as TextBox;

            if (tb != null)
            {
                AssemblyTools._Clipboard = tb.SelectedText;
                // The selection is always copied, even when empty, but text is removed only when
                // something was selected.
                if (tb.SelectedText.Length > 0) tb.Text = tb.Text.Remove(tb.SelectionStart, tb.SelectionLength);
            }
        }

        private void menuItemCutAll_Click(object sender, EventArgs e)
        {
            TextBox tb = this.contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
            {
                AssemblyTools._Clipboard = tb.Text;
                tb.Text = "";
            }
        }

        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            TextBox tb = this.contextMenuCopyPaste.SourceControl as TextBox;

            if (tb != null)
            {
                // A caret at or past the end appends. Otherwise the clipboard is inserted at the
                // caret without replacing selected text: text abc, caret 1 and clipboard X give
                // aXbc.
                if (tb.SelectionStart < 0 || tb.SelectionStart >= tb.Text.Length)
                    tb.Text += AssemblyTools._Clipboard;
                else
                    tb.Text = tb.Text.Insert(tb.SelectionStart, AssemblyTools._Clipboard);
            }
        }

    }
}
