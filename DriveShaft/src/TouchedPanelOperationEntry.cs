/*
 * Presents the fields of one logbook operation inside a panel that scrolls vertically by touch,
 * and exposes each field as a typed property that reads or writes the matching child control.
 * Changing the cost, the exchange rate, the cost currency or the car's default currency all lead
 * to one refresh. The currency handler locks the rate at 1 when the two currencies match, then
 * calls the cost handler, which shows the cost divided by the rate. Editing an operation type is
 * handed to the OperationTypeEdition subscriber, and the combo box is reloaded afterwards. The
 * parent form comes from the ParentForm subscriber, and the notes box has cut, copy and paste
 * through the shared AssemblyTools._Clipboard string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssemblyTools = QuaraTec.Utils;

namespace DriveShaft
{
    public partial class TouchedPanelOperationEntry : UserControl, CysaRia.ITouchedPanel
    {
        //
        //  Declarations
        //
        private CysaRia.TouchedPanelFunctionality _TPVF = null;
        /// <summary>
        /// Holds the date as the scroller kept it after the last OperationDate assignment, and
        /// starts at 1 January 1900 until then.
        /// </summary>
        private DateTime _OrgDate = new DateTime(1900, 1, 1);
        #region - Delegates -
#pragma warning disable 1591
        /// <summary>
        /// Signature of the DateChanged event; the argument is the scroller's full value, so any
        /// time of day is not stripped.
        /// </summary>
        public delegate void DateChangedHandler(DateTime value);
#pragma warning restore 1591
        #endregion - Delegates -
        #region - OperationTypeEditionHandler -
        /// <summary>
        /// Backing delegate for OperationTypeEdition; the DialogResult it returns decides whether
        /// bOperTypeEdit_Click reloads the type list.
        /// </summary>
        private OperationTypeEditionHandler m_EvOperationTypeEdition = null;
        #endregion - OperationTypeEditionHandler -
        #region - CarDefaultCurrency -
        /// <summary>
        /// Stays -1 until CarDefaultCurrency is assigned; until then the currency handler compares
        /// unit ids against -1 and the cost handler looks up unit -1.
        /// </summary>
        private long _CarDefaultCurrency = -1;
        #endregion
        #region - CarDefaultDistance -
        /// <summary>
        /// Only stored; assigning it through the property also re-runs the currency refresh.
        /// </summary>
        private long _CarDefaultDistance = -1;
        #endregion
        #region - ParentFormHandler -
        /// <summary>Delegate for parent form.</summary>
        /// <returns>The parent form.</returns>
        public delegate Form ParentFormHandler();
        /// <summary>
        /// Backing delegate for the ParentForm event; while it is null, ParentFormPtr yields null.
        /// </summary>
        private ParentFormHandler m_EvGet_ParentForm = null;
        #endregion - ParentFormHandler -

        /// <summary>Constructor.</summary>
        public TouchedPanelOperationEntry()
        {
            // Must run first: TPVF needs panelItems and timerAnim, and the loads below fill combo
            // boxes that it creates.
            InitializeComponent();

            // Initial TP position
            this.TPVF.ResetPosition();

            // Load operation types to combo box
            Business.TableOperationTypes.LoadOperTypesToComboBox(cbOperationTypes, Business.TableOperationTypes.GetAllOperationTypes(), -1);
            // Load currencies types to combo box
            Business.VirtualTableUnits.LoadUnitsToComboBox(cbCurrencyUnitCost,
                                                           Business.VirtualTableUnits.GetUnitsByType(Business.UnitItem.EUnitType.Currency),
                                                           Business.VirtualTableUnits.EUnitComboBoxValueType.NameShort,
                                                           0);

            // Clears the designer's placeholder text; the label stays empty until
            // CarDefaultCurrency or a cost or rate change fills it.
            labelCostDefaultCurrency.Text = "";
        }
        /// <summary>
        /// TouchedPanel.
        /// </summary>
        public CysaRia.TouchedPanelFunctionality TPVF
        {
            get
            {
                // Created lazily on first access, which is the ResetPosition call in the
                // constructor; panelItems is the content moved vertically, and timerAnim drives
                // the animation.
                if (_TPVF == null)
                    _TPVF = new CysaRia.TouchedPanelFunctionality(this, panelItems, this.timerAnim, CysaRia.TouchedPanelFunctionality.AxeMovement.Vertical);
                return _TPVF;
            }
        }
        #region - OnResize -
        /// <summary>
        /// TouchePanel method.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Runs after the base resize so the panel functionality sees the control's new size.
            TPVF.PerformOnResize();
        }
        #endregion - OnResize -
        #region - OperationDate -
        /// <summary>
        /// Operation date visible at the label.
        /// </summary>
        public DateTime OperationDate
        {
            get
            {
                // Drops the time of day, so a scroller value of 31 Dec 2010 14:30 is returned as
                // 31 Dec 2010 00:00.
                return new DateTime(dsDate.Value.Year, dsDate.Value.Month, dsDate.Value.Day);
            }
            set
            {
                dsDate.Value = value;
                // Read back from the scroller rather than from value, so the field matches
                // whatever the scroller actually accepted.
                _OrgDate = dsDate.Value;
            }
        }
        #endregion - OperationDate -
        #region - OperationDateOrder -
        /// <summary>
        /// Position of the operation within its day; the scroller is set up with limits 1 to 99,
        /// and the maximum can be changed through OperationDateOrderMax.
        /// </summary>
        public int OperationDateOrder
        {
            get { return nsDateOrder.Value; }
            set { nsDateOrder.Value = value; }
        }
        #endregion - OperationDateOrder -
        #region - OperationDateOrderMax -
        /// <summary>
        /// Lets the caller cap the order, for example at the number of operations already on that
        /// date plus one.
        /// </summary>
        public int OperationDateOrderMax
        {
            get { return nsDateOrder.ValueMax; }
            set { nsDateOrder.ValueMax = value; }
        }
        #endregion - OperationDateOrderMax -
        #region - OperationType -
        /// <summary>
        /// Operation type.
        /// </summary>
        public long OperationType
        {
            // Returns the selected type's id; bOperTypeEdit_Click treats -1 as no selection.
            get { return Business.TableOperationTypes.GetComboBoxItemSelected(cbOperationTypes); }
            set { Business.TableOperationTypes.SetComboBoxItemSelected(cbOperationTypes, value); }
        }
        #endregion - OperationType -
        #region - OperationCost -
        /// <summary>
        /// Operation cost.
        /// </summary>
        public double OperationCost
        {
            get { return nsOperationCost.Value; }
            set { nsOperationCost.Value = value; }
        }
        #endregion - OperationCost -
        #region - OperationCurrencyUnitCost -
        /// <summary>
        /// Currency unit for cost.
        /// </summary>
        public long OperationCurrencyUnitCost
        {
            // Id of the currency unit chosen for the cost; changing the selection fires
            // cbCurrencyUnitCost_SelectedIndexChanged.
            get { return Business.VirtualTableUnits.GetComboBoxItemSelected(cbCurrencyUnitCost); }
            set { Business.VirtualTableUnits.SetComboBoxItemSelected(cbCurrencyUnitCost, value); }
        }
        #endregion - OperationCurrencyUnitCost -
        #region - OperationDistance -
        /// <summary>
        /// Operation distance.
        /// </summary>
        public long OperationDistance
        {
            // The cast truncates any fraction; the entry has zero decimal digits and a range of 0
            // to 9,999,999, so its values are whole.
            get { return (long)nsDistanceLong.Value; }
            set { nsDistanceLong.Value = (double)value; }
        }
        #endregion - OperationDistance -
        #region - OperationDistanceUnitName -
        /// <summary>
        /// Operation distance unit name.
        /// </summary>
        public string OperationDistanceUnitName
        {
            get { return labelDistanceUnitName.Text; }
            set { labelDistanceUnitName.Text = value; }
        }
        #endregion - OperationDistanceUnitName -
        #region - OperationExchangeRate -
        /// <summary>
        /// Exchange rate.
        /// </summary>
        public double OperationExchangeRate
        {
            // Range is 0.01 to 999.99; the currency handler forces it to 1 and disables it when
            // the cost currency is the car's default.
            get { return nsExchangeRate.Value; }
            set { nsExchangeRate.Value = value; }
        }
        #endregion - OperationExchangeRate -
        #region - OperationDescription -
        /// <summary>
        /// Operation description.
        /// </summary>
        public string OperationDescription
        {
            get { return tbDescription.Text; }
            // Notes text; the box shows the copy and paste context menu handled at the end of this
            // class.
            set { tbDescription.Text = value; }
        }
        #endregion - OperationDescription -
        #region - OperationTypeEdition -
        /// <summary>
        /// Launched when operation type entry should be performed.
        /// </summary>
        public event OperationTypeEditionHandler OperationTypeEdition
        {
            add { m_EvOperationTypeEdition += value; }
            remove { m_EvOperationTypeEdition -= value; }
        }
        #endregion - OperationTypeEdition -
        #region - bOperTypeEdit_Click -
        /// <summary>
        /// Caled when edit operation type button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bOperTypeEdit_Click(object sender, EventArgs e)
        {
            // -1 means no type is selected, and the branch below then opens the editor in New mode
            // with an empty item.
            long SelectedOperTypeId = Business.TableOperationTypes.GetComboBoxItemSelected(cbOperationTypes);
            Business.OperationTypeItem Oti = null;
            FormOperationTypeEntry.EMode nMode = FormOperationTypeEntry.EMode.Edit;
            List<Business.OperationTypeItem> lOperTypes = null;

            // Create new operation type? Or edit selected?
            if (SelectedOperTypeId == -1L)
            {
                // New operation type
                Oti = new Business.OperationTypeItem();
                nMode = FormOperationTypeEntry.EMode.New;
            }
            else
            {
                // A copy read from storage, so the editor's New leaves the combo box item as it is.
                Oti = Business.TableOperationTypes.GetSingleOperationType(SelectedOperTypeId);
                nMode = FormOperationTypeEntry.EMode.Edit;
            }

            // Launch event
            if (m_EvOperationTypeEdition != null)
            {
                // With several subscribers, invoking the delegate returns the last handler's
                // result; only Yes triggers the reload.
                if (m_EvOperationTypeEdition(nMode, Oti) == DialogResult.Yes)
                {
                    // Reload operation types from DB to Combo box and select the new operation type
                    SelectedOperTypeId = Oti.PKOperationType;
                    lOperTypes = Business.TableOperationTypes.GetAllOperationTypes();
                    // Rebuilds the list from storage so renamed or added types appear, then
                    // selects the edited one.
                    Business.TableOperationTypes.LoadOperTypesToComboBox(cbOperationTypes, lOperTypes, SelectedOperTypeId);
                }
            }
        }
        #endregion - bOperTypeEdit_Click -
        #region - CarDefaultCurrency -
        /// <summary>
        /// Car's default currency.
        /// </summary>
        public long CarDefaultCurrency
        {
            get { return _CarDefaultCurrency; }
            set
            {
                _CarDefaultCurrency = value;
                // Shows the unit's short name first; the refresh call below then replaces it with
                // the converted cost followed by that name.
                labelCostDefaultCurrency.Text = Business.VirtualTableUnits.GetSingleUnit(Business.UnitItem.EUnitType.Currency, _CarDefaultCurrency).NameShort;
                // Refresh cost in default currency
                cbCurrencyUnitCost_SelectedIndexChanged(cbCurrencyUnitCost, null);
            }
        }
        #endregion
        #region - CarDefaultDistance -
        /// <summary>
        /// Car's default distance unit.
        /// </summary>
        public long CarDefaultDistance
        {
            get { return _CarDefaultDistance; }
            set
            {
                _CarDefaultDistance = value;
                // Re-runs the currency refresh, which recomputes the exchange rate state and the
                // converted cost label.
                cbCurrencyUnitCost_SelectedIndexChanged(cbCurrencyUnitCost, null);
            }
        }
        #endregion
        #region - cbCurrencyUnitCost_SelectedIndexChanged -
        /// <summary>
        /// Called when currency unit cost selected index changed to disable/enable exchange rate,...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCurrencyUnitCost_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assumes the combo box has a selected UnitItem, which the constructor's load
            // provides; when it matches the default currency, the rate is locked at 1 so the
            // converted cost equals the entered cost.
            if (((Business.UnitItem)cbCurrencyUnitCost.SelectedItem).UnitId == CarDefaultCurrency)
            {
                nsExchangeRate.Enabled = false;
                // The explicit call to nsOperationCost_NumberChanged below refreshes the label
                // whether or not this assignment raises NumberChanged.
                nsExchangeRate.Value = 1;
            }
            else
            {
                nsExchangeRate.Enabled = true;
            }
            // Refresh operation cost in default currency
            nsOperationCost_NumberChanged(nsOperationCost);
        }
        #endregion - cbCurrencyUnitCost_SelectedIndexChanged -
        #region - nsOperationCost_NumberChanged -
        /// <summary>
        /// Called when cost number changed in order to refresh cost in default currency.
        /// </summary>
        /// <param name="sender"></param>
        private void nsOperationCost_NumberChanged(CysaRia.NumberEntryH sender)
        {
            // Fallback text: the bare cost without a unit name, kept only when the rate is not
            // above zero.
            labelCostDefaultCurrency.Text = nsOperationCost.Value.ToString(nsOperationCost.Pattern);
            if (this.OperationExchangeRate > 0)
            {
                // A missing unit yields an empty suffix rather than a name.
                Business.UnitItem ui = Business.VirtualTableUnits.GetSingleUnit(Business.UnitItem.EUnitType.Currency, _CarDefaultCurrency);
                // Example: cost 50.00 and rate 1.25 give 40.00 followed directly by the unit's
                // short name, with no space, formatted with the cost entry's pattern.
                labelCostDefaultCurrency.Text = string.Format("{0}{1}",
                                                              (this.OperationCost / this.OperationExchangeRate).ToString(nsOperationCost.Pattern),
                                                              ui != null ? ui.NameShort : "");
            }

        }
        #endregion - nsOperationCost_NumberChanged -
        #region - Implements TouchedPanel.ITouchedPanel -
        /// <summary>
        /// Implements interface ITouchedPanel.
        /// </summary>
        /// <returns></returns>
        public CysaRia.TouchedPanelFunctionality GetTouchedPanelFunctionality()
        {
            // Returns the same lazily created instance that TPVF holds.
            return TPVF;
        }
        #endregion - Implements TouchedPanel.ITouchedPanel -
        #region - ParentForm -
        /// <summary>
        /// Launched when access to parent form should be performed.
        /// </summary>
        public event ParentFormHandler ParentForm
        {
            add { m_EvGet_ParentForm += value; }
            remove { m_EvGet_ParentForm -= value; }
        }
        #endregion - ParentForm -
        #region - Get_ParentForm -
        /// <summary>Form that contains this panel.</summary>
        private Form ParentFormPtr
        {
            get
            {
                // With several subscribers, the last one's form is returned.
                if (m_EvGet_ParentForm != null)
                    return m_EvGet_ParentForm();
                else
                    return null;
            }
        }
        /// <summary>
        /// Has the NumberEntryH.ParentFormHandler signature, so the designer attaches it to the
        /// distance, cost and exchange rate entries.
        /// </summary>
        private Form Get_ParentForm()
        {
            return ParentFormPtr;
        }
        #endregion - Get_ParentForm -
        #region - ComboBox_LostFocus -
        /// <summary>
        /// Called when a combo box lost focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_LostFocus(object sender, EventArgs e)
        {
            // Restore from any Y position that Input Panel has produced
            TPVF.ScrollCheck();
        }
        #endregion - ComboBox_LostFocus -
        #region - tbDescription_LostFocus -
        /// <summary>
        /// Called when description entry lost focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbDescription_LostFocus(object sender, EventArgs e)
        {
            // Turns the input panel off when the notes box loses focus, but only when the parent
            // form is a FormBase; otherwise nothing happens.
            if (ParentFormPtr != null)
            {
                FormBase frmBase = ParentFormPtr as FormBase;
                if (frmBase != null)
                    frmBase.InputPanelEnabled = FormBase.SIPMode.Disabled;
            }
        }
        #endregion - tbDescription_LostFocus -
        #region - DateChanged -
        /// <summary>
        /// Event handler for DateChanged.
        /// </summary>
        public event DateChangedHandler DateChanged
        {
            add { m_EvDateChanged += value; }
            remove { m_EvDateChanged -= value; }
        }
        #endregion - DateChanged -
        #region - Vars -
        /// <summary>
        /// Backing delegate for DateChanged, raised by dsDate_DateChanged.
        /// </summary>
        private DateChangedHandler m_EvDateChanged = null;
        #endregion - Vars -
        #region - dsDate_DateChanged -
        /// <summary>Called when the date changed.</summary>
        /// <param name="sender"></param>
        /// <param name="value"></param>
        private void dsDate_DateChanged(CysaRia.DateScroller sender, DateTime value)
        {
            // Forwards dsDate.Value rather than the value argument, and does nothing when there
            // are no subscribers.
            if (m_EvDateChanged != null)
                m_EvDateChanged(dsDate.Value);
        }
        #endregion - dsDate_DateChanged -
        #region - DateOrderVisible -
        /// <summary>Gets/Sets if the date order is visible.</summary>
        public bool DateOrderVisible
        {
            // The getter reports only the scroller, while the setter shows or hides the scroller
            // and its label together.
            get { return nsDateOrder.Visible; }
            set
            {
                labelDateOrder.Visible = value;
                nsDateOrder.Visible = value;
            }
        }
        #endregion - DateOrderVisible -
        #region - ContextMenu -
        #region - menuItemCopy_Click -
        /// <summary>Called when copy item is clicked.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            // SourceControl is the control that opened the menu; only tbDescription has this menu,
            // and anything that is not a TextBox is ignored.
            TextBox tb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
                AssemblyTools._Clipboard = tb.SelectedText;
        }
        #endregion - menuItemCopy_Click -
        #region - menuItemCopyAll_Click -
        /// <summary>Called when copy all item is clicked.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemCopyAll_Click(object sender, EventArgs e)
        {
            // Copies the whole text whatever the selection.
            TextBox tb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
                AssemblyTools._Clipboard = tb.Text;
        }
        #endregion - menuItemCopyAll_Click -
        #region - menuItemCut_Click -
        /// <summary>Called when cut item is clicked.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemCut_Click(object sender, EventArgs e)
        {
            // Example: in "abcdef" with start 2 and length 2, the clipboard becomes "cd" and the
            // text becomes "abef".
            TextBox tb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
            {
                // Assigned before the length check, so an empty selection empties the clipboard
                // without changing the text.
                AssemblyTools._Clipboard = tb.SelectedText;
                if (tb.SelectedText.Length > 0)
                    tb.Text = tb.Text.Remove(tb.SelectionStart, tb.SelectionLength);
            }
        }
        #endregion - menuItemCut_Click -
        #region - menuItemCutAll_Click -
        /// <summary>Called when cut all item is clicked.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemCutAll_Click(object sender, EventArgs e)
        {
            // Moves the whole text to the clipboard and leaves the box empty.
            TextBox tb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
            {
                AssemblyTools._Clipboard = tb.Text;
                tb.Text = "";
            }
        }
        #endregion - menuItemCutAll_Click -
        #region - menuItemPaste_Click -
        /// <summary>Called when paste item is clicked.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            TextBox tb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
            {
                // A caret at or past the end, or negative, appends; otherwise the clipboard is
                // inserted at the caret and any selected text stays in place. For example, "abef"
                // with the caret at 2 and "cd" on the clipboard becomes "abcdef".
                if (tb.SelectionStart < 0 || tb.SelectionStart >= tb.Text.Length)
                    tb.Text += AssemblyTools._Clipboard;
                else
                    tb.Text = tb.Text.Insert(tb.SelectionStart, AssemblyTools._Clipboard);
            }
        }
        #endregion - menuItemPaste_Click -
        #endregion - ContextMenu -
    }
}
