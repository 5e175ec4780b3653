/*
 * Turns stored reminder records into rows of reminder controls. ReminderDataItem.SetItem resolves
 * a ReminderItem's foreign keys into display text: the operation name, the reminder type
 * description and the interval unit. ReminderItemCollection holds these items, builds
 * ReminderItemGUI controls and fills one from the item at a given index. Date-based reminder types
 * show a date, and the others show a number with its unit. SetItem must have been called on an
 * item before its row is set up, because setup reads its ReminderItem.
 */
using System;
using System.Collections.Generic;
using Business;
using System.Windows.Forms;
using QuaraTec;
using CysaRia;

namespace DriveShaft
{
  public class ReminderItemCollection : List<ReminderDataItem>, ITouchedControlDATA
  {
    private bool _DeleteMode = false;

    public bool DeleteMode
    {
      get { return _DeleteMode; }
      set { _DeleteMode = value; }
    }

    /// <summary>
    /// Applied when a control is created and again on every setup, so a control reused for another
    /// row follows the current DeleteMode.
    /// </summary>
    private void ControlSettings(ReminderItemGUI itemControl)
    {
      itemControl.ButtonDeleteEnabled = _DeleteMode;
    }

    public Control CreateControl()
    {
      ReminderItemGUI reminderItemGUI = new ReminderItemGUI();
      ControlSettings(reminderItemGUI);
      return reminderItemGUI;
    }

    public void SetupControl(Control control, int listIndex)
    {
      ReminderItemGUI reminderItemGUI = control as ReminderItemGUI;
      ControlSettings(reminderItemGUI);
      // The row number is one-based, so index 0 shows "1".
      reminderItemGUI.Lp = (listIndex + 1).ToString();
      reminderItemGUI.OperationType = this[listIndex].OperationType;
      reminderItemGUI.Active = this[listIndex].ReminderItem.Active;
      reminderItemGUI.ReminderType = this[listIndex].ReminderType;
      // The same three types that SetItem leaves without a unit get a date in yyyy-MM-dd form.
      // Every other type shows the number and the unit from SetItem, so 30 with "days" gives "30
      // days".
      switch (VirtualTableReminderTypes.GetSingleReminderType(this[listIndex].ReminderItem.FKReminderType).ReminderType)
      {
        case ReminderTypeItem.EReminderType.ExactDate:
        case ReminderTypeItem.EReminderType.RepeatedMonthly:
        case ReminderTypeItem.EReminderType.RepeatedYearly:
          reminderItemGUI.ReminderInterval = this[listIndex].ReminderItem.ReminderIntervalDate.ToString("yyyy-MM-dd");
          break;
        default:
          reminderItemGUI.ReminderInterval = this[listIndex].ReminderItem.ReminderIntervalNumber.ToString() + " " + this[listIndex].IntervalUnit;
          break;
      }
      reminderItemGUI.RefreshControl();
    }

    /// <summary>
    /// Hides the inherited Count property with a method of the same name.
    /// </summary>
    public new int Count()
    {
      return base.Count;
    }

    public new void Clear()
    {
      base.Clear();
    }
  }

  public class ReminderDataItem : IComparable<ReminderDataItem>
  {
    public ReminderItem ReminderItem = null;
    public string OperationType = "";
    public string ReminderType = "";
    public string IntervalUnit = "";

    public void SetItem(ReminderItem item)
    {
      ReminderItem = item;

      OperationTypeItem operationTypeItem = TableOperationTypes.GetSingleOperationType(item.FKOperationType);
      OperationType = operationTypeItem.Name;

      ReminderTypeItem reminderTypeItem = VirtualTableReminderTypes.GetSingleReminderType(item.FKReminderType);
      ReminderType = reminderTypeItem.Description;

      // Types not listed here leave IntervalUnit as it was, which is empty for a new item.
      switch (reminderTypeItem.ReminderType)
      {
        case ReminderTypeItem.EReminderType.ExactDate:
        case ReminderTypeItem.EReminderType.RepeatedMonthly:
        case ReminderTypeItem.EReminderType.RepeatedYearly:
          IntervalUnit = "";
          break;
        case ReminderTypeItem.EReminderType.DaysElapsed:
          IntervalUnit = "days";
          break;
        case ReminderTypeItem.EReminderType.DistanceElapsed:
        case ReminderTypeItem.EReminderType.ExactDistance:
          CarItem carItem = TableCars.GetSingleCar(item.FKCar);
          UnitItem unitItem = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Distance, carItem.FKUnitDistance);
          IntervalUnit = unitItem.NameShort;
          break;
      }
    }

    #region IComparable<ReminderDataItem> Members

    /// <summary>
    /// Orders by PKReminder, and if either side has no ReminderItem the two count as equal.
    /// </summary>
    public int CompareTo(ReminderDataItem other)
    {
      if (ReminderItem != null && other.ReminderItem != null)
        return ReminderItem.PKReminder.CompareTo(other.ReminderItem.PKReminder);

      return 0;
    }

    #endregion
  }
}
