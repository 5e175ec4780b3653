/*
 * Checks the data layer against the SQLite database reached through DBCommon. Tests cover table
 * creation, adding, editing and deleting cars, fuel, operations and reminders, same-day ordering,
 * reminder notifications, settings storage, integrity repair, the ini file reader and unit
 * conversion. Each database test starts with TestDb.Fresh and adds cars through TestDb.AddCar. It
 * writes through the Table classes and reads the rows back with separate queries, so every write
 * is checked by a second round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business;
using Xunit;

namespace DriveShaft.Tests
{
    public class BusinessTests
    {
        [Fact]
        public void DatabaseCreation_MakesTablesOperationTypesAndVersion()
        {
            // A new database holds 11 operation types and version 1.1. Its default car is -1 while
            // no car exists, and its record tables are empty.
            TestDb.Fresh();
            Assert.Equal(11, TableOperationTypes.GetAllOperationTypes().Count);
            Assert.Equal("1.1", TableSettings.GetSettings().DBVersion);
            Assert.Equal(-1, TableSettings.GetSettings().DefaultCar);
            Assert.Empty(TableCars.GetAllCars());
            Assert.Empty(TableFuel.GetAllFuel());
            Assert.Empty(TableOperations.GetAllOperations());
            Assert.Empty(TableReminders.GetAllReminders());
        }

        [Fact]
        public void Car_AddedEditedDeleted()
        {
            TestDb.Fresh();
            // AddCar returns the new primary key. The stored registration is expected to be the
            // name after R-.
            long pk = TestDb.AddCar("Astra");
            CarItem car = TableCars.GetSingleCar(pk);
            Assert.Equal("R-Astra", car.RegNumber);

            car.Name = "Corsa";
            car.DistanceTotal = 1200;
            // UpdateCar writes both changed fields back by primary key, and each is read again
            // through a separate query.
            TableCars.UpdateCar(car);
            Assert.Equal("Corsa", TableCars.GetAllCars().Single().Name);
            Assert.Equal(1200, TableCars.GetSingleCar(pk).DistanceTotal);

            // The reader helper opens a closed connection itself and keeps it open for the rows.
            DBCommon.Connection.Close();
            // The connection is closed first, so ExecuteReader itself has to open it before it can
            // return the row.
            System.Data.SQLite.SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "SELECT [Name] FROM [Cars]";
            using (System.Data.SQLite.SQLiteDataReader dr = DBCommon.ExecuteReader(cmd))
                Assert.True(dr.Read() && dr.GetString(0) == "Corsa");
            // Once the reader is disposed the connection is expected to be closed again, so a
            // reader does not leave the shared connection open behind it.
            Assert.Equal(System.Data.ConnectionState.Closed, DBCommon.Connection.State);

            // After DeleteCar the list is empty, and GetSingleCar returns null for the missing key
            // rather than throwing.
            TableCars.DeleteCar(pk);
            Assert.Empty(TableCars.GetAllCars());
            Assert.Null(TableCars.GetSingleCar(pk));
        }

        /// <summary>
        /// Builds an unsaved fuel row in currency 0 and capacity unit 0. DistanceShort is the
        /// distance that consumption is computed from, and DistanceTotal is the car's total
        /// distance.
        /// </summary>
        static FuelItem Fuel(long car, DateTime date, double amount, double distance, long total)
        {
            return new FuelItem { FKCar = car, Date = date, Amount = amount, DistanceShort = distance, DistanceTotal = total, FKCurrency = 0, FKUnitCapacity = 0 };
        }

        [Fact]
        public void Fuel_AddedEditedDeleted_SameDayOrderAndConsumption()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            DateTime day = new DateTime(2024, 5, 1);
            // Rows inserted with the default DateOrder are appended on their day, so a and b get 1
            // and 2.
            long a = TableFuel.InsertFuel(Fuel(car, day, 40, 500, 1000));
            long b = TableFuel.InsertFuel(Fuel(car, day, 30, 400, 1400));
            FuelItem first = Fuel(car, day, 20, 100, 900);
            first.DateOrder = 1;
            // Inserting with DateOrder 1 puts c first and shifts a and b to 2 and 3, giving the
            // order c, a, b.
            long c = TableFuel.InsertFuel(first);
            Assert.Equal(new[] { c, a, b }, TableFuel.GetFuelByCarByDate(car, day).OrderBy(f => f.DateOrder).Select(f => f.PKFuel));
            Assert.Equal(new[] { 1, 2, 3 }, TableFuel.GetFuelByCarByDate(car, day).Select(f => f.DateOrder).OrderBy(o => o));

            FuelItem item = TableFuel.GetSingleFuel(a);
            UnitItem km = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Distance, 0);
            UnitItem litres = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Capacity, 0);
            UnitItem per100 = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Consumption, 0);
            // 40 litres over 500 km, in per-100 units, gives 40 / 500 * 100 = 8.0, compared to 6
            // decimal places.
            Assert.Equal(8.0, VirtualTableUnits.CalculateConsumption(item.DistanceShort, km, item.Amount, litres, per100), 6);

            item.Amount = 45;
            item.Date = new DateTime(2024, 5, 2);
            // A new date with DateOrder -1 moves a to the next day. The rows left on the old day
            // close the gap and are renumbered 1 and 2.
            item.DateOrder = -1;
            TableFuel.UpdateFuel(item);
            Assert.Equal(45, TableFuel.GetSingleFuel(a).Amount);
            Assert.Equal(new[] { 1, 2 }, TableFuel.GetFuelByCarByDate(car, day).Select(f => f.DateOrder).OrderBy(o => o));

            TableFuel.DeleteFuel(c);
            Assert.Equal(2, TableFuel.GetAllFuelByCar(car).Count);
            // With c gone the largest remaining total is b's 1400, which becomes the car's current
            // distance.
            Assert.Equal(1400, VirtualTableNotifications.CurrentTotalDistance(car));
        }

        static OperationItem Operation(long car, DateTime date, long type, long total)
        {
            // Builds an unsaved operation with a fixed cost of 10 in currency 0 and the note n.
            return new OperationItem { FKCar = car, Date = date, FKOperationType = type, DistanceTotal = total, Cost = 10, FKCurrency = 0, Notes = "n" };
        }

        [Fact]
        public void Operations_AddedEditedDeleted_SameDayOrder()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            DateTime day = new DateTime(2024, 5, 1);
            List<long> keys = new List<long>();
            // Four operations on one day, with totals 100 to 103, are numbered 1 to 4 in insertion
            // order.
            for (int i = 0; i < 4; i++)
                keys.Add(TableOperations.InsertOperation(Operation(car, day, 1, 100 + i)));
            List<OperationItem> sameDay = TableOperations.GetOperationsByCarByDate(car, day).OrderBy(o => o.DateOrder).ToList();
            Assert.Equal(keys, sameDay.Select(o => o.PKOperation));
            Assert.Equal(new[] { 1, 2, 3, 4 }, sameDay.Select(o => o.DateOrder));

            OperationItem item = TableOperations.GetSingleOperation(keys[3]);
            // Moving the last operation to position 1 shifts the other three down by one, giving
            // keys 3, 0, 1, 2.
            item.DateOrder = 1;
            item.Cost = 99.5;
            TableOperations.UpdateOperation(item);
            sameDay = TableOperations.GetOperationsByCarByDate(car, day).OrderBy(o => o.DateOrder).ToList();
            Assert.Equal(new[] { keys[3], keys[0], keys[1], keys[2] }, sameDay.Select(o => o.PKOperation));
            Assert.Equal(99.5, TableOperations.GetSingleOperation(keys[3]).Cost);

            // Deleting the one at 100 leaves 101, 102 and 103, so the maximum total is 103.
            TableOperations.DeleteOperation(keys[0]);
            Assert.Equal(3, TableOperations.GetAllOperationsByCar(car).Count);
            Assert.Equal(103, TableOperations.GetMaxDistanceTotal(TableOperations.GetAllOperationsByCar(car)));
        }

        /// <summary>
        /// Stores a reminder for a car and an operation type. Number is the interval or the exact
        /// distance, date is the reference or due date, and value is the margin before the due
        /// point within which a notification shows.
        /// </summary>
        static void Reminder(long car, long operationType, ReminderTypeItem.EReminderType type, long number, DateTime date, long value)
        {
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = operationType, FKReminderType = (long)type, ReminderIntervalNumber = number, ReminderIntervalDate = date, ReminderValue = value, Notes = "" });
        }

        [Fact]
        public void Reminders_OfEachType_ProduceNotifications()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            DateTime today = DateTime.Today;
            DateTime inThreeDays = today.AddDays(4).AddSeconds(-1);
            // Operation types 1 to 6 were last done 20 days ago at 10000. Today's refuel at 14800
            // sets the current distance.
            for (long type = 1; type <= 6; type++)
                TableOperations.InsertOperation(Operation(car, today.AddDays(-20), type, 10000));
            TableFuel.InsertFuel(Fuel(car, today, 40, 500, 14800));

            // Due at 10000 + 5000 = 15000, which is 200 ahead of 14800 and inside the 500 margin.
            Reminder(car, 1, ReminderTypeItem.EReminderType.DistanceElapsed, 5000, today, 500);
            // Due 10 days after an operation done 20 days ago, so it is 10 days over.
            Reminder(car, 2, ReminderTypeItem.EReminderType.DaysElapsed, 10, today, 5);
            // The fixed distance 14700 against the current 14800 is 100 over, and a margin of 0
            // still shows an exceeded reminder.
            Reminder(car, 3, ReminderTypeItem.EReminderType.ExactDistance, 14700, today, 0);
            // Due in four days less one second, which counts as 3 whole days and is inside the
            // 7-day margin.
            Reminder(car, 4, ReminderTypeItem.EReminderType.ExactDate, 0, inThreeDays, 7);
            // Two months before that date, the next monthly repeat lands near it. AddMonths clamps
            // at month ends, so the count can differ from 3, and only the suffix is checked.
            Reminder(car, 5, ReminderTypeItem.EReminderType.RepeatedMonthly, 0, inThreeDays.AddMonths(-2), 7);
            Reminder(car, 6, ReminderTypeItem.EReminderType.RepeatedYearly, 0, inThreeDays.AddYears(-1), 7);
            // Types 7 and 8 are far from due, 5200 km and 30 days away, and must give no
            // notification.
            Reminder(car, 7, ReminderTypeItem.EReminderType.ExactDistance, 20000, today, 0);
            Reminder(car, 8, ReminderTypeItem.EReminderType.ExactDate, 0, today.AddDays(30), 7);
            // due today at the time they were made, and done today: they move on to next month or year
            Reminder(car, 9, ReminderTypeItem.EReminderType.RepeatedMonthly, 0, today.AddHours(12), 7);
            Reminder(car, 10, ReminderTypeItem.EReminderType.RepeatedYearly, 0, today.AddHours(12), 7);
            // These operations complete types 9 and 10 on their reminder day.
            TableOperations.InsertOperation(Operation(car, today, 9, 10000));
            TableOperations.InsertOperation(Operation(car, today, 10, 10000));

            // The dictionary is keyed by operation type, so two notifications for one type would
            // make ToDictionary throw.
            Dictionary<long, string> info = VirtualTableNotifications.GetAllNotifications().ToDictionary(n => n.FKOperationType, n => n.ElapsedInfo);
            Assert.Equal(new long[] { 1, 2, 3, 4, 5, 6 }, info.Keys.OrderBy(k => k));
            Assert.Equal("200km left", info[1]);
            Assert.Equal("10 days exceeded", info[2]);
            Assert.Equal("100km exceeded", info[3]);
            Assert.Equal("3 days left", info[4]);
            Assert.EndsWith(" days left", info[5]);
            Assert.Equal("3 days left", info[6]);
        }

        [Fact]
        public void Settings_Set1AndSet2_RoundTrip()
        {
            TestDb.Fresh();
            // Set1 and Set2 are written one after the other. Reading both back shows that writing
            // Set2 keeps Set1 and the database version.
            TableSettings.SetSettingsSet1(new SettingsSet1 { ConfirmDeletion = false, DateFormat = "dd.MM.yyyy" });
            SettingsSet2 set2 = new SettingsSet2 { FilterFuelOn = true, FilterFuelDateFrom = new DateTime(2023, 2, 3), FilterFuelDateTo = new DateTime(2024, 11, 30), FilterOperOn = true, FilterOperDateFrom = new DateTime(2022, 1, 1), FilterOperDateTo = new DateTime(2022, 12, 31), FilterOperType = 4 };
            TableSettings.SetSettingsSet2(set2);

            SettingsSet1 read1 = TableSettings.GetSettingsSet1();
            Assert.False(read1.ConfirmDeletion);
            Assert.Equal("dd.MM.yyyy", read1.DateFormat);
            SettingsSet2 read2 = TableSettings.GetSettingsSet2();
            Assert.True(read2.FilterFuelOn);
            Assert.Equal(set2.FilterFuelDateFrom, read2.FilterFuelDateFrom);
            Assert.Equal(set2.FilterFuelDateTo, read2.FilterFuelDateTo);
            Assert.True(read2.FilterOperOn);
            Assert.Equal(set2.FilterOperDateFrom, read2.FilterOperDateFrom);
            Assert.Equal(set2.FilterOperDateTo, read2.FilterOperDateTo);
            Assert.Equal(4, read2.FilterOperType);
            Assert.Equal("1.1", TableSettings.GetSettings().DBVersion);
        }

        [Fact]
        public void DataIntegrityCheck_FindsAndRepairsReminderOfDeletedCar()
        {
            TestDb.Fresh();
            long kept = TestDb.AddCar("Astra");
            long gone = TestDb.AddCar("Corsa");
            Reminder(kept, 1, ReminderTypeItem.EReminderType.ExactDistance, 1000, DateTime.Today, 0);
            Reminder(gone, 1, ReminderTypeItem.EReminderType.ExactDistance, 1000, DateTime.Today, 0);
            long operation = TableOperations.InsertOperation(Operation(kept, DateTime.Today, 1, 10));
            // TableCars.DeleteCar alone leaves the deleted car's reminder in place, and that
            // orphan is what the integrity check reports.
            TableCars.DeleteCar(gone);

            // The check finds one discrepancy and changes nothing, so both reminders remain.
            Assert.Equal(1, DataIntegrityCheck.PerformCheck());
            Assert.Equal(2, TableReminders.GetAllReminders().Count);
            // Repair removes only the orphaned reminder and keeps the remaining car's reminder and
            // operation, after which a new check finds none.
            Assert.Equal(1, DataIntegrityCheck.PerformRepair());
            Assert.Equal(kept, TableReminders.GetAllReminders().Single().FKCar);
            Assert.NotNull(TableOperations.GetSingleOperation(operation));
            Assert.Equal(0, DataIntegrityCheck.PerformCheck());
        }

        [Fact]
        public void IniFile_ReadsKeysWrittenWithSpacesAndReportsAFileItCannotRead()
        {
            // The file holds one key with spaces around '=' and one without, to check that both
            // forms are read.
            string path = QuaraTec.Tools.ApplicationPath + "test.ini";
            System.IO.File.WriteAllText(path, "[Main]\nname = Astra\nunit=km\n");
            QuaraTec.IniFile ini = new QuaraTec.IniFile(path);
            Assert.Equal("Astra", ini.IniReadValue("Main", "name"));
            // Writing a key rewrites its line without spaces and keeps the other lines in their
            // order.
            ini.IniWriteValue("Main", "name", "Corsa");
            Assert.Equal(new[] { "[Main]", "name=Corsa", "unit=km" }, System.IO.File.ReadAllLines(path));

            // While the file is held with FileShare.None it cannot be opened again, so the read
            // has to surface the IOException rather than return a default.
            using (new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None))
                Assert.Throws<System.IO.IOException>(() => ini.IniReadValue("Main", "unit"));
        }

        [Fact]
        public void FuelAmountUnified_ConvertsBetweenUkGallonsAndLitres()
        {
            // Unit 1 is the UK gallon here: 10 × 4.54609 = 45.4609 litres, checked to 4 places.
            FuelItem gallons = new FuelItem { Amount = 10, FKUnitCapacity = 1 };
            Assert.Equal(45.4609, gallons.AmountUnified(0), 4);
            // The reverse case, 45.4609188 litres, converts to 10.0 gallons to 6 places.
            FuelItem litres = new FuelItem { Amount = 45.4609188, FKUnitCapacity = 0 };
            Assert.Equal(10.0, litres.AmountUnified(1), 6);
            // Converting to the amount's own unit returns the amount unchanged.
            Assert.Equal(7.0, new FuelItem { Amount = 7, FKUnitCapacity = 2 }.AmountUnified(2));
        }
    }
}
