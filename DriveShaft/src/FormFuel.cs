/*
 * Shows the default car's fuel records in the tcvFuel list and lets the user add, edit or delete
 * them. LoadData reads every record from Business.TableFuel into the FuelItemCollection that
 * tcvFuel holds, sorts it, and then FilterData removes rows outside the stored date range when the
 * filter flag is on. Adding, editing and deleting change that same collection in place and lay it
 * out again. Toggling or setting the filter saves the flag in SettingsSet2 and reloads everything
 * from the table. Each handler reads settings again rather than caching them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CysaRia;
using DriveShaft.Properties;

namespace DriveShaft
{
    public partial class FormFuel : FormBase
    {
        public FormFuel()
        {
            InitializeComponent();

            if (Menu != null) Menu.Dispose();
            // The collection must exist before FormFuel_Load runs, because every handler casts
            // GetItems() to FuelItemCollection and uses it without a null check, except
            // tcvFuel_ItemClicked.
            tcvFuel.SetItems(new FuelItemCollection());
        }

        private void FormFuel_Load(object sender, EventArgs e)
        {
            // Starts in edit mode, so DeleteMode is false and the pen button shows green while the
            // bin shows red.
            bEditMode_Click(sender, e);

            Business.SettingsSet2 settings2;
            settings2 = Business.TableSettings.GetSettingsSet2();
            bFilterOn.Checked = settings2.FilterFuelOn;

            LoadData();
        }

        private void LoadData()
        {
            Business.SettingsItem settings = Business.TableSettings.GetSettings();
            // A negative DefaultCar means no car is selected, so the form closes and shows no
            // list.
            bool loadData = (settings.DefaultCar >= 0);
            if (!loadData)
            {
                this.Close();
                return;
            }

            FuelItemCollection ic = tcvFuel.GetItems() as FuelItemCollection;
            List<Business.FuelItem> items = Business.TableFuel.GetAllFuelByCar(settings.DefaultCar);
            // The list is rebuilt from the table each time, so rows hidden by an earlier filter
            // come back when the filter is switched off.
            ic.Clear();
            for (int index = 0; index < items.Count(); index++)
            {
                FuelDataItem item = new FuelDataItem();
                item.SetItem(items[index]);
                ic.Add(item);
            }
            // Sorting happens before filtering, so the filtered list keeps the sorted order.
            ic.Sort();
            FilterData(ic);
            tcvFuel.LayoutItems();
        }

        private void FilterData(FuelItemCollection ic)
        {
            Business.SettingsSet2 settings = Business.TableSettings.GetSettingsSet2();
            bool filterItems = settings.FilterFuelOn;
            if (!filterItems) return;
            for (int index = 0; index < ic.Count(); index++)
            {
                // Both bounds are inclusive, so a Date equal to FilterFuelDateFrom or
                // FilterFuelDateTo is kept. The DateTime comparison also counts the time of day.
                bool removeItem = ((ic[index].FuelItem.Date < settings.FilterFuelDateFrom) ||
                                   (ic[index].FuelItem.Date > settings.FilterFuelDateTo));
                if (removeItem)
                {
                    ic.RemoveAt(index);
                    // The next item slides into the freed slot, so stepping back rechecks this
                    // index. For example, after removing item 2 of 5, index drops to 1 and the
                    // loop increment brings it back to 2.
                    index--;
                }
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bAddFuel_Click(object sender, EventArgs e)
        {
            FuelItemCollection ic = tcvFuel.GetItems() as FuelItemCollection;

            Business.FuelItem fuelItem = new Business.FuelItem();
            // The defaults come from the first row in the current sorted, possibly filtered list.
            // An empty list leaves the new FuelItem with its own defaults.
            if (ic.Count() > 0)
            {
                Business.FuelItem firstItem = ic[0].FuelItem;
                fuelItem.FuelUnitCost = firstItem.FuelUnitCost;
                fuelItem.FKUnitCapacity = firstItem.FKUnitCapacity;
                fuelItem.FKCurrency = firstItem.FKCurrency;
                fuelItem.ExchangeRate = firstItem.ExchangeRate;
            }

            FormFuelEntry dlg = new FormFuelEntry(FormFuelEntry.EMode.New, fuelItem);
            DialogResult dr = ChildShowDialog(dlg);
            // FormFuelEntry fills in fuelItem, and the row is added only on Yes.
            if (dr == DialogResult.Yes)
            {
                FuelDataItem item = new FuelDataItem();
                item.SetItem(fuelItem);
                ic.Add(item);

                ic.Sort();

                // The index is taken from the sorted list before FilterData runs, so filtering can
                // still remove rows ahead of it.
                int index = ic.IndexOf(item);
                tcvFuel.ScrollToItem(index);

                FilterData(ic);
                tcvFuel.LayoutItems();
            }
        }

        private void bStats_Click(object sender, EventArgs e)
        {
            FuelItemCollection ic = tcvFuel.GetItems() as FuelItemCollection;
            // The statistics and chart dialogs get the displayed collection, so rows hidden by the
            // filter are left out.
            FormFuelStats dlg = new FormFuelStats(ic);
            DialogResult dr = ChildShowDialog(dlg);
        }

        private void bChart_Click(object sender, EventArgs e)
        {
            FuelItemCollection ic = tcvFuel.GetItems() as FuelItemCollection;
            FormFuelChart dlg = new FormFuelChart(ic);
            DialogResult dr = ChildShowDialog(dlg);
        }

        private void bEditMode_Click(object sender, EventArgs e)
        {
            FuelItemCollection ic = tcvFuel.GetItems() as FuelItemCollection;
            ic.DeleteMode = false;
            tcvFuel.LayoutItems();
            bEditMode.ButtonImage = Resources.ButtonPenGreen;
            bEditMode.ButtonImageClick = Resources.ButtonPenGreenClick;
            bDeleteMode.ButtonImage = Resources.ButtonBinRed;
            bDeleteMode.ButtonImageClick = Resources.ButtonBinRedClick;
        }

        private void bDeleteMode_Click(object sender, EventArgs e)
        {
            FuelItemCollection ic = tcvFuel.GetItems() as FuelItemCollection;
            ic.DeleteMode = true;
            tcvFuel.LayoutItems();
            bEditMode.ButtonImage = Resources.ButtonPenRed;
            bEditMode.ButtonImageClick = Resources.ButtonPenRedClick;
            bDeleteMode.ButtonImage = Resources.ButtonBinGreen;
            bDeleteMode.ButtonImageClick = Resources.ButtonBinGreenClick;
        }

        private void bScrollTop_Click(object sender, EventArgs e)
        {
            tcvFuel.ScrollTop();
        }

        private void bScrollBottom_Click(object sender, EventArgs e)
        {
            tcvFuel.ScrollBottom();
        }

        private void tcvFuel_ItemClicked(TouchedControlsView sender, Control parentControl, Control control, int itemIndex)
        {
            FuelItemCollection ic = tcvFuel.GetItems() as FuelItemCollection;
            if (ic != null)
            {
                // A delete happens only in delete mode and only when the clicked control is named
                // "pbButton". Any other click opens the edit dialog.
                if (ic.DeleteMode && (control.Name == "pbButton"))
                {
                    if (DeletionConfirmed())
                    {
                        // The database row is deleted before the list row is removed. If the user
                        // declines the confirmation, both stay.
                        Business.TableFuel.DeleteFuel(ic[itemIndex].FuelItem.PKFuel);
                        ic.RemoveAt(itemIndex);
                    }
                }
                else
                {
                    Business.FuelItem fuelItem = ic[itemIndex].FuelItem;
                    FormFuelEntry dlg = new FormFuelEntry(FormFuelEntry.EMode.Edit, fuelItem);
                    DialogResult dr = ChildShowDialog(dlg);
                    if (dr == DialogResult.Yes)
                    {
                        // The collection is sorted and filtered again because the edited date may
                        // move the row or put it outside the range.
                        ic[itemIndex].SetItem(fuelItem);
                        ic.Sort();
                        FilterData(ic);
                    }
                }
                tcvFuel.LayoutItems();
            }
        }

        private void bFilter_Click(object sender, EventArgs e)
        {
            FormFuelFilter dlg = new FormFuelFilter();
            DialogResult dr = ChildShowDialog(dlg);
            if (dr == DialogResult.Yes)
            {
                Business.SettingsSet2 settings2;
                settings2 = Business.TableSettings.GetSettingsSet2();
                // Accepting the filter dialog always turns the filter on. LoadData then reads the
                // settings again when it applies them.
                settings2.FilterFuelOn = true;
                Business.TableSettings.SetSettingsSet2(settings2);
                bFilterOn.Checked = settings2.FilterFuelOn;

                LoadData();
            }
        }

        private void bFilterOn_Click(object sender, EventArgs e)
        {
            Business.SettingsSet2 settings2;
            settings2 = Business.TableSettings.GetSettingsSet2();
            // The flipped flag is saved before LoadData, because FilterData reads it back from the
            // settings table.
            settings2.FilterFuelOn = !settings2.FilterFuelOn;
            Business.TableSettings.SetSettingsSet2(settings2);
            bFilterOn.Checked = settings2.FilterFuelOn;

            LoadData();
        }

        private bool DeletionConfirmed()
        {
            Business.SettingsSet1 settings = Business.TableSettings.GetSettingsSet1();
            // When ConfirmDeletion is off, no question is shown and the deletion goes ahead.
            if (settings.ConfirmDeletion)
            {
                return DialogResult.Yes == MessageBox.Show("Delete the record?",
                                                        "Confirmation", MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            }
            return true;
        }
    }
}
