/*
 * Feeds refuelling rows to a touch list and prepares each entry's display data.
 * FuelDataItem.SetItem looks up the car and the capacity, distance and consumption units once,
 * storing their short names and the computed consumption, so SetupControl only has to format
 * stored values. DeleteMode is applied to a row control both when it is created and each time it
 * is filled, so a change takes effect at each row's next setup. Sorting the collection orders
 * entries newest first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Business;
using CysaRia;


namespace DriveShaft
{
    /**  FuelItemCollection : List<FuelDataItem>   **/
    public class FuelItemCollection : List<FuelDataItem>, ITouchedControlDATA
    {
        public bool DeleteMode
        {
            get
            {
                return _DeleteMode;
            }
            set
            {
                _DeleteMode = value;
            }
        }
        private void ControlSettings(FuelItemGUI itemControl)
        {            
            // The row control ignores a repeated identical value, so applying this on every setup
            // costs no image reload.
            itemControl.ButtonDeleteEnabled = _DeleteMode;
        }

        /** ITouchedControlDATA **/
        public Control CreateControl()
        {
            FuelItemGUI itemControl = new FuelItemGUI();
            ControlSettings(itemControl);
            return itemControl;
        }
        public void SetupControl(Control control, int listIndex)
        {
            FuelItemGUI itemControl = control as FuelItemGUI;
            ControlSettings(itemControl);

            // The displayed number is the 1-based position in the current list order, not a stored
            // id: index 0 shows "1".
            itemControl.Lp = (listIndex + 1).ToString();
            itemControl.Date = this[listIndex].FuelItem.Date.ToString(_DateFormat);
            itemControl.Amount = this[listIndex].FuelItem.Amount.ToString("0.0");
            itemControl.AmountUnit = this[listIndex].CapacityUnitShortName;
            // "###,###,##0" groups thousands and keeps at least one digit, e.g. 123456 gives
            // "123,456" with the current culture's separator and 0 gives "0".
            itemControl.DistanceTotal = this[listIndex].FuelItem.DistanceTotal.ToString("###,###,##0");
            itemControl.DistanceTotalUnit = this[listIndex].DistanceUnitShortName;
            // A negative Consumption, including the initial −1 left when SetItem was never called,
            // becomes an empty string so the row omits that column.
            if (this[listIndex].Consumption >= 0)
                itemControl.Consumption = this[listIndex].Consumption.ToString("0.00");
            else
                itemControl.Consumption = "";
            itemControl.ConsumptionUnit = this[listIndex].ConsumptionUnitShortName;
            itemControl.Notes = this[listIndex].FuelItem.Note;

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

        /********************/
        bool _DeleteMode = false;
        /// <summary>
        /// Read once per collection instance, when the collection is constructed.
        /// </summary>
        string _DateFormat = TableSettings.GetSettingsSet1().DateFormat;
    }

    /**  FuelDataItem : IComparable<FuelDataItem>   **/
    public class FuelDataItem : IComparable<FuelDataItem>
    {
        public FuelItem FuelItem = null;

        public string CapacityUnitShortName = "";
        public string DistanceUnitShortName = "";
        public string ConsumptionUnitShortName = "";
        public double Consumption = -1;

        /********************/
        public void SetItem(FuelItem item)
        {
            FuelItem = item;
            // The distance and consumption units come from the car, while the capacity unit comes
            // from the fuel entry itself.
            CarItem carItem = TableCars.GetSingleCar(item.FKCar);
            UnitItem unitCapacity = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Capacity, item.FKUnitCapacity);
            UnitItem unitDistance = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Distance, carItem.FKUnitDistance);
            UnitItem unitConsumption = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Consumption, carItem.FKUnitConsumption);
            
            CapacityUnitShortName = unitCapacity.NameShort;
            DistanceUnitShortName = unitDistance.NameShort;
            ConsumptionUnitShortName = unitConsumption.NameShort;
            // Computed once here from the entry's DistanceShort and Amount and the three units;
            // SetupControl only formats the result.
            Consumption = VirtualTableUnits.CalculateConsumption(FuelItem.DistanceShort, unitDistance, FuelItem.Amount, unitCapacity, unitConsumption);
        }
        public int CompareTo(FuelDataItem other)
        {
            int result = 0;
            // An entry without a FuelItem compares equal to any other.
            if (FuelItem != null && other.FuelItem != null)
            {
                // Comparing other against this gives descending order, so later dates sort first;
                // ties on the same date are broken by DateOrder, also descending, e.g. DateOrder 2
                // comes before 1.
                result = other.FuelItem.Date.CompareTo(FuelItem.Date);
                if (result == 0) result = other.FuelItem.DateOrder.CompareTo(FuelItem.DateOrder);
            }
            return result;
        }
    }       
}
