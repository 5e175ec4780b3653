/*
 * One reminder row as TableReminders reads and writes it. Each key starts at -1 until it is set,
 * and Active starts true.
 */
using System;

namespace Business
{
  public class ReminderItem
  {
    public long PKReminder = -1;
    public long FKCar = -1;
    public long FKOperationType = -1;
    public long FKReminderType = -1;
    public long ReminderIntervalNumber = 0;
    public DateTime ReminderIntervalDate = new DateTime(1900, 01, 01);
    public long ReminderValue = -1;
    public bool Active = true;
    public string Notes = "";
  }
}
