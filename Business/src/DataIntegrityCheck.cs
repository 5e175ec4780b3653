/*
 * Scans fuel, operation, reminder and car rows for references that do not resolve: a missing
 * parent car, operation type or reminder type, or a missing capacity, distance or currency unit.
 * PerformCheck and PerformRepair share ExecuteCheck and differ only in whether each failed
 * reference also deletes the offending row. The result is the number of failed lookups, not of
 * rows, summed over the four tables in a fixed order.
 */
namespace Business
{
    public class DataIntegrityCheck
    {
        /// <summary>
        /// Read-only: counts discrepancies without changing any table.
        /// </summary>
        public static long PerformCheck()
        {
            return ExecuteCheck(false);
        }

        /// <summary>
        /// Returns the same count PerformCheck would give at the time of the call, but each
        /// offending row is deleted as it is found. Calling either method again afterwards reports
        /// only what remains.
        /// </summary>
        public static long PerformRepair()
        {
            return ExecuteCheck(true);
        }

        #region Implementation

        static void RaportAddDescription(string text)
        {
        }

        /// <summary>
        /// Tables are checked children first and cars last. In repair mode, a car deleted by
        /// CheckCars is not rechecked against the fuel, operation and reminder rows that point to
        /// it, so those rows show up only in a later run.
        /// </summary>
        static long ExecuteCheck(bool fixDiscrepancies)
        {
            long discrepanciesNumber = 0;

            discrepanciesNumber += CheckFuel(fixDiscrepancies);
            discrepanciesNumber += CheckOperations(fixDiscrepancies);
            discrepanciesNumber += CheckReminders(fixDiscrepancies);
            discrepanciesNumber += CheckCars(fixDiscrepancies);

            // Example: two fuel rows with an unknown car and one car with an unknown currency give
            // 2 + 0 + 0 + 1 = 3.
            return discrepanciesNumber;
        }

        /// <summary>
        /// Each fuel row goes through three independent tests. A row with both an unknown car and
        /// an unknown currency adds 2 to the count and, in repair mode, is passed to DeleteFuel
        /// once per failing test.
        /// </summary>
        static long CheckFuel(bool fixDiscrepancies)
        {
            long discrepanciesNumber = 0;
            
            foreach (FuelItem item in TableFuel.GetAllFuel())
            {
                // Parent car presence - in Cars table
                if (TableCars.GetSingleCar(item.FKCar) == null)
                {
                    discrepanciesNumber++;
                    // The bracketed text gives the row's own key followed by the reference that
                    // failed to resolve, e.g. [id:7, 3] for fuel row 7 pointing at car 3.
                    RaportAddDescription("fuel item for unknown car [id:" + item.PKFuel + ", " + item.FKCar + "]");
                    if (fixDiscrepancies) TableFuel.DeleteFuel(item.PKFuel);
                }
                // Capacity unit presence - in Units table
                if (VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Capacity, item.FKUnitCapacity) == null)
                {
                    // Capacity units are looked up with the Capacity type together with the row's
                    // FKUnitCapacity key.
                    discrepanciesNumber++;
                    RaportAddDescription("fuel item with unknown capacity unit [id:" + item.PKFuel + ", " + item.FKUnitCapacity + "]");
                    if (fixDiscrepancies) TableFuel.DeleteFuel(item.PKFuel);
                }
                // Currency unit presence - in Units table
                if (VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Currency, item.FKCurrency) == null)
                {
                    discrepanciesNumber++;
                    RaportAddDescription("fuel item with unknown currency [id:" + item.PKFuel + ", " + item.FKCurrency + "]");
                    if (fixDiscrepancies) TableFuel.DeleteFuel(item.PKFuel);
                }                
            }

