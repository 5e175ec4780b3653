/*
 * Drives the program's forms and panels against the database with no user. Each test fills the
 * database through the Table classes, opens a form, reads or changes its list views and entry
 * panels, and runs handlers such as bSave_Click. It then checks both what the controls show and
 * what reached the database. Lists are read through Items, and their rows by creating one row
 * control and setting it up for each index in turn. Expected numbers are formatted with ToString
 * in the current culture, so the checks follow the machine's separators.
 */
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
        /// <summary>
        /// Returns the view's GetItems result cast with as, which is null when the collection is of
        /// another type than T.
        /// </summary>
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
                // The main form shows the name of the default car once loading has finished.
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
                // Cars are listed by name, not in the order they were added.
                Assert.Equal(new[] { "Astra", "Corsa", "Zafira" }, cars.Select(c => c.CarItem.Name));
                // One row control is reused, and SetupControl fills it for each index. Selected
                // marks the default car, which is the one added without false.
                CarItemGUI row = (CarItemGUI)cars.CreateControl();
                bool[] marked = new bool[3];
                for (int i = 0; i < 3; i++) { cars.SetupControl(row, i); marked[i] = row.Selected; }
                Assert.Equal(new[] { false, false, true }, marked);
                // After the loop the row still holds the last index, the third car by name.
                Assert.Equal("Zafira", row.CarName);

                // a tap on the row's button makes that car the default
                Ui.Call(form, "tcvCars_ItemClicked", null, null, new Control { Name = "pbButton" }, 0);
                Assert.Equal(astra, TableSettings.GetSettings().DefaultCar);
                // The same row, set up again for index 0, now shows that car marked.
                cars.SetupControl(row, 0);
                Assert.True(row.Selected);
            }
        }

        [Fact]
        public void CarDelete_TakesTheCarsRecordsAndMovesTheDefault()
        {
            TestDb.Fresh();
            long kept = TestDb.AddCar("Astra", false);
            // The car added without false becomes the default, and it is the one deleted below, so
            // the default has to move.
            long gone = TestDb.AddCar("Zafira");
            TableFuel.InsertFuel(new FuelItem { FKCar = gone, Date = DateTime.Today, Amount = 10, FKCurrency = 0, FKUnitCapacity = 0 });
            TableOperations.InsertOperation(new OperationItem { FKCar = gone, Date = DateTime.Today, FKOperationType = 1, FKCurrency = 0 });
            TableReminders.InsertReminder(new ReminderItem { FKCar = gone, FKOperationType = 1, FKReminderType = 0 });
            using (FormCars form = new FormCars())
            {
                form.Show();
                CarItemCollection cars = Items<CarItemCollection>(form, "tcvCars");
                // In delete mode a tap on a row deletes that record after a confirmation, instead
                // of opening it.
                cars.DeleteMode = true;
                // Index 1 is the second car by name, the default one, and a plain unnamed control
                // stands for the tapped part.
                List<string> asked = Ui.Answer(DialogResult.Yes, () => Ui.Call(form, "tcvCars_ItemClicked", null, null, new Control(), 1));
                Assert.Contains("Delete the record?", asked.Single());
                // One confirmation is asked, and the list then holds only the remaining car.
                Assert.Equal("Astra", cars.Single().CarItem.Name);
            }
            // Deleting through the form also removes the car's fuel, operations and reminders,
            // which TableCars.DeleteCar alone does not, and makes the remaining car the default.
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
            // The car added last is the default, so the other car's operation must not appear.
            long car = TestDb.AddCar("Astra");
            TableOperations.InsertOperation(new OperationItem { FKCar = car, Date = new DateTime(2024, 3, 1), FKOperationType = 2, Cost = 12.5, FKCurrency = 0, DistanceTotal = 1500 });
            TableOperations.InsertOperation(new OperationItem { FKCar = car, Date = new DateTime(2023, 1, 1), FKOperationType = 1, FKCurrency = 0 });
            TableOperations.InsertOperation(new OperationItem { FKCar = car, Date = new DateTime(2024, 9, 1), FKOperationType = 2, FKCurrency = 0 });
            TableOperations.InsertOperation(new OperationItem { FKCar = other, Date = new DateTime(2024, 1, 1), FKOperationType = 2, FKCurrency = 0 });

            using (FormOperations form = new FormOperations())
            {
                form.Show();
                OperationItemCollection operations = Items<OperationItemCollection>(form, "tcvOperations");
                // Rows come in ascending date order, checked here by year and then by month.
                Assert.Equal(new[] { 2023, 2024, 2024 }, operations.Select(o => o.OperationItem.Date.Year));
                Assert.Equal(new[] { 1, 3, 9 }, operations.Select(o => o.OperationItem.Date.Month));
                OperationItemGUI row = (OperationItemGUI)operations.CreateControl();
                // Index 1 is the middle operation, the only one with a cost and a distance.
                operations.SetupControl(row, 1);
                // Dates use the default year-month-day format with dashes.
                Assert.Equal("2024-03-01", row.Date);
                // Type 2 is shown by its name from the operation types table.
                Assert.Equal("TAX", row.OperationType);
                // Cost has two decimals and the currency 0 symbol. Distance has digit grouping and
                // the km unit.
                Assert.Equal(12.5.ToString("0.00") + " $", row.Cost);
                Assert.Equal(1500.ToString("###,###,##0") + " km", row.DistanceTotal);
            }

            // The filter lives in SettingsSet2, so it only takes effect on the next form that is
            // opened.
            SettingsSet2 filter = TableSettings.GetSettingsSet2();
            filter.FilterOperOn = true;
            filter.FilterOperType = 2;
            filter.FilterOperDateFrom = new DateTime(2024, 1, 1);
            filter.FilterOperDateTo = new DateTime(2024, 6, 30);
            TableSettings.SetSettingsSet2(filter);
            using (FormOperations form = new FormOperations())
            {
                form.Show();
                // Type 2 within the first half of the year leaves only the March operation. The
                // September operation and the type 1 operation drop out.
                Assert.Equal(new DateTime(2024, 3, 1), Items<OperationItemCollection>(form, "tcvOperations").Single().OperationItem.Date);
                // The filter button switches the stored filter off, which brings all three
                // operations back.
                Ui.Call(form, "bFilterOn_Click", null, EventArgs.Empty);
                Assert.Equal(3, Items<OperationItemCollection>(form, "tcvOperations").Count());
            }
        }

        [Fact]
        public void RemindersList_ShowsDatesAndDistancesWithTheirUnits()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            // Each reminder type shows its interval in its own way: a date for yearly, a distance
            // with its unit for elapsed distance, and a day count for elapsed days.
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 1, FKReminderType = (long)ReminderTypeItem.EReminderType.RepeatedYearly, ReminderIntervalDate = new DateTime(2027, 4, 30) });
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 3, FKReminderType = (long)ReminderTypeItem.EReminderType.DistanceElapsed, ReminderIntervalNumber = 15000 });
            // Only this reminder sets Active to false, and the other two show True, so a new
            // ReminderItem is expected to be active.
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
                // Operation types 1, 3 and 4 appear under their stored names, and reminder types
                // under their display texts.
                Assert.Equal(new[] { "MOT|repeated yearly|2027-04-30|True", "Service|elapsed distance|15000 km|True", "Engine Oil|elapsed days|90 days|False" }, shown);
            }
        }
    
        /// <summary>
        /// Adds a fuel row in capacity unit 0 and currency 0, with a note built from the total
        /// distance so that rows can be told apart.
        /// </summary>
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
            // The second refuel has no DistanceShort, so no consumption can be worked out for it.
            AddFuel(car, new DateTime(2024, 2, 10), 30, 0, 11000);
            using (FormFuel form = new FormFuel())
            {
                form.Show();
                FuelItemCollection fuel = Items<FuelItemCollection>(form, "tcvFuel");
                FuelItemGUI row = (FuelItemGUI)fuel.CreateControl();
                // The list is newest first, so index 1 is the earlier refuel: 40 l over 500 km
                // gives 8.00 l/100km.
                fuel.SetupControl(row, 1);
                Assert.Equal(new[] { "2024-01-10", 40.0.ToString("0.0"), "l", 10500.ToString("###,###,##0"), "km", 8.0.ToString("0.00"), "l/100km" },
                    new[] { row.Date, row.Amount, row.AmountUnit, row.DistanceTotal, row.DistanceTotalUnit, row.Consumption, row.ConsumptionUnit });
                // Index 0, the later refuel, shows an empty consumption because its DistanceShort
                // is 0.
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
            // Four refuels, one on each side of the filter range and one on each of its edges.
            AddFuel(car, new DateTime(2023, 12, 31), 40, 500, 10000);
            AddFuel(car, new DateTime(2024, 1, 1), 40, 500, 10500);
            AddFuel(car, new DateTime(2024, 6, 30), 40, 500, 11000);
            AddFuel(car, new DateTime(2024, 7, 1), 40, 500, 11500);
            using (FormFuelFilter filter = new FormFuelFilter())
            {
                filter.Show();
                Ui.Find<DateScroller>(filter, "dsDateFrom").Value = new DateTime(2024, 1, 1);
                Ui.Find<DateScroller>(filter, "dsDateTo").Value = new DateTime(2024, 6, 30);
                // Saving stores the range and closes the dialog with Yes.
                Ui.Call(filter, "bSave_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.Yes, filter.DialogResult);
            }
            using (FormFuel form = new FormFuel())
            {
                form.Show();
                // The saved range is not applied until the filter is switched on, so all four rows
                // show.
                Assert.Equal(4, Items<FuelItemCollection>(form, "tcvFuel").Count());
                // With the filter on, the two edge rows remain, so both ends of the range are
                // inclusive, and the list is newest first.
                Ui.Call(form, "bFilterOn_Click", null, EventArgs.Empty);
                Assert.Equal(new long[] { 11000, 10500 }, Items<FuelItemCollection>(form, "tcvFuel").Select(f => f.FuelItem.DistanceTotal));
            }
            // The switched-on state is kept in the settings after the form closes.
            Assert.True(TableSettings.GetSettingsSet2().FilterFuelOn);
        }

        [Fact]
        public void FuelStats_TotalsAndAverageOfTheShownRows()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            AddFuel(car, new DateTime(2024, 1, 10), 40, 500, 10500);
            AddFuel(car, new DateTime(2024, 2, 10), 30, 500, 11000);
            // The third refuel is in unit 1 with no DistanceShort. It counts as a tank but adds
            // neither distance nor amount to the totals below.
            TableFuel.InsertFuel(new FuelItem { FKCar = car, Date = new DateTime(2024, 3, 10), Amount = 10, DistanceShort = 0, FKCurrency = 0, FKUnitCapacity = 1 });
            using (FormFuel form = new FormFuel())
            {
                form.Show();
                using (FormFuelStats stats = new FormFuelStats(Items<FuelItemCollection>(form, "tcvFuel")))
                {
                    stats.Show();
                    TouchedPanelFuelStats panel = Ui.Find<TouchedPanelFuelStats>(stats, "tpFuelStats");
                    // Totals cover only the two refuels with a distance: 500 + 500 = 1000 km and
                    // 40 + 30 = 70 l.
                    Assert.Equal(1000.ToString("#,###,###") + " km", panel.DistanceRecorded);
                    Assert.Equal(70.ToString("#,###,###.##") + " l", panel.FuelAmountRecorded);
                    // 70 l over 1000 km gives 7 l/100km from 2 records, while all 3 refuels count
                    // as tanks.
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
            // Each refuel is over 500 km, so the later two give 35 / 500 * 100 = 7.0 and 30 / 500
            // * 100 = 6.0 l/100km.
            AddFuel(car, new DateTime(2023, 11, 1), 40, 500, 10000);
            AddFuel(car, new DateTime(2024, 2, 1), 35, 500, 10500);
            AddFuel(car, new DateTime(2024, 5, 1), 30, 500, 11000);
            // error.log is removed first, so the check at the end shows that drawing, dragging and
            // disposing logged nothing.
            File.Delete(Tools.ApplicationPath + ErrorLog.FileName);
            using (FormFuel form = new FormFuel())
            {
                form.Show();
                Timer anim;
                using (FormFuelChart chartForm = new FormFuelChart(Items<FuelItemCollection>(form, "tcvFuel")))
                {
                    chartForm.Show();
                    Control panel = Ui.Find<Control>(chartForm, "tpFuelChart");
                    // The panel's animation timer is kept so it can be checked after the chart
                    // form is disposed.
                    anim = (Timer)Ui.Field(panel, "timerAnim");
                    // CreateChart is run directly to get the Chart it builds for the current panel
                    // size and rotation.
                    Chart chart = (Chart)Ui.Call(chartForm, "CreateChart");
                    // 183 days are fewer than the panel's pixels, so the dates are stretched over it
                    Assert.Equal(new Size(panel.Width, panel.Height), new Size(chart.Width, chart.Height));
                    // Values are held in hundredths, so a MaxY of 1000 is 10.0 l/100km, and 7.0 is
                    // plotted as 700.
                    Assert.Equal(1000, chart.MaxY);
                    // the second refuel, 92 days after the first, at 7.0 l/100km
                    int x = (int)Math.Round(92.0 * (chart.Width - 1) / chart.MaxX);
                    int y = chart.Height - 1 - (int)Math.Round(700.0 * (chart.Height - 1) / chart.MaxY);
                    using (Bitmap image = (Bitmap)chart.GetImage())
                    {
                        Assert.Equal(new Size(chart.Width, chart.Height), image.Size);
                        // The point itself is drawn white.
                        Assert.Equal(Color.White.ToArgb(), image.GetPixel(x, y).ToArgb());
                        // 2024 starts 61 days in and is shaded light from there, at the stretched scale
                        Func<int, int, int> light = (from, to) => Enumerable.Range(from, to - from).Count(px => image.GetPixel(px, 5).ToArgb() == Color.FromArgb(0, 0, 32).ToArgb());
                        // Nothing is shaded up to day 56, a few days before the new year starts.
                        Assert.Equal(0, light(1, (int)(56.0 * (chart.Width - 1) / chart.MaxX)));
                        // From day 66 to the right edge, more than half the pixels are shaded.
                        Assert.True(light((int)(66.0 * (chart.Width - 1) / chart.MaxX), chart.Width - 1) > chart.Width / 2);
                    }

                    // Rotating swaps the axes: the image becomes Height by Width, and its width
                    // fits the panel.
                    Ui.Find<CheckImage>(chartForm, "bRotate").Checked = true;
                    chart = (Chart)Ui.Call(chartForm, "CreateChart");
                    using (Bitmap image = (Bitmap)chart.GetImage())
                    {
                        Assert.Equal(new Size(chart.Height, chart.Width), image.Size);
                        Assert.Equal(panel.Width, image.Width);
                        // the value axis runs across the top, the dates down
                        Assert.Equal(Color.Yellow.ToArgb(), image.GetPixel(image.Width / 2, 0).ToArgb());
                        // In the rotated image the value 700 becomes the x coordinate and day 92
                        // the y coordinate, so the same point is read at (y, x).
                        y = (int)Math.Round(700.0 * (chart.Height - 1) / chart.MaxY);
                        x = (int)Math.Round(92.0 * (chart.Width - 1) / chart.MaxX);
                        Assert.Equal(Color.White.ToArgb(), image.GetPixel(y, x).ToArgb());
                    }

                    // zoomed in, the rotated chart is wider than the view and a sideways drag moves it
                    Ui.Call(chartForm, "bZoomIn_Click", null, EventArgs.Empty);
                    TouchedPanelFunctionality touch = ((TouchedPanelFuelChart)panel).TPVF;
                    Control items = Ui.Find<Control>(panel, "panelItems");
                    // After zooming in, the items panel is wider than the panel showing it, which
                    // leaves room to drag.
                    Assert.True(items.Width > panel.Width);
                    int left = items.Left;
                    // Pressing at x 150 and moving to x 100 is a 50-pixel drag to the left, so the
                    // items move left by the same 50.
                    Ui.Call(touch, "MouseDownHandler", panel, new MouseEventArgs(MouseButtons.Left, 1, 150, 100, 0));
                    Ui.Call(touch, "MouseMoveHandler", panel, new MouseEventArgs(MouseButtons.Left, 0, 100, 100, 0));
                    Assert.Equal(left - 50, items.Left);
                }
                // a disposed panel or list stops its scroll animation
                Assert.False(anim.Enabled);
                // ScrollTop runs just before Dispose, and the list's timer is then checked to be
                // stopped.
                TouchedControlsView list = Ui.Find<TouchedControlsView>(form, "tcvFuel");
                list.ScrollTop();
                list.Dispose();
                Assert.False(((Timer)Ui.Field(list, "timerAnim")).Enabled);
            }
            // No error was logged during drawing, rotating, zooming, dragging or disposing.
            Assert.False(File.Exists(Tools.ApplicationPath + "error.log"));
        }

        [Fact]
        public void Notifications_ListDueRemindersAndATapPrefillsAnOperation()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            // Three exact-date reminders with a 30-day margin fall due in 5 days, 3 days ago and
            // in 60 days, so only the first two are due.
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 2, FKReminderType = (long)ReminderTypeItem.EReminderType.ExactDate, ReminderIntervalDate = DateTime.Today.AddDays(5), ReminderValue = 30, Notes = "pay the tax" });
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 1, FKReminderType = (long)ReminderTypeItem.EReminderType.ExactDate, ReminderIntervalDate = DateTime.Today.AddDays(-3), ReminderValue = 30 });
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 3, FKReminderType = (long)ReminderTypeItem.EReminderType.ExactDate, ReminderIntervalDate = DateTime.Today.AddDays(60), ReminderValue = 30 });
            using (FormMain form = new FormMain())
            {
                form.Show();
                Ui.Settle();
                NotificationItemCollection due = Items<NotificationItemCollection>(form, "tcvNotification");
                // The overdue type 1 reminder is listed before the upcoming type 2 one.
                Assert.Equal(new long[] { 1, 2 }, due.Select(n => n.NotificationItem.FKOperationType));

                // Tapping index 1, the type 2 notification, opens an operation entry prefilled
                // with its type and notes, and the entry is saved there.
                Ui.WhenOpen<FormOperationEntry>(entry =>
                {
                    TouchedPanelOperationEntry panel = (TouchedPanelOperationEntry)Ui.Field(entry, "tpOperation");
                    Assert.Equal(2, panel.OperationType);
                    Assert.Equal("pay the tax", panel.OperationDescription);
                    Ui.Call(entry, "bSave_Click", null, EventArgs.Empty);
                }, () => Ui.Call(form, "tcvNotification_ItemClicked", null, null, new Control(), 1));

                // Saving created one operation that carries the reminder's type and notes.
                OperationItem saved = TableOperations.GetAllOperationsByCar(car).Single();
                Assert.Equal(2, saved.FKOperationType);
                Assert.Equal("pay the tax", saved.Notes);
                // The exact-date reminder is switched off once it is done. The open notification
                // list, the same collection object, then drops it.
                Assert.False(TableReminders.GetAllRemindersByCar(car).Single(r => r.FKOperationType == 2).Active);
                Assert.Equal(new long[] { 1 }, due.Select(n => n.NotificationItem.FKOperationType));
            }
        }
    
        /// <summary>
        /// Joins every stored field of the car's fuel, operations and reminders into one string,
        /// sorted by date or operation type, so two snapshots can be compared in one assertion.
        /// </summary>
        static string Rows(long car)
        {
            return string.Join("|", TableFuel.GetAllFuelByCar(car).OrderBy(f => f.Date).Select(f => string.Join(";", f.Date, f.DateOrder, f.Amount, f.FuelUnitCost, f.DistanceShort, f.DistanceTotal, f.Note, f.FKCurrency, f.ExchangeRate, f.FKUnitCapacity)))
                + "#" + string.Join("|", TableOperations.GetAllOperationsByCar(car).OrderBy(o => o.Date).Select(o => string.Join(";", o.Date, o.DateOrder, o.FKOperationType, o.DistanceTotal, o.Cost, o.FKCurrency, o.ExchangeRate, o.Notes)))
                + "#" + string.Join("|", TableReminders.GetAllRemindersByCar(car).OrderBy(r => r.FKOperationType).Select(r => string.Join(";", r.FKOperationType, r.FKReminderType, r.ReminderIntervalNumber, r.ReminderIntervalDate, r.ReminderValue, r.Active, r.Notes)));
        }

        [Fact]
        public void ExportImport_WritesTheDefaultCarsRowsAndReadsThemBack()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            // A two-line note containing a comma, a non-zero currency, an exchange rate and
            // capacity unit 1 check that the quoting and every column survive the round trip.
            TableFuel.InsertFuel(new FuelItem { FKCar = car, Date = new DateTime(2024, 1, 10), Amount = 40.5, FuelUnitCost = 1.25, DistanceShort = 500.5, DistanceTotal = 10500, Note = "two" + Environment.NewLine + "lines, with a comma", FKCurrency = 2, ExchangeRate = 4.5, FKUnitCapacity = 1 });
            TableFuel.InsertFuel(new FuelItem { FKCar = car, Date = new DateTime(2024, 1, 10), Amount = 30, DistanceTotal = 10700, FKCurrency = 0, FKUnitCapacity = 0 });
            TableOperations.InsertOperation(new OperationItem { FKCar = car, Date = new DateTime(2024, 2, 1), FKOperationType = 3, DistanceTotal = 10600, Cost = 199.99, FKCurrency = 1, ExchangeRate = 1.5, Notes = "filters" });
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 2, FKReminderType = (long)ReminderTypeItem.EReminderType.RepeatedYearly, ReminderIntervalDate = new DateTime(2025, 3, 31), ReminderValue = 14, Notes = "tax" });
            TableReminders.InsertReminder(new ReminderItem { FKCar = car, FKOperationType = 4, FKReminderType = (long)ReminderTypeItem.EReminderType.DistanceElapsed, ReminderIntervalNumber = 15000, ReminderValue = 500, Active = false });
            string before = Rows(car);
            CarItem carItem = TableCars.GetSingleCar(car);
            TouchedPanelExportImport panel = new TouchedPanelExportImport();

            // Each export returns the number of rows written for the car: 2 fuel rows, 1 operation
            // and 2 reminders.
            Assert.Equal(2, Ui.Call(panel, "ExportFuelData", carItem, "fuelExport.csv"));
            Assert.Equal(1, Ui.Call(panel, "ExportOperationsData", carItem, "operExport.csv"));
            Assert.Equal(2, Ui.Call(panel, "ExportRemindersData", carItem, "remExport.csv"));
            foreach (string kind in new[] { "fuel", "oper", "rem" })
                File.Copy(Tools.ApplicationPath + kind + "Export.csv", Tools.ApplicationPath + kind + "Import.csv", true);
            // The car's rows are deleted, so the import has to recreate all of them.
            TableFuel.DeleteFuelByCar(car);
            TableOperations.DeleteOperationsByCar(car);
            TableReminders.DeleteRemindersByCar(car);

            Assert.Equal(2, Ui.Call(panel, "ImportFuelData", carItem, "fuelImport.csv"));
            Assert.Equal(1, Ui.Call(panel, "ImportOperationsData", carItem, "operImport.csv"));
            Assert.Equal(2, Ui.Call(panel, "ImportRemindersData", carItem, "remImport.csv"));
            // After import every field matches the snapshot, including the two-line note and the
            // exchange rates.
            Assert.Equal(before, Rows(car));

            // an export that cannot write its file says so, and the reason goes to error.log
            File.Delete(Tools.ApplicationPath + "fuelExport.csv");
            // A folder with the export file's name makes writing that file fail.
            Directory.CreateDirectory(Tools.ApplicationPath + "fuelExport.csv");
            File.Delete(Tools.ApplicationPath + ErrorLog.FileName);
            List<string> shown = Ui.Answer(DialogResult.Yes, () => Ui.Call(panel, "bFuelExport_Click", null, EventArgs.Empty));
            Directory.Delete(Tools.ApplicationPath + "fuelExport.csv");
            // The last message reports the failure, and the log names the file that could not be
            // written.
            Assert.Contains("Fuel data export failed", shown.Last());
            Assert.Contains("fuelExport.csv", File.ReadAllText(Tools.ApplicationPath + ErrorLog.FileName));

            // the wait box shows in the middle of the screen
            using (CustomMessageBox box = new CustomMessageBox("Please wait!"))
            {
                box.Show();
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                // The wait box is placed in the centre of the screen's working area.
                Assert.Equal(new Point((area.Width - box.Width) / 2, (area.Height - box.Height) / 2), box.Location);
            }
        }

        [Fact]
        public void Import_RefusesABadFileAndLeavesTheRows()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            AddFuel(car, new DateTime(2024, 1, 10), 40, 500, 10500);
            // Line one has 9 fields with the amount 4x0 in field 3. Line two has only 7 fields.
            // Records and fields are counted from 0.
            File.WriteAllText(Tools.ApplicationPath + "fuelImport.csv", "2024-02-01,11000,500,4x0,Litre,1.5,1,Dollar,note\n2024-02-02,11500,500,40,Litre,1.5,1\n");
            File.Delete(Tools.ApplicationPath + ErrorLog.FileName);
            object result = null;
            List<string> shown = Ui.Answer(DialogResult.OK, () => result = Ui.Call(new TouchedPanelExportImport(), "ImportFuelData", TableCars.GetSingleCar(car), "fuelImport.csv"));
            // The import returns -1, and its single message points to error.log, where each bad
            // record is listed.
            Assert.Equal(-1, result);
            Assert.Contains("error.log", shown.Single());
            string log = File.ReadAllText(Tools.ApplicationPath + ErrorLog.FileName);
            Assert.Contains("record 0, field 3 - incorrect amount value", log);
            Assert.Contains("record 1, field 7 - incorrect fields number", log);
            // Errors stop the whole import: the earlier row is still the only one, and nothing
            // from the file is added.
            Assert.Equal(10500, TableFuel.GetAllFuelByCar(car).Single().DistanceTotal);
        }

        [Fact]
        public void Admin_GeneratesRowsForTheDefaultCarAndCleansTables()
        {
            TestDb.Fresh();
            TestDb.AddCar("Other");
            long car = TestDb.AddCar("Astra");
            TouchedPanelSettingsAdmin panel = new TouchedPanelSettingsAdmin();
            // The counts to generate are set on the panel before the generate buttons run.
            panel.FuelRecordsCount = 3;
            panel.OperationsRecordsCount = 4;
            panel.RemindersRecordsCount = 5;
            // Five actions run here, and each ends with one message.
            List<string> shown = Ui.Answer(DialogResult.OK, () =>
            {
                Ui.Call(panel, "bGenerateFuelRecords_Click", null, EventArgs.Empty);
                Ui.Call(panel, "bGenerateOperationsRecords_Click", null, EventArgs.Empty);
                Ui.Call(panel, "bGenerateRemindersRecords_Click", null, EventArgs.Empty);
                Ui.Call(panel, "bDiscrepanciesCheck_Click", null, EventArgs.Empty);
                Ui.Call(panel, "bCleanOperationsTable_Click", null, EventArgs.Empty);
            });
            // Fuel rows and reminders go to the default car, the one added second.
            Assert.Equal(3, TableFuel.GetAllFuelByCar(car).Count);
            Assert.Equal(5, TableReminders.GetAllRemindersByCar(car).Count);
            // Cleaning the operations table removes every operation of any car, including the four
            // just generated.
            Assert.Empty(TableOperations.GetAllOperations());
            Assert.Equal(5, shown.Count);
            // Each message gives the number of rows added and the new total for that table.
            Assert.Contains("3 records added - total 3", shown[0]);
            Assert.Contains("4 records added - total 4", shown[1]);
            // The discrepancy check finds none in the generated data.
            Assert.Contains("No discrepancies", shown[3]);
        }

        [Fact]
        public void ReminderToScheduler_StoresTheAppointmentOnce()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            ReminderItem reminder = new ReminderItem { FKCar = car, FKOperationType = 2, FKReminderType = (long)ReminderTypeItem.EReminderType.ExactDate, ReminderIntervalDate = new DateTime(2027, 3, 1), ReminderValue = 10, Notes = "pay" };
            // The new key is set on the item, which the entry form then edits.
            reminder.PKReminder = TableReminders.InsertReminder(reminder);
            List<string> shown;
            using (FormReminderEntry form = new FormReminderEntry(FormReminderEntry.EMode.Edit, reminder))
            {
                form.Show();
                shown = Ui.Answer(DialogResult.OK, () =>
                {
                    // Two adds in a row: the first stores the appointment, and the second finds it
                    // already there and stores nothing.
                    Ui.Call(form, "tpReminder_Add2MobileScheduler");
                    Ui.Call(form, "tpReminder_Add2MobileScheduler");
                });
            }
            Assert.Contains("has been added", shown[0]);
            Assert.Contains("already", shown[1]);
            // The session's appointment folder is static, so a new session still sees the stored
            // appointment.
            Microsoft.WindowsMobile.PocketOutlook.Appointment stored = new Microsoft.WindowsMobile.PocketOutlook.OutlookSession().Appointments.Items.Single();
            // The subject is the operation type name plus the notes, the start is 9:00 on the
            // reminder date, and the alert comes 60 minutes before it.
            Assert.Equal("TAX - pay", stored.Subject);
            Assert.Equal(new DateTime(2027, 3, 1, 9, 0, 0), stored.Start);
            Assert.Equal(60, stored.ReminderMinutesBeforeStart);
        }

        [Fact]
        public void OperationTypes_RenamedFromTheEntryAndTheListReloads()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            // An operation of type 9 keeps that type in use, which matters for the delete at the
            // end.
            TableOperations.InsertOperation(new OperationItem { FKCar = car, Date = DateTime.Today, FKOperationType = 9, FKCurrency = 0 });
            using (FormOperationEntry form = new FormOperationEntry(FormOperationEntry.EMode.New, new OperationItem { FKCar = car, FKOperationType = 9 }))
            {
                form.Show();
                TouchedPanelOperationEntry panel = (TouchedPanelOperationEntry)Ui.Field(form, "tpOperation");
                // Edit opens the type dialog for the panel's current type 9, and renaming and
                // saving it updates the table.
                Ui.WhenOpen<FormOperationTypeEntry>(dialog =>
                {
                    ((TouchedPanelOperationTypeEntry)Ui.Field(dialog, "tpOperationType")).OperationTypeName = "Tyres";
                    Ui.Call(dialog, "bSave_Click", null, EventArgs.Empty);
                }, () => Ui.Call(panel, "bOperTypeEdit_Click", null, EventArgs.Empty));
                Assert.Equal("Tyres", TableOperationTypes.GetSingleOperationType(9).Name);
                // The combo box is reloaded with the new name, and the selection stays on type 9.
                Assert.Contains("Tyres", Ui.Find<ComboBox>(form, "cbOperationTypes").Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal(9, panel.OperationType);
                // The editor is opened, switched to New and closed without saving, and the
                // selection is unchanged afterwards.
                NewTypeThenClose(panel);
                Assert.Equal(9, panel.OperationType);
            }
            using (FormReminderEntry form = new FormReminderEntry(FormReminderEntry.EMode.New, new ReminderItem { FKCar = car, FKOperationType = 9 }))
            {
                form.Show();
                TouchedPanelReminderEntry panel = (TouchedPanelReminderEntry)Ui.Field(form, "tpReminder");
                // The reminder entry panel has to keep its type the same way after the editor
                // closes unsaved.
                NewTypeThenClose(panel);
                Assert.Equal(9, panel.ReminderOperationType);
            }

            OperationTypeItem added = new OperationTypeItem();
            // The key of the saved new type is written back into the item passed to the dialog.
            using (FormOperationTypeEntry dialog = new FormOperationTypeEntry(FormOperationTypeEntry.EMode.New, added))
            {
                dialog.Show();
                ((TouchedPanelOperationTypeEntry)Ui.Field(dialog, "tpOperationType")).OperationTypeName = "Wipers";
                Ui.Call(dialog, "bSave_Click", null, EventArgs.Empty);
            }
            Assert.Equal("Wipers", TableOperationTypes.GetSingleOperationType(added.PKOperationType).Name);
            // Deleting type 9, which an operation still uses, keeps it, while deleting the new
            // unused type removes it.
            foreach (long type in new[] { 9, added.PKOperationType })
                using (FormOperationTypeEntry dialog = new FormOperationTypeEntry(FormOperationTypeEntry.EMode.Edit, TableOperationTypes.GetSingleOperationType(type)))
                {
                    dialog.Show();
                    Ui.Answer(DialogResult.OK, () => Ui.Call(dialog, "bDelete_Click", null, EventArgs.Empty));
                }
            Assert.NotNull(TableOperationTypes.GetSingleOperationType(9));
            Assert.Null(TableOperationTypes.GetSingleOperationType(added.PKOperationType));
        }

        // The type editor opened from an entry panel, switched to New and closed without saving.
        static void NewTypeThenClose(Control panel)
        {
            Ui.WhenOpen<FormOperationTypeEntry>(dialog =>
            {
                Ui.Call(dialog, "bNew_Click", null, EventArgs.Empty);
                Ui.Call(dialog, "bClose_Click", null, EventArgs.Empty);
            }, () => Ui.Call(panel, "bOperTypeEdit_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void Settings_StoreConfirmationAndDateFormatThatTheListsUse()
        {
            TestDb.Fresh();
            long car = TestDb.AddCar("Astra");
            AddFuel(car, new DateTime(2024, 1, 9), 40, 500, 10500);
            using (FormSettings form = new FormSettings())
            {
                form.Show();
                TouchedPanelSettings panel = Ui.Find<TouchedPanelSettings>(form, "tpSettings");
                // The box is unchecked first and then its click handler runs, which stores the
                // unchecked state.
                CheckImage confirm = (CheckImage)Ui.Field(panel, "bConfirmDeletion");
                confirm.Checked = false;
                Ui.Call(panel, "bConfirmDeletion_Click", confirm, EventArgs.Empty);
                // Picking the second order button and the second delimiter button gives
                // dd.MM.yyyy.
                Ui.Call(panel, "bDateFormatOrder_Click", Ui.Field(panel, "bDateFormatOrder2"), EventArgs.Empty);
                Ui.Call(panel, "bDateFormatDelim_Click", Ui.Field(panel, "bDateFormatDelim2"), EventArgs.Empty);
            }
            Assert.False(TableSettings.GetSettingsSet1().ConfirmDeletion);
            Assert.Equal("dd.MM.yyyy", TableSettings.GetSettingsSet1().DateFormat);
            using (FormFuel form = new FormFuel())
            {
                form.Show();
                FuelItemCollection fuel = Items<FuelItemCollection>(form, "tcvFuel");
                FuelItemGUI row = (FuelItemGUI)fuel.CreateControl();
                fuel.SetupControl(row, 0);
                // The fuel list formats its dates with the stored format.
                Assert.Equal("09.01.2024", row.Date);
                fuel.DeleteMode = true;
                // With confirmation off, the delete-mode tap on the row button deletes the row at
                // once, with no question to answer.
                Ui.Call(form, "tcvFuel_ItemClicked", null, null, new Control { Name = "pbButton" }, 0);
            }
            Assert.Empty(TableFuel.GetAllFuelByCar(car));
        }

        [Fact]
        public void About_OpensFromTheLogoWithNameAndVersion()
        {
            TestDb.Fresh();
            TestDb.AddCar("Astra");
            string shown = null;
            using (FormMain form = new FormMain())
            {
                form.Show();
                Ui.Settle();
                // Clicking the logo opens the about box. The texts of its controls are joined, and
                // the box is closed so that the click returns.
                Ui.WhenOpen<FormAbout>(about =>
                {
                    shown = string.Join(" ", about.Controls.Cast<Control>().Select(c => c.Text));
                    about.Close();
                }, () => Ui.Call(form, "pLogo_Click", null, EventArgs.Empty));
            }
            Assert.Contains("DriveShaft", shown);
            // The version shown is the version of the program's assembly.
            Assert.Contains(typeof(FormMain).Assembly.GetName().Version.ToString(), shown);
        }

        [Fact]
        public void NumberAndDateEntry_StoreWhatIsTypedOrScrolled()
        {
            NumberEntryH number = new NumberEntryH();
            // Six integer digits and one decimal digit allow 400.5. The start value 12 is replaced
            // by what is typed.
            number.DigitsIntegerNumber = 6;
            number.DigitsDecimalNumber = 1;
            number.ValueMax = 999999;
            number.Value = 12;
            // The click timer's tick opens the keypad, and the keys are pressed and accepted
            // inside it.
            Ui.WhenOpen<FormNumberEntry>(keypad =>
            {
                // Keys 4 and 0 plus a double click on 0 type 400, then the separator and 5 give
                // 400.5.
                foreach (string key in new[] { "bKeyD4", "bKeyD0", "bKeyDecSep", "bKeyD5" })
                {
                    Ui.Call(keypad, "bKey_Click", Ui.Field(keypad, key), EventArgs.Empty);
                    // A quick second tap on 0 reaches its picture box as a double click.
                    if (key == "bKeyD0") { Ui.Call(Ui.Field(Ui.Field(keypad, key), "pbImage"), "OnDoubleClick", EventArgs.Empty); Ui.Settle(); }
                }
                Ui.Call(keypad, "bAccept_Click", null, EventArgs.Empty);
            }, () => Ui.Call(number, "timerClick_Tick", null, EventArgs.Empty));
            Assert.Equal(400.5, number.Value);

            // a button's text repaints when set and stays centred on a finer screen
            using (Form host = new Form())
            {
                ImageButton button = new ImageButton();
                host.Controls.Add(button);
                host.Show();
                bool repainted = false;
                ((Control)Ui.Field(button, "pbImage")).Invalidated += delegate { repainted = true; };
                // Setting Text has to invalidate the picture box that draws the text.
                button.Text = "OK";
                Assert.True(repainted);
                using (Bitmap image = new Bitmap(button.Width, button.Height))
                {
                    // 192 dpi is twice the usual 96 dpi, which changes how the text is measured
                    // and drawn.
                    image.SetResolution(192, 192);
                    using (Graphics g = Graphics.FromImage(image))
                        Ui.Call(button, "pbImage_Paint", null, new PaintEventArgs(g, button.ClientRectangle));
                    // Lists the columns that hold any non-transparent pixel. When the text is
                    // centred, the first and last of them add up to about the width.
                    List<int> inked = Enumerable.Range(0, image.Width).Where(px => Enumerable.Range(0, image.Height).Any(py => image.GetPixel(px, py).A > 0)).ToList();
                    Assert.InRange(inked.First() + inked.Last(), image.Width - 4, image.Width + 2);
                }
            }

            DateScroller date = new DateScroller();
            date.Value = new DateTime(2024, 2, 29);
            // One day after the leap day rolls into the next month, and two days back returns
            // across the month end to the 28th.
            date.IncrementDays();
            Assert.Equal(new DateTime(2024, 3, 1), date.Value);
            date.DecrementDays();
            date.DecrementDays();
            Assert.Equal(new DateTime(2024, 2, 28), date.Value);
            // the year scrolls down to 1 and no further, and December 9999 has its 31 days
            date.Value = new DateTime(1, 5, 1);
            Ui.Call(Ui.Field(date, "nsYear"), "SetValue", 0);
            Assert.Equal(new DateTime(1, 5, 1), date.Value);
            // The largest DateTime is accepted unchanged.
            date.Value = new DateTime(9999, 12, 31);
            Assert.Equal(new DateTime(9999, 12, 31), date.Value);
        }

        [Fact]
        public void NotesClipboard_MovesTextBetweenTheEntryPanels()
        {
            TouchedPanelCarEntry car = new TouchedPanelCarEntry();
            TouchedPanelFuelEntry fuel = new TouchedPanelFuelEntry();
            TextBox carNotes = (TextBox)Ui.Field(car, "tbNotes");
            TextBox fuelNotes = (TextBox)Ui.Field(fuel, "tbNotes");
            carNotes.Text = "oil 5W30 changed";
            // Characters 4 to 8 are selected: the word and the space after it.
            carNotes.Select(4, 5);
            // The menu handlers act on the box the menu was opened on, so that box is set first.
            OpenedOn(Ui.Field(car, "contextMenuCopyPaste"), carNotes);
            // Cut removes the selection from the box and puts it in the shared clipboard.
            Ui.Call(car, "menuItemCut_Click", null, EventArgs.Empty);
            Assert.Equal("oil changed", carNotes.Text);
            Assert.Equal("5W30 ", QuaraTec.Utils._Clipboard);

            fuelNotes.Text = "use ";
            // The caret sits at the end of the text, with nothing selected.
            fuelNotes.Select(4, 0);
            OpenedOn(Ui.Field(fuel, "contextMenuCopyPaste"), fuelNotes);
            // Paste inserts the clipboard text at the caret in the other panel's box.
            Ui.Call(fuel, "menuItemPaste_Click", null, EventArgs.Empty);
            Assert.Equal("use 5W30 ", fuelNotes.Text);
        }

        // The context menu as the notes box opens it: its SourceControl is that box.
        static void OpenedOn(object menu, Control source)
        {
            // Sets the one private Control-typed field declared on ContextMenu, the value behind
            // SourceControl. Single throws if there is no such field or more than one.
            typeof(ContextMenu).GetFields(System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Single(f => f.FieldType == typeof(Control)).SetValue(menu, source);
        }

        [Fact]
        public void DatabaseUpgrade_AddsCarDistanceFromTheRecords()
        {
            TestDb.Fresh();
            using (System.Data.SQLite.SQLiteCommand command = DBCommon.Command())
            {
                // Dropping DistanceTotal gives Cars the older layout, and the car is inserted
                // without that column.
                command.CommandText = "ALTER TABLE Cars DROP COLUMN DistanceTotal";
                DBCommon.ExecuteNonQuery(command);
                command.CommandText = "INSERT INTO Cars (Name, RegistrationNumber, FKUnitDistance, FKUnitCapacity, FKUnitCurrency, FKUnitConsumption) VALUES (@Name, @Reg, 0, 0, 0, 0)";
                command.Parameters.Add(DBCommon.Parameter("@Name", System.Data.DbType.String, "Name", "Old"));
                command.Parameters.Add(DBCommon.Parameter("@Reg", System.Data.DbType.String, "RegistrationNumber", "R"));
                DBCommon.ExecuteNonQuery(command);
            }
            SettingsItem settings = TableSettings.GetSettings();
            // Version 1.0 makes Initialize treat the database as one that needs the upgrade.
            settings.DBVersion = "1.0";
            TableSettings.UpdateSettings(settings);
            // The car just inserted is used as key 1, and its fuel and operation rows reach a
            // highest total of 76543.
            AddFuel(1, new DateTime(2020, 5, 1), 40, 500, 76543);
            TableOperations.InsertOperation(new OperationItem { FKCar = 1, Date = new DateTime(2020, 4, 1), FKOperationType = 1, DistanceTotal = 70000, FKCurrency = 0 });

            bool ready = false;
            // Initialize asks once before changing the definition, and it returns true when the
            // database is ready.
            List<string> asked = Ui.Answer(DialogResult.Yes, () => ready = DBSetup.Initialize(Tools.ApplicationPath));
            Assert.True(ready);
            Assert.Contains("database definition will be updated", asked.Single());
            Assert.Equal("1.1", TableSettings.GetSettings().DBVersion);
            TableCars.DeleteCar(-1);
            // The new column is filled from the car's records with the larger of 76543 and 70000.
            Assert.Equal(76543, TableCars.GetSingleCar(1).DistanceTotal);

            // the upgrade put DistanceTotal last; a car added afterwards still lands in its own columns
            long added = TableCars.InsertCar(new CarItem { Name = "Mazda", RegNumber = "NEW-9", DistanceTotal = 777, FKUnitDistance = 1, FKUnitCapacity = 2, FKUnitCurrency = 3, FKUnitConsumption = 4, Notes = "n" });
            CarItem read = TableCars.GetSingleCar(added);
            Assert.Equal(new object[] { "Mazda", "NEW-9", 777L, 1L, 2L, 3L, 4L, "n" },
                new object[] { read.Name, read.RegNumber, read.DistanceTotal, read.FKUnitDistance, read.FKUnitCapacity, read.FKUnitCurrency, read.FKUnitConsumption, read.Notes });
        }
    
        [Fact]
        public void EntryPanel_KeepsItsLowerPartToScrollTo()
        {
            TestDb.Fresh();
            using (FormCarEntry form = new FormCarEntry(FormCarEntry.EMode.New, new CarItem()))
            {
                form.Show();
                TouchedPanelCarEntry panel = Ui.Find<TouchedPanelCarEntry>(form, "tpCar");
                Control items = Ui.Find<Control>(panel, "panelItems");
                Control notes = Ui.Find<Control>(panel, "tbNotes");
                // The notes box reaches below the visible height of the panel.
                Assert.True(notes.Bottom > panel.Height);
                // the items keep their full height, which is what the panel scrolls over
                Assert.True(items.Height >= notes.Bottom);
            }
        }
    }
}
