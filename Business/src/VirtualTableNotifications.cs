/*
 * Builds reminder notifications on the fly from the active reminders, without a table of its own.
 * For each reminder it loads the car, the operation type, the car's operations of that type and
 * the car's current distance. It then works out how many distance units or days remain for the
 * reminder's type. A notification is added only when that amount is at or below the reminder's
 * threshold, and a negative amount means the due point has passed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Business
{
	public class VirtualTableNotifications
	{
		public static List<NotificationItem> GetAllNotifications()
		{
			List<NotificationItem> tableList = new List<NotificationItem>();
			DateTime dtCurr = DateTime.Now;


			List<ReminderItem> reminders = TableReminders.GetAllReminders();
			foreach (ReminderItem reminderItem in reminders)
			{
				if (!reminderItem.Active) continue;

				bool valideState = true;
				CarItem carItem = TableCars.GetSingleCar(reminderItem.FKCar);
				OperationTypeItem operationTypeItem = TableOperationTypes.GetSingleOperationType(reminderItem.FKOperationType);
				List<OperationItem> lastOperations = TableOperations.GetOperationsByOperationType(reminderItem.FKCar, reminderItem.FKOperationType);
				long currTotalDistance = CurrentTotalDistance(reminderItem.FKCar);

				// Starts one above the threshold so that, when a case sets nothing (the elapsed
				// types with no previous operation), the check below rejects the reminder.
				long operationValue = reminderItem.ReminderValue + 1;
				string operationUnit = "";

				switch (VirtualTableReminderTypes.GetSingleReminderType(reminderItem.FKReminderType).ReminderType)
				{
					case ReminderTypeItem.EReminderType.DistanceElapsed:
						if (lastOperations.Count > 0)
						{
							operationUnit = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Distance, carItem.FKUnitDistance).NameShort;
							long distanceOfLastOperation = TableOperations.GetMaxDistanceTotal(lastOperations);
							// Example: last operation at 10000, interval 5000 and current distance
							// 14200 give 10000 + 5000 - 14200 = 800 remaining.
							operationValue = distanceOfLastOperation + reminderItem.ReminderIntervalNumber - currTotalDistance;
						}
						break;
					case ReminderTypeItem.EReminderType.DaysElapsed:
						if (lastOperations.Count > 0)
						{
							operationUnit = " days";
							DateTime maxDateOfLastOperation = TableOperations.GetMaxDate(lastOperations);
							// TimeSpan.Days drops the fraction toward zero, so 2.9 days gives 2
							// and minus 0.5 days gives 0.
							operationValue = maxDateOfLastOperation.AddDays(reminderItem.ReminderIntervalNumber).Subtract(dtCurr).Days;
						}
						break;
					case ReminderTypeItem.EReminderType.ExactDistance:
						operationUnit = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Distance, carItem.FKUnitDistance).NameShort;
						operationValue = reminderItem.ReminderIntervalNumber - currTotalDistance;
						break;
					case ReminderTypeItem.EReminderType.ExactDate:
						operationUnit = " days";
						operationValue = reminderItem.ReminderIntervalDate.Subtract(dtCurr).Days;	
						break;
					case ReminderTypeItem.EReminderType.RepeatedMonthly:
						operationUnit = " days";
						DateTime repeatedMonthly = reminderItem.ReminderIntervalDate;
						if (lastOperations.Count > 0)
						{
							DateTime maxDate = TableOperations.GetMaxDate(lastOperations);
							// Advances the due date until it is after the latest operation's date.
							// Each step is computed from the original date plus a growing month
							// count, not from the previous step. A due date on the 31st therefore
							// returns to the 31st in longer months instead of staying on a shorter
							// month's last day. With no operations the original date is used.
							for (int months = 1; maxDate >= repeatedMonthly.Date; months++) repeatedMonthly = reminderItem.ReminderIntervalDate.AddMonths(months);
						}
						operationValue = repeatedMonthly.Subtract(dtCurr).Days;
						break;

					case ReminderTypeItem.EReminderType.RepeatedYearly:
						operationUnit = " days";
						DateTime repeatedYearly = reminderItem.ReminderIntervalDate;
						if (lastOperations.Count > 0)
						{
							DateTime maxDate = TableOperations.GetMaxDate(lastOperations);
							// Same stepping by whole years; an original date on a leap day falls
							// on the last day of February in other years.
							for (int years = 1; maxDate >= repeatedYearly.Date; years++) repeatedYearly = reminderItem.ReminderIntervalDate.AddYears(years);
						}
						operationValue = repeatedYearly.Subtract(dtCurr).Days;
						break;
				}

				NotificationItem toAdd = null;
				if (valideState)
				{
					// Example: a threshold of 1000 with 800 remaining adds "800km left". The
					// distance short name has no leading space, while " days" carries its own,
					// giving "3 days left".
					if (operationValue <= reminderItem.ReminderValue)
					{
						toAdd = new NotificationItem();
						toAdd.FKReminder = reminderItem.PKReminder;
						toAdd.FKCar = reminderItem.FKCar;
						toAdd.CarName = carItem.Name;
						toAdd.FKOperationType = reminderItem.FKOperationType;
						toAdd.OperationTypeName = operationTypeItem.Name;
						toAdd.ElapsedValue = operationValue;
						// A negative amount is shown as its absolute value followed by "exceeded".
						if (operationValue >= 0)
							toAdd.ElapsedInfo = string.Format("{0}{1} left", toAdd.ElapsedValue, operationUnit);
						else
							toAdd.ElapsedInfo = string.Format("{0}{1} exceeded", -toAdd.ElapsedValue, operationUnit);

						tableList.Add(toAdd);
					}
				}
			}

			return tableList;
		}

		/// <summary>
		/// Takes the largest of the car's stored total, its highest fuel entry and its highest
		/// operation entry, skipping any source that returns null. With none of them the result is
		/// 0, and negative totals never take it below 0.
		/// </summary>
		public static long CurrentTotalDistance(long fkCar)
		{
			long distance = 0;
			CarItem maxCar = TableCars.GetSingleCar(fkCar);
			if (maxCar != null)
				if (maxCar.DistanceTotal > distance)
					distance = maxCar.DistanceTotal;
			FuelItem maxFuel = TableFuel.GetSingleFuelWithMaxDistanceByCar(fkCar);
			if (maxFuel != null)
				if (maxFuel.DistanceTotal > distance)
					distance = maxFuel.DistanceTotal;
			OperationItem maxOperation = TableOperations.GetSingleOperationWithMaxDistanceByCar(fkCar);
			if (maxOperation != null)
				if (maxOperation.DistanceTotal > distance)
					distance = maxOperation.DistanceTotal;
			return distance;
		}
	}
}
