using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Business;
using CysaRia;
using QuaraTec;
using Xunit;

namespace DriveShaft.Tests
{
    public class ProgramTests
    {
        static T Items<T>(Form form, string view) where T : class
        {
            return Ui.Find<TouchedControlsView>(form, view).GetItems() as T;
        }

        [Fact]
        public void FormMain_ShowsTheSelectedCar()
        {
            TestDb.Fresh();
            TestDb.AddCar("Astra");
            using (FormMain form = new FormMain())
            {
                form.Show();
                Ui.Settle();
                Assert.Equal("Astra", Ui.Find<Label>(form, "labelSelectedCarName").Text);
            }
        }

        [Fact]
        public void CarsList_ShowsCarsByNameWithTheDefaultMarked()
        {
            TestDb.Fresh();
            TestDb.AddCar("Zafira");
            long astra = TestDb.AddCar("Astra", false);
            TestDb.AddCar("Corsa", false);
            using (FormCars form = new FormCars())
            {
                form.Show();
                CarItemCollection cars = Items<CarItemCollection>(form, "tcvCars");
                Assert.Equal(new[] { "Astra", "Corsa", "Zafira" }, cars.Select(c => c.CarItem.Name));
                CarItemGUI row = (CarItemGUI)cars.CreateControl();
                bool[] marked = new bool[3];
                for (int i = 0; i < 3; i++) { cars.SetupControl(row, i); marked[i] = row.Selected; }
                Assert.Equal(new[] { false, false, true }, marked);
                Assert.Equal("Zafira", row.CarName);

                // a tap on the row's button makes that car the default
                Ui.Call(form, "tcvCars_ItemClicked", null, null, new Control { Name = "pbButton" }, 0);
                Assert.Equal(astra, TableSettings.GetSettings().DefaultCar);
                cars.SetupControl(row, 0);
                Assert.True(row.Selected);
            }
        }

        [Fact]
        public void CarDelete_TakesTheCarsRecordsAndMovesTheDefault()
        {
            TestDb.Fresh();
            long kept = TestDb.AddCar("Astra", false);
            long gone = TestDb.AddCar("Zafira");
            TableFuel.InsertFuel(new FuelItem { FKCar = gone, Date = DateTime.Today, Amount = 10, FKCurrency = 0, FKUnitCapacity = 0 });
            TableOperations.InsertOperation(new OperationItem { FKCar = gone, Date = DateTime.Today, FKOperationType = 1, FKCurrency = 0 });
            TableReminders.InsertReminder(new ReminderItem { FKCar = gone, FKOperationType = 1, FKReminderType = 0 });
            using (FormCars form = new FormCars())
            {
                form.Show();
                CarItemCollection cars = Items<CarItemCollection>(form, "tcvCars");
                cars.DeleteMode = true;
                List<string> asked = Ui.Answer(DialogResult.Yes, () => Ui.Call(form, "tcvCars_ItemClicked", null, null, new Control(), 1));
                Assert.Contains("Delete the record?", asked.Single());
                Assert.Equal("Astra", cars.Single().CarItem.Name);
            }
            Assert.Null(TableCars.GetSingleCar(gone));
            Assert.Empty(TableFuel.GetAllFuelByCar(gone));
            Assert.Empty(TableOperations.GetAllOperationsByCar(gone));
            Assert.Empty(TableReminders.GetAllRemindersByCar(gone));
            Assert.Equal(kept, TableSettings.GetSettings().DefaultCar);
        }

