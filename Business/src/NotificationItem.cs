using System;

namespace Business
{
  /// <summary>
  /// Each next reminder is presented as a NotificationItem.
  /// For example, there is an operation Type Registration, Distance = 10,000Kms since last time,
  /// this would be a "NotificationItem" for that reminder
  /// We would have a list of these noticiations per car, and then, globally...
  /// </summary>
  public class NotificationItem
  {
    public long FKReminder = -1;
    public long FKCar = -1;
    public string CarName = "";
    public long FKOperationType = -1;
    public string OperationTypeName = "";
    public long ElapsedValue = 0;
    public string ElapsedInfo = "";
  }
}
