/*
 * Creates or edits one operation (cost) record through the tpOperation panel and stores it with
 * TableOperations. The constructor fixes the mode and the item. Load fills defaults for a new
 * entry and pushes every field into the panel. Save validates, copies the panel values back into
 * _OperationItem, then inserts or updates and closes with DialogResult.Yes. The panel calls back
 * into this form to edit operation types, to get its host form and to report date changes, which
 * show or hide the date order selector.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

using DriveShaft;
using Business;
using CysaRia;

namespace DriveShaft
{
    public partial class FormOperationEntry : FormBase
    {
        public enum EMode { New, Edit };

        EMode _Mode;
        OperationItem _OperationItem;

        public FormOperationEntry(EMode mode, OperationItem operationItem)
        {
            InitializeComponent();

            // Only the menu's items are removed; the MainMenu itself stays assigned to the form.
            if (this.Menu != null) this.Menu.MenuItems.Clear();

            _Mode = mode;
            _OperationItem = operationItem;

            //------------------------------------------------------------------

            switch (mode)
            {
                case EMode.New:
                    this.labelTitle.Text = "new operation entry";
                    break;
                case EMode.Edit:
                    this.labelTitle.Text = "edit operation entry";
                    break;
            }
        }

        // METHODS -------------------------------------------------------------

        private void FormOperationEntry_Load(object sender, EventArgs e)
        {
            SettingsItem settings;

            if (_Mode == EMode.New)
            {
                // In New mode, a car id of -1 means no car was chosen, so the default car from
                // settings is used.
                if (_OperationItem.FKCar == -1)
                {
                    settings = TableSettings.GetSettings();
                    _OperationItem.FKCar = settings.DefaultCar;
                }
            }

            CarItem carItem = TableCars.GetSingleCar(_OperationItem.FKCar);

            // Counts the operations already stored for this car on the item's date. In New mode
            // this is the date the caller supplied, because the date is replaced with now only
            // afterwards.
            int dateOrderLast = TableOperations.GetOperationsByCarByDate(_OperationItem.FKCar, _OperationItem.Date).Count;

            if (_Mode == EMode.New)
            {
                if (_OperationItem.FKCurrency < 0) _OperationItem.FKCurrency = carItem.FKUnitCurrency;
                _OperationItem.DistanceTotal = VirtualTableNotifications.CurrentTotalDistance(_OperationItem.FKCar);
                _OperationItem.Date = DateTime.Now;
                // A new entry goes after the existing same-day entries: with 2 already stored,
                // DateOrder becomes 3.
                _OperationItem.DateOrder = dateOrderLast + 1;
            }

            this.tpOperation.CarDefaultCurrency = carItem.FKUnitCurrency;
            this.tpOperation.CarDefaultDistance = carItem.FKUnitDistance;

            this.tpOperation.OperationDate = _OperationItem.Date;
            this.tpOperation.OperationDateOrder = _OperationItem.DateOrder;
            // In New mode the new entry adds one slot, while an edited entry is already in the
            // count. With 2 stored entries the maximum is 3 when new and 2 when editing.
            this.tpOperation.OperationDateOrderMax = dateOrderLast + (_Mode == EMode.New ? 1 : 0);

            SetDateOrderVisibility();

            this.tpOperation.OperationType = _OperationItem.FKOperationType;
            this.tpOperation.OperationDistance = _OperationItem.DistanceTotal;
            this.tpOperation.OperationDistanceUnitName = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Distance, carItem.FKUnitDistance).NameShort;
            this.tpOperation.OperationCost = _OperationItem.Cost;
            this.tpOperation.OperationCurrencyUnitCost = _OperationItem.FKCurrency;
            this.tpOperation.OperationExchangeRate = _OperationItem.ExchangeRate;
            this.tpOperation.OperationDescription = _OperationItem.Notes;
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void Save()
        {
            bool valid;

            switch (_Mode)
            {
                case EMode.New:
                    valid = ValidateNew();
                    // Returning before the copy below leaves _OperationItem untouched and the
                    // dialog open.
                    if (!valid) return;
                    break;
                case EMode.Edit:
                    valid = ValidateExisting();
                    if (!valid) return;
                    break;
            }

            _OperationItem.Date = this.tpOperation.OperationDate;
            // -1 is stored whenever the order selector is hidden.
            _OperationItem.DateOrder = this.tpOperation.DateOrderVisible ? this.tpOperation.OperationDateOrder : -1;
            _OperationItem.FKOperationType = this.tpOperation.OperationType;
            _OperationItem.DistanceTotal = this.tpOperation.OperationDistance;
            _OperationItem.Cost = this.tpOperation.OperationCost;
            _OperationItem.FKCurrency = this.tpOperation.OperationCurrencyUnitCost;
            _OperationItem.ExchangeRate = this.tpOperation.OperationExchangeRate;
            _OperationItem.Notes = this.tpOperation.OperationDescription;

            switch (_Mode)
            {
                case EMode.New:
                    // The key returned by the insert is kept on the item.
                    _OperationItem.PKOperation = TableOperations.InsertOperation(_OperationItem);
                    break;
                case EMode.Edit:
                    TableOperations.UpdateOperation(_OperationItem);
                    break;
            }

            // Yes tells the caller that a record was written. Closing through bClose leaves the
            // default result.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private bool ValidateNew()
        {
            // Checks run in order and the first failure returns ValidationErrorMessage's result,
            // so later checks are skipped. Distance and cost may be zero, but the exchange rate
            // must be above zero.
            if (this.tpOperation.OperationDistance < 0) return ValidationErrorMessage("Please provide correct value for total distance");
            if (this.tpOperation.OperationCost < 0) return ValidationErrorMessage("Please provide correct value for cost");
            if (this.tpOperation.OperationExchangeRate <= 0) return ValidationErrorMessage("Please provide correct value for exchange rate");

            return true;
        }

        private bool ValidateExisting()
        {
            // Edited entries follow exactly the same rules as new ones.
            return ValidateNew();
        }

        // EVENT HANDLERS------------------------------------------------------

        private DialogResult tpOperation_OperationTypeEdition(FormOperationTypeEntry.EMode mode, OperationTypeItem item)
        {
            FormOperationTypeEntry form = new FormOperationTypeEntry(mode, item);

            // The dialog result is passed back so the panel can react to it.
            DialogResult ret = ChildShowDialog(form);
            return ret;
        }

        private Form tpOperation_ParentForm()
        {
            return this;
        }

        private void tpOperation_DateChanged(DateTime value)
        {
            // A new date can change whether the order selector applies.
            SetDateOrderVisibility();
        }

        private void SetDateOrderVisibility()
        {
            // The selector shows only when editing, when there are at least 2 entries that day,
            // and when the panel date still equals the stored date. Example: editing one of 3
            // same-day entries shows it, but picking another day hides it, and Save then stores
            // -1.
            if (!(_Mode != EMode.Edit || this.tpOperation.OperationDateOrderMax <= 1))
            {
                this.tpOperation.DateOrderVisible = (this.tpOperation.OperationDate == _OperationItem.Date);
            }
            else this.tpOperation.DateOrderVisible = false;
        }    
    }
}