        [Fact]
        public void OperationsList_ShowsTheDefaultCarsOperationsInDateOrderAndFilters()
        {
            TestDb.Fresh();
            long other = TestDb.AddCar("Other");
            long car = TestDb.AddCar("Astra");
            TableOperations.InsertOperation(new OperationItem { FKCar = car, Date = new DateTime(2024, 3, 1), FKOperationType = 2, Cost = 12.5, FKCurrency = 0, DistanceTotal = 1500 });
            TableOperations.InsertOperation(new OperationItem { FKCar = car, Date = new DateTime(2023, 1, 1), FKOperationType = 1, FKCurrency = 0 });
            TableOperations.InsertOperation(new OperationItem { FKCar = car, Date = new DateTime(2024, 9, 1), FKOperationType = 2, FKCurrency = 0 });
            TableOperations.InsertOperation(new OperationItem { FKCar = other, Date = new DateTime(2024, 1, 1), FKOperationType = 2, FKCurrency = 0 });

            using (FormOperations form = new FormOperations())
            {
                form.Show();
                OperationItemCollection operations = Items<OperationItemCollection>(form, "tcvOperations");
                Assert.Equal(new[] { 2023, 2024, 2024 }, operations.Select(o => o.OperationItem.Date.Year));
                Assert.Equal(new[] { 1, 3, 9 }, operations.Select(o => o.OperationItem.Date.Month));
                OperationItemGUI row = (OperationItemGUI)operations.CreateControl();
                operations.SetupControl(row, 1);
                Assert.Equal("2024-03-01", row.Date);
                Assert.Equal("TAX", row.OperationType);
                Assert.Equal(12.5.ToString("0.00") + " $", row.Cost);
                Assert.Equal(1500.ToString("###,###,##0") + " km", row.DistanceTotal);
            }

            SettingsSet2 filter = TableSettings.GetSettingsSet2();
            filter.FilterOperOn = true;
            filter.FilterOperType = 2;
            filter.FilterOperDateFrom = new DateTime(2024, 1, 1);
            filter.FilterOperDateTo = new DateTime(2024, 6, 30);
            TableSettings.SetSettingsSet2(filter);
            using (FormOperations form = new FormOperations())
            {
                form.Show();
                Assert.Equal(new DateTime(2024, 3, 1), Items<OperationItemCollection>(form, "tcvOperations").Single().OperationItem.Date);
                Ui.Call(form, "bFilterOn_Click", null, EventArgs.Empty);
                Assert.Equal(3, Items<OperationItemCollection>(form, "tcvOperations").Count());
            }
        }

