/*
 * Feeds the operation rows of the default car to the touch list of FormOperations.
 * OperationDataItem.SetItem looks up the names shown once: the operation type, the currency
 * symbol and the car's distance unit. Sorting orders the operations by date, then by their order
 * within the day, oldest first, so the last item is the latest operation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Business;
using CysaRia;

namespace DriveShaft
{
    public class OperationItemCollection : List<OperationDataItem>, ITouchedControlDATA
    {
        bool _DeleteMode = false;
        /// <summary>
        /// Read once per collection instance, when the collection is constructed.
        /// </summary>
        string _DateFormat = TableSettings.GetSettingsSet1().DateFormat;

        public bool DeleteMode
        {
            get { return _DeleteMode; }
            set { _DeleteMode = value; }
        }

        /** ITouchedControlDATA **/
        public Control CreateControl()
        {
            OperationItemGUI itemControl = new OperationItemGUI();
            itemControl.ButtonDeleteEnabled = _DeleteMode;
            return itemControl;
        }
        public void SetupControl(Control control, int listIndex)
        {
            OperationItemGUI itemControl = control as OperationItemGUI;
            OperationDataItem item = this[listIndex];
            itemControl.ButtonDeleteEnabled = _DeleteMode;
            itemControl.Lp = (listIndex + 1).ToString();
            itemControl.Date = item.OperationItem.Date.ToString(_DateFormat);
            itemControl.OperationType = item.OperationTypeName;
            itemControl.Cost = item.OperationItem.Cost.ToString("0.00") + " " + item.CurrencyShortName;
            itemControl.DistanceTotal = item.OperationItem.DistanceTotal.ToString("###,###,##0") + " " + item.DistanceUnitShortName;
            itemControl.Notes = item.OperationItem.Notes;
            itemControl.RefreshControl();
        }
        public int Count()
        {
            return base.Count;
        }
        public void Clear()
        {
            base.Clear();
        }
    }

    public class OperationDataItem : IComparable<OperationDataItem>
    {
        public OperationItem OperationItem = null;
        public string OperationTypeName = "";
        public string CurrencyShortName = "";
        public string DistanceUnitShortName = "";

        public void SetItem(OperationItem item)
        {
            OperationItem = item;
            OperationTypeName = TableOperationTypes.GetSingleOperationType(item.FKOperationType).Name;
            CurrencyShortName = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Currency, item.FKCurrency).NameShort;
            CarItem carItem = TableCars.GetSingleCar(item.FKCar);
            DistanceUnitShortName = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Distance, carItem.FKUnitDistance).NameShort;
        }
        public int CompareTo(OperationDataItem other)
        {
            return OperationItem.CompareTo(other.OperationItem);
        }
    }
}
