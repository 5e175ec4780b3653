/*
 * Serves reminder types from a list built in code instead of a database table, and loads them into
 * WinForms combo boxes. GetAllReminderTypes creates one ReminderTypeItem per EReminderType value,
 * with the enum number as its key. The lookup and combo box helpers work on those keys, and the
 * box shows each Description through ToString.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Business
{
  public class VirtualTableReminderTypes
  {
    public static List<ReminderTypeItem> GetAllReminderTypes()
    {
      List<ReminderTypeItem> list = new List<ReminderTypeItem>();

      // A new list with new items is built on every call, so items from separate calls are
      // different objects; compare them by PKReminderType, not by reference.
      list.Add(new ReminderTypeItem(ReminderTypeItem.EReminderType.DistanceElapsed, (long)ReminderTypeItem.EReminderType.DistanceElapsed, "elapsed distance"));
      list.Add(new ReminderTypeItem(ReminderTypeItem.EReminderType.DaysElapsed, (long)ReminderTypeItem.EReminderType.DaysElapsed, "elapsed days"));
      list.Add(new ReminderTypeItem(ReminderTypeItem.EReminderType.ExactDistance, (long)ReminderTypeItem.EReminderType.ExactDistance, "on distance value"));
      list.Add(new ReminderTypeItem(ReminderTypeItem.EReminderType.ExactDate, (long)ReminderTypeItem.EReminderType.ExactDate, "on a single date"));
      list.Add(new ReminderTypeItem(ReminderTypeItem.EReminderType.RepeatedMonthly, (long)ReminderTypeItem.EReminderType.RepeatedMonthly, "repeated monthly"));
      list.Add(new ReminderTypeItem(ReminderTypeItem.EReminderType.RepeatedYearly, (long)ReminderTypeItem.EReminderType.RepeatedYearly, "repeated yearly"));

      return list;
    }

    public static ReminderTypeItem GetSingleReminderType(long pkReminderType)
    {
      List<ReminderTypeItem> list = GetAllReminderTypes();

      // Linear scan of a fresh list; a key outside 0 to 5 returns null. Example: key 3 returns the
      // item described as on a single date.
      foreach (ReminderTypeItem rtItem in list)
      {
        if (rtItem.PKReminderType == pkReminderType)
          return rtItem;
      }

      return null;
    }

    public static void LoadReminderTypesToComboBox(ComboBox comboBox, List<ReminderTypeItem> list, long pkReminderType)
    {
      comboBox.BeginUpdate();

      int itemIndexToSelect = -1;

      comboBox.Items.Clear();

      foreach (ReminderTypeItem item in list)
      {
        comboBox.Items.Add(item);

        // A repeated key selects the last match. With no match, index 0 is chosen, and an empty
        // list leaves no selection.
        if (item.PKReminderType == pkReminderType)
          itemIndexToSelect = comboBox.Items.Count - 1;
      }
      // Select the item with given ID, otherwise default to 0
      if (itemIndexToSelect >= 0)
        comboBox.SelectedIndex = itemIndexToSelect;
      else
      {
        if (comboBox.Items.Count > 0)
          comboBox.SelectedIndex = 0;
      }

      comboBox.EndUpdate();
    }

    public static void SetComboBoxItemSelected(ComboBox comboBox, long pkReminderType)
    {
      ReminderTypeItem item = null;

      // Selects the first item with the key and stops. With no match, the selection stays as it
      // was.
      for (int i = 0; i < comboBox.Items.Count; i++)
      {
        item = comboBox.Items[i] as ReminderTypeItem;

        if (item != null)
        {
          if (item.PKReminderType == pkReminderType)
          {
            comboBox.SelectedIndex = i;
            break;
          }
        }
      }
    }

    public static long GetComboBoxItemSelected(ComboBox comboBox)
    {
      ReminderTypeItem item = null;

      // Returns -1 when nothing is selected or the selection is not a ReminderTypeItem; -1 is not
      // one of the keys 0 to 5.
      item = comboBox.SelectedItem as ReminderTypeItem;

      if (item != null)
        return item.PKReminderType;
      else
        return -1;
    }
  }
}
