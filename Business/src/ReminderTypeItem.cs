/*
 * Describes one reminder kind by enum value, key and display text. VirtualTableReminderTypes makes
 * one per EReminderType value, using the enum number as key. ToString returns Description for
 * combo boxes.
 */
namespace Business
{
  public class ReminderTypeItem
  {
    public enum EReminderType
    {
      DistanceElapsed = 0,
      DaysElapsed = 1,
      ExactDistance = 2,
      ExactDate = 3,
      RepeatedMonthly = 4,
      RepeatedYearly = 5
    }
    public long PKReminderType = -1;
    public EReminderType ReminderType = EReminderType.DistanceElapsed;
    public string Description = "";

    public ReminderTypeItem()
    {
    }

    public ReminderTypeItem(EReminderType reminderType, long pkReminderType, string description)
    {
      ReminderType = reminderType;
      PKReminderType = pkReminderType;
      Description = description;
    }

    public override string ToString()
    {
      return Description;
    }
  }
}
