/*
 * Feeds the car rows to the touch list of FormCars. CarDataItem.SetItem keeps the car and looks up
 * the short name of its distance unit once. SetSelected remembers which car is the default one, so
 * its row stays marked whatever the sort order; a key that matches no car marks none. Sorting the
 * collection orders the cars by name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Business;
using CysaRia;

namespace DriveShaft
{
    public class CarItemCollection : List<CarDataItem>, ITouchedControlDATA
    {
        bool _DeleteMode = false;
        long _SelectedCar = -1;

        public bool DeleteMode
        {
            get { return _DeleteMode; }
            set { _DeleteMode = value; }
        }

        public void SetSelected(long pkCar)
        {
            _SelectedCar = pkCar;
        }

        /** ITouchedControlDATA **/
        public Control CreateControl()
        {
            CarItemGUI itemControl = new CarItemGUI();
            itemControl.ButtonDeleteEnabled = _DeleteMode;
            return itemControl;
        }
        public void SetupControl(Control control, int listIndex)
        {
            CarItemGUI itemControl = control as CarItemGUI;
            CarItem car = this[listIndex].CarItem;
            itemControl.ButtonDeleteEnabled = _DeleteMode;
            itemControl.Lp = (listIndex + 1).ToString();
            itemControl.CarName = car.Name;
            itemControl.RegNumber = car.RegNumber;
            itemControl.DistanceTotal = car.DistanceTotal.ToString("###,###,##0") + " " + this[listIndex].DistanceUnitShortName;
            itemControl.Notes = car.Notes;
            itemControl.Selected = car.PKCar == _SelectedCar;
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

    public class CarDataItem : IComparable<CarDataItem>
    {
        public CarItem CarItem = null;
        public string DistanceUnitShortName = "";

        public void SetItem(CarItem item)
        {
            CarItem = item;
            DistanceUnitShortName = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Distance, item.FKUnitDistance).NameShort;
        }
        public int CompareTo(CarDataItem other)
        {
            return string.Compare(CarItem.Name, other.CarItem.Name, StringComparison.CurrentCulture);
        }
    }
}