            return discrepanciesNumber;
        }

        /// <summary>
        /// Follows the same pattern as CheckFuel for operation rows: parent car, operation type and
        /// currency unit. Each failure is counted and, in repair mode, deletes the operation.
        /// </summary>
        static long CheckOperations(bool fixDiscrepancies)
        {
			long discrepanciesNumber = 0;

            foreach (OperationItem item in TableOperations.GetAllOperations())
            {
                // Parent car presence - in Cars table
                if (TableCars.GetSingleCar(item.FKCar) == null)
                {
                    discrepanciesNumber++;
                    RaportAddDescription("operation item for unknown car [id:" + item.PKOperation + ", " + item.FKCar + "]");
                    if (fixDiscrepancies) TableOperations.DeleteOperation(item.PKOperation);
                }
                // Operation type presence
                if (TableOperationTypes.GetSingleOperationType(item.FKOperationType) == null)
				{
					// Operation types live in a table seeded by DBSetup.CreateDatabase, and
					// operations pointing at a key not found there are counted here.
					discrepanciesNumber++;
                    RaportAddDescription("operation item with unknown operation type [id:" + item.PKOperation + ", " + item.FKOperationType + "]");
                    if (fixDiscrepancies) TableOperations.DeleteOperation(item.PKOperation);
                }
                // Currency unit presence - in Units table
                if (VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Currency, item.FKCurrency) == null)
                {
                    discrepanciesNumber++;
                    RaportAddDescription("operation item with unknown currency [id:" + item.PKOperation + ", " + item.FKCurrency + "]");
                    if (fixDiscrepancies) TableOperations.DeleteOperation(item.PKOperation);
                }
            }

            return discrepanciesNumber;
        }
        /// <summary>
        /// Reminders are checked against their car, their operation type and their reminder type.
        /// The reminder type is looked up through VirtualTableReminderTypes rather than a table
        /// created by DBSetup.
        /// </summary>
        static long CheckReminders(bool fixDiscrepancies)
        {
			long discrepanciesNumber = 0;
            
			foreach (ReminderItem item in TableReminders.GetAllReminders())
            {
                // Parent car presence - in Cars table
                if (TableCars.GetSingleCar(item.FKCar) == null)
                {
                    discrepanciesNumber++;
                    RaportAddDescription("reminder item for unknown car [id:" + item.PKReminder + ", " + item.FKCar + "]");
                    if (fixDiscrepancies) TableReminders.DeleteReminder(item.PKReminder);
                }
                // Operation type presence
                if (TableOperationTypes.GetSingleOperationType(item.FKOperationType) == null)
                {
                    discrepanciesNumber++;
                    RaportAddDescription("reminder item with unknown operation type [id:" + item.PKReminder + ", " + item.FKOperationType + "]");
                    if (fixDiscrepancies) TableReminders.DeleteReminder(item.PKReminder);
                }
                // Reminder type presence
                if (VirtualTableReminderTypes.GetSingleReminderType(item.FKReminderType) == null)
				{
					discrepanciesNumber++;
                    RaportAddDescription("reminder item with unknown reminder type [id:" + item.PKReminder + ", " + item.FKReminderType + "]");
                    if (fixDiscrepancies) TableReminders.DeleteReminder(item.PKReminder);
                }
            }

            return discrepanciesNumber;
        }

        /// <summary>
        /// Cars have no parent row, so only their three unit references are checked. A car failing
        /// all three adds 3 and, in repair mode, is handed to DeleteCar three times.
        /// </summary>
        static long CheckCars(bool fixDiscrepancies)
        {
			long discrepanciesNumber = 0;
			foreach (CarItem item in TableCars.GetAllCars())
			{
				// Capacity unit presence - in Units table
				if (VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Capacity, item.FKUnitCapacity) == null)
				{
					discrepanciesNumber++;
					RaportAddDescription("car item with unknown capacity unit [id:" + item.PKCar + ", " + item.FKUnitCapacity + "]");
					if (fixDiscrepancies) TableCars.DeleteCar(item.PKCar);
				}
				// Distance unit presence - in Units table
				if (VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Distance, item.FKUnitDistance) == null)
				{
					discrepanciesNumber++;
					RaportAddDescription("car item with unknown distance unit [id:" + item.PKCar + ", " + item.FKUnitDistance + "]");
					if (fixDiscrepancies) TableCars.DeleteCar(item.PKCar);
				}
				// Currency unit presence - in Units table
				if (VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Currency, item.FKUnitCurrency) == null)
				{
					discrepanciesNumber++;
					RaportAddDescription("car item with unknown currency [id:" + item.PKCar + ", " + item.FKUnitCurrency + "]");
					if (fixDiscrepancies) TableCars.DeleteCar(item.PKCar);
				}
			}

            return discrepanciesNumber;
        }

        #endregion
    }
}
