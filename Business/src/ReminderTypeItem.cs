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

    public ReminderTypeItem(EReminderType reminderType, long pkReminder, string description)
    {
      ReminderType = reminderType;
      PKReminderType = pkReminder;
      Description = description;
    }

    public override string ToString()
    {
      return Description;
    }
  }
}