        [Fact]
        public void RemindersList_ShowsDatesAndDistancesWithTheirUnits()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 1, FKReminderType = (long)ReminderTypeItem.EReminderType.RepeatedYearly, ReminderIntervalDate = new DateTime(2027, 4, 30) });
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 3, FKReminderType = (long)ReminderTypeItem.EReminderType.DistanceElapsed, ReminderIntervalNumber = 15000 });
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 4, FKReminderType = (long)ReminderTypeItem.EReminderType.DaysElapsed, ReminderIntervalNumber = 90, Active = false });
            using (FormReminders form = new FormReminders())
            {
                form.Show();
                ReminderItemCollection reminders = Items<ReminderItemCollection>(form, "tcvReminder");
                ReminderItemGUI row = (ReminderItemGUI)reminders.CreateControl();
                List<string> shown = new List<string>();
                for (int i = 0; i < reminders.Count(); i++)
                {
                    reminders.SetupControl(row, i);
                    shown.Add(row.OperationType + "|" + row.ReminderType + "|" + row.ReminderInterval + "|" + row.Active);
                }
                Assert.Equal(new[] { "MOT|repeated yearly|2027-04-30|True", "Service|elapsed distance|15000 km|True", "Engine Oil|elapsed days|90 days|False" }, shown);
            }
        }
    
        static void AddFuel(long car, DateTime date, double amount, double distanceShort, long total)
        {
            TableFuel.InsertFuel(new FuelItem { FKCar = car, Date = date, Amount = amount, DistanceShort = distanceShort, DistanceTotal = total, FKCurrency = 0, FKUnitCapacity = 0, Note = "n" + total });
        }

        [Fact]
        public void FuelList_ShowsDateAmountOdometerAndConsumption()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            AddFuel(car, new DateTime(2024, 1, 10), 40, 500, 10500);
            AddFuel(car, new DateTime(2024, 2, 10), 30, 0, 11000);
            using (FormFuel form = new FormFuel())
            {
                form.Show();
                FuelItemCollection fuel = Items<FuelItemCollection>(form, "tcvFuel");
                FuelItemGUI row = (FuelItemGUI)fuel.CreateControl();
                fuel.SetupControl(row, 1);
                Assert.Equal(new[] { "2024-01-10", 40.0.ToString("0.0"), "l", 10500.ToString("###,###,##0"), "km", 8.0.ToString("0.00"), "l/100km" },
                    new[] { row.Date, row.Amount, row.AmountUnit, row.DistanceTotal, row.DistanceTotalUnit, row.Consumption, row.ConsumptionUnit });
                fuel.SetupControl(row, 0);
                Assert.Equal("2024-02-10", row.Date);
                Assert.Equal("", row.Consumption);
            }
        }

        [Fact]
        public void FuelFilter_LimitsTheListToItsDatesUntilSwitchedOff()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            AddFuel(car, new DateTime(2023, 12, 31), 40, 500, 10000);
            AddFuel(car, new DateTime(2024, 1, 1), 40, 500, 10500);
            AddFuel(car, new DateTime(2024, 6, 30), 40, 500, 11000);
            AddFuel(car, new DateTime(2024, 7, 1), 40, 500, 11500);
            using (FormFuelFilter filter = new FormFuelFilter())
            {
                filter.Show();
                Ui.Find<DateScroller>(filter, "dsDateFrom").Value = new DateTime(2024, 1, 1);
                Ui.Find<DateScroller>(filter, "dsDateTo").Value = new DateTime(2024, 6, 30);
                Ui.Call(filter, "bSave_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.Yes, filter.DialogResult);
            }
            using (FormFuel form = new FormFuel())
            {
                form.Show();
                Assert.Equal(4, Items<FuelItemCollection>(form, "tcvFuel").Count());
                Ui.Call(form, "bFilterOn_Click", null, EventArgs.Empty);
                Assert.Equal(new long[] { 11000, 10500 }, Items<FuelItemCollection>(form, "tcvFuel").Select(f => f.FuelItem.DistanceTotal));
            }
            Assert.True(TableSettings.GetSettingsSet2().FilterFuelOn);
        }

        [Fact]
        public void FuelStats_TotalsAndAverageOfTheShownRows()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            AddFuel(car, new DateTime(2024, 1, 10), 40, 500, 10500);
            AddFuel(car, new DateTime(2024, 2, 10), 30, 500, 11000);
            TableFuel.InsertFuel(new FuelItem { FKCar = car, Date = new DateTime(2024, 3, 10), Amount = 10, DistanceShort = 0, FKCurrency = 0, FKUnitCapacity = 1 });
            using (FormFuel form = new FormFuel())
            {
                form.Show();
                using (FormFuelStats stats = new FormFuelStats(Items<FuelItemCollection>(form, "tcvFuel")))
                {
                    stats.Show();
                    TouchedPanelFuelStats panel = Ui.Find<TouchedPanelFuelStats>(stats, "tpFuelStats");
                    Assert.Equal(1000.ToString("#,###,###") + " km", panel.DistanceRecorded);
                    Assert.Equal(70.ToString("#,###,###.##") + " l", panel.FuelAmountRecorded);
                    Assert.Equal("7 l/100km", panel.ConsumptionAvg);
                    Assert.Equal("2", panel.ConsumptionCountRecords);
                    Assert.Equal("3", panel.TotalFuelTanks);
                }
            }
        }

        [Fact]
        public void FuelChart_DrawsTheConsumptionOfEachRefuel()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            AddFuel(car, new DateTime(2023, 11, 1), 40, 500, 10000);
            AddFuel(car, new DateTime(2024, 2, 1), 35, 500, 10500);
            AddFuel(car, new DateTime(2024, 5, 1), 30, 500, 11000);
            using (FormFuel form = new FormFuel())
            {
                form.Show();
                using (FormFuelChart chartForm = new FormFuelChart(Items<FuelItemCollection>(form, "tcvFuel")))
                {
                    chartForm.Show();
                    Control panel = Ui.Find<Control>(chartForm, "tpFuelChart");
                    Chart chart = (Chart)Ui.Call(chartForm, "CreateChart");
                    Assert.Equal(new Size(182 > panel.Width ? 182 : panel.Width, panel.Height), new Size(chart.Width, chart.Height));
                    Assert.Equal(1000, chart.MaxY);
                    // the second refuel, 92 days after the first, at 7.0 l/100km
                    int x = (int)Math.Round(92.0 * (chart.Width - 1) / chart.MaxX);
                    int y = chart.Height - 1 - (int)Math.Round(700.0 * (chart.Height - 1) / chart.MaxY);
                    using (Bitmap image = (Bitmap)chart.GetImage())
                    {
                        Assert.Equal(new Size(chart.Width, chart.Height), image.Size);
                        Assert.Equal(Color.White.ToArgb(), image.GetPixel(x, y).ToArgb());
                    }

                    Ui.Find<CheckImage>(chartForm, "bRotate").Checked = true;
                    chart = (Chart)Ui.Call(chartForm, "CreateChart");
                    using (Bitmap image = (Bitmap)chart.GetImage())
                    {
                        Assert.Equal(new Size(chart.Height, chart.Width), image.Size);
                        Assert.Equal(panel.Width, image.Width);
                        y = (int)Math.Round(700.0 * (chart.Height - 1) / chart.MaxY);
                        x = (int)Math.Round(92.0 * (chart.Width - 1) / chart.MaxX);
                        Assert.Equal(Color.White.ToArgb(), image.GetPixel(y, x).ToArgb());
                    }
                }
            }
            Assert.False(File.Exists(Tools.ApplicationPath + "error.log"));
        }

        [Fact]
        public void Notifications_ListDueRemindersAndATapPrefillsAnOperation()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 2, FKReminderType = (long)ReminderTypeItem.EReminderType.ExactDate, ReminderIntervalDate = DateTime.Today.AddDays(5), ReminderValue = 30, Notes = "pay the tax" });
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 1, FKReminderType = (long)ReminderTypeItem.EReminderType.ExactDate, ReminderIntervalDate = DateTime.Today.AddDays(-3), ReminderValue = 30 });
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 3, FKReminderType = (long)ReminderTypeItem.EReminderType.ExactDate, ReminderIntervalDate = DateTime.Today.AddDays(60), ReminderValue = 30 });
            using (FormMain form = new FormMain())
            {
                form.Show();
                Ui.Settle();
                NotificationItemCollection due = Items<NotificationItemCollection>(form, "tcvNotification");
                Assert.Equal(new long[] { 1, 2 }, due.Select(n => n.NotificationItem.FKOperationType));

                Ui.WhenOpen<FormOperationEntry>(entry =>
                {
                    TouchedPanelOperationEntry panel = (TouchedPanelOperationEntry)Ui.Field(entry, "tpOperation");
                    Assert.Equal(2, panel.OperationType);
                    Assert.Equal("pay the tax", panel.OperationDescription);
                    Ui.Call(entry, "bSave_Click", null, EventArgs.Empty);
                }, () => Ui.Call(form, "tcvReminder_ItemClicked", null, null, new Control(), 1));

                OperationItem saved = TableOperations.GetAllOperationsByCar(car).Single();
                Assert.Equal(2, saved.FKOperationType);
                Assert.Equal("pay the tax", saved.Notes);
                Assert.False(TableReminders.GetAllRemindersByCar(car).Single(r => r.FKOperationType == 2).Active);
                Assert.Equal(new long[] { 1 }, due.Select(n => n.NotificationItem.FKOperationType));
            }
        }
    }
}
