/*
 * Shows the stored cars in a touch list and lets the user add, edit, delete or choose the default
 * car. Every handler works on the same CarItemCollection, which the constructor gives to tcvCars.
 * Load fills that collection from the cars table, sorts it and selects the default car from
 * settings. A click on an item's button makes that car the default. Any other click deletes the
 * car and its records, or opens the editor, depending on the collection's DeleteMode. Each change
 * is written to settings and ends with LayoutItems so the view redraws.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using CysaRia;

using Business;
using DriveShaft.Properties;

namespace DriveShaft
{
	public partial class FormCars : FormBase
	{
		#region CONSTRUCTORS

		public FormCars()
		{
			InitializeComponent();

			//
			// CF specific
			//
			if (Menu != null) Menu.Dispose();

			tcvCars.SetItems(new CarItemCollection());
		}

		#endregion

		#region OVERRIDES

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );	
		}
		#endregion

		#region EVENTS

		private void FormCars_Load(object sender, EventArgs e)
		{
			// The form always opens in edit mode. Calling the handler directly also sets the
			// edit-mode button images.
			bEditMode_Click(sender, e);

			// Add the data to be shown
			CarItemCollection cic = tcvCars.GetItems() as CarItemCollection;

			List<CarItem> cars = TableCars.GetAllCars();

			tcvCars.ClearControls();

			foreach (CarItem car in cars)
			{
				CarDataItem item = new CarDataItem();
				item.SetItem(car);
				cic.Add(item);
			}

			// Sort
			cic.Sort();

			// Set the selected car
			SettingsItem settings = TableSettings.GetSettings();
			// DefaultCar can be -1 after the last car was deleted, so SetSelected may get a key
			// that matches no item.
			cic.SetSelected(settings.DefaultCar);

			// Show
			tcvCars.LayoutItems();
		}

		/// <summary>
		/// Green images mark the active mode and red the inactive one. bDeleteMode_Click sets the
		/// opposite pair.
		/// </summary>
		private void bEditMode_Click(object sender, EventArgs e)
		{
			CarItemCollection cic = tcvCars.GetItems() as CarItemCollection;
			cic.DeleteMode = false;
			tcvCars.LayoutItems();

			bEditMode.ButtonImage = Resources.ButtonPenGreen;
			bEditMode.ButtonImageClick = Resources.ButtonPenGreenClick;

			bDeleteMode.ButtonImage = Resources.ButtonBinRed;
			bDeleteMode.ButtonImageClick = Resources.ButtonBinRedClick;
		}

		private void bDeleteMode_Click(object sender, EventArgs e)
		{
			CarItemCollection cic = tcvCars.GetItems() as CarItemCollection;
			cic.DeleteMode = true;
			tcvCars.LayoutItems();

			bEditMode.ButtonImage = Resources.ButtonPenRed;
			bEditMode.ButtonImageClick = Resources.ButtonPenRedClick;

			bDeleteMode.ButtonImage = Resources.ButtonBinGreen;
			bDeleteMode.ButtonImageClick = Resources.ButtonBinGreenClick;
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void bAddCar_Click(object sender, EventArgs e)
		{
			// At most TableCars._MaxCarNumber (three) cars are allowed. With three stored, 3 + 1 > 3
			// is true, so the entry dialog never opens.
			if (TableCars.GetAllCars().Count + 1 > TableCars._MaxCarNumber)
			{
				MessageBox.Show("I am sorry - you can add up to " + TableCars._MaxCarNumber + " cars maximum.");
				return;
			}

			CarItem carItem = new CarItem();

			FormCarEntry dlgCar = new FormCarEntry(FormCarEntry.EMode.New, carItem);

			DialogResult dr = ChildShowDialog(dlgCar);
			// Only Yes counts as saved. carItem.PKCar is read after the dialog returns, so the new
			// car's key comes from the dialog's work on carItem.
			if (dr == DialogResult.Yes)
			{
				// Create new cars collection item
				CarDataItem dataItem = new CarDataItem();
				dataItem.SetItem(carItem);

				CarItemCollection cic = tcvCars.GetItems() as CarItemCollection;
				cic.Add(dataItem);
				cic.Sort();
				cic.SetSelected(carItem.PKCar);

				// Update DC
				SettingsItem settings = TableSettings.GetSettings();
				settings.DefaultCar = carItem.PKCar;
				TableSettings.UpdateSettings(settings);

				// The index is taken after Sort, so the view scrolls to the new car's sorted
				// position.
				int item2Scroll = cic.IndexOf(dataItem);
				tcvCars.ScrollToItem(item2Scroll);

				// Show
				tcvCars.LayoutItems();
			}
		}

		private void tcvCars_ItemClicked(TouchedControlsView sender, Control parentControl, Control control, int itemIndex)
		{
			CarItemCollection cic = tcvCars.GetItems() as CarItemCollection;

			if (cic != null)
			{
				// The control name tells a tap on the item's button, which picks the default car,
				// from a tap on the rest of the item.
				if (control.Name == "pbButton")
				{
					long carID = cic[itemIndex].CarItem.PKCar;

					SettingsItem settings = TableSettings.GetSettings();
					// Settings are written only when the default actually changes.
					if (settings.DefaultCar != carID)
					{
						settings.DefaultCar = carID;
						TableSettings.UpdateSettings(settings);
						cic.SetSelected(settings.DefaultCar);
					}
				}
				else
				{
					if (cic.DeleteMode)
					{
						// if confirm deletion selected bring up a confirmation
						if (DeletionConfirmed())
						{
							// update DB
							long carID = cic[itemIndex].CarItem.PKCar;
							// The car's fuel, operation and reminder records are deleted before
							// the car itself, so none are left behind for a missing car.
							TableFuel.DeleteFuelByCar(carID);
							TableOperations.DeleteOperationsByCar(carID);
							TableReminders.DeleteRemindersByCar(carID);
							TableCars.DeleteCar(carID);

							// remove item
							cic.RemoveAt(itemIndex);

							// update DC
							SettingsItem settings = TableSettings.GetSettings();
							// If the deleted car was the default, the first car returned by
							// GetAllCars becomes the default. This is table order, not the sorted
							// view. If no cars remain, the default is -1.
							if (settings.DefaultCar == carID)
							{
								settings.DefaultCar = -1;
								List<CarItem> cars = TableCars.GetAllCars();
								if (cars.Count > 0) settings.DefaultCar = cars[0].PKCar;
								TableSettings.UpdateSettings(settings);
								cic.SetSelected(settings.DefaultCar);
							}
						}
					}
					else
					{
						// ci is the object the list item holds. The dialog edits it in place, and
						// SetItem then refreshes the item from it.
						CarItem ci = cic[itemIndex].CarItem;

						FormCarEntry dlgCar = new FormCarEntry(FormCarEntry.EMode.Edit, ci);

						DialogResult dr = ChildShowDialog(dlgCar);
						if (dr == DialogResult.Yes)
						{
							// Update item
							cic[itemIndex].SetItem(ci);
							cic.Sort();
							cic.SetSelected(ci.PKCar);

							// Update DC
							SettingsItem settings = TableSettings.GetSettings();
							settings.DefaultCar = ci.PKCar;
							TableSettings.UpdateSettings(settings);
							cic.SetSelected(settings.DefaultCar);
						}
					}
				}

				// Update view
				tcvCars.LayoutItems();
			}
		}
		#endregion

		#region INTERNALS

		/// <summary>
		/// Returns true without asking when ConfirmDeletion is off. Otherwise it returns true only
		/// if the user answers Yes.
		/// </summary>
		private bool DeletionConfirmed()
		{
			// if settings require confirmation
			if (TableSettings.GetSettingsSet1().ConfirmDeletion)
			{
				if (MessageBox.Show("Delete the record?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					return true;
				}
			}
			else return true;

			return false;
		}
		#endregion
	}

}
