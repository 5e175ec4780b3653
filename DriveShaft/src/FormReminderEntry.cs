/*
 * Dialog that creates or edits one ReminderItem through the tpReminder panel. The constructor
 * stores the mode and the caller's item. Load copies the item into the panel, filling defaults for
 * a new entry. Save validates the panel, copies its values back, inserts or updates the record and
 * closes with Yes. The panel raises events back here: editing an operation type, asking for the
 * parent form, and Add2MobileScheduler, which copies a date reminder into Pocket Outlook. A date
 * of 1900-01-01 marks a reminder that has no date.
 */
using System;
using System.Windows.Forms;

using Microsoft.WindowsMobile.PocketOutlook;

using CysaRia;

using Business;

namespace DriveShaft
{
	public partial class FormReminderEntry : FormBase
	{
		#region ENUMS

		public enum EMode
		{
			New = 0,
			Edit = 1
		}
		#endregion

		#region FIELDS

		EMode _Mode = EMode.New;
		/// <summary>
		/// The caller's own object, changed in place. The caller therefore sees the saved values
		/// and, for a new entry, the key set by the insert.
		/// </summary>
		ReminderItem _ReminderItem;
		#endregion

		#region CONSTRUCTORS

		public FormReminderEntry(EMode mode, ReminderItem reminderItem)
		{
			InitializeComponent();

			//
			// CF specific
			//
			if (Menu != null) Menu.MenuItems.Clear();

			_Mode = mode;
			_ReminderItem = reminderItem;

			switch (mode)
			{
				case EMode.New:
					labelTitle.Text = "new reminder entry";
					break;
				case EMode.Edit:
					labelTitle.Text = "edit reminder entry";
					break;
			}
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

		private void FormReminderEntry_Load(object sender, EventArgs e)
		{
			// For a new entry, the reminder belongs to the default car. A 1900-01-01 date becomes
			// one year from now, and a value of -1 becomes 30.
			if (_Mode == EMode.New)
			{
				SettingsItem settings = TableSettings.GetSettings();

				_ReminderItem.FKCar = settings.DefaultCar;

				if (_ReminderItem.ReminderIntervalDate == new DateTime(1900, 1, 1))
					_ReminderItem.ReminderIntervalDate = DateTime.Now.AddYears(1);

				if (_ReminderItem.ReminderValue == -1) _ReminderItem.ReminderValue = 30;
			}

			tpReminder.ReminderOperationType = _ReminderItem.FKOperationType;

			// Looks up the car by FKCar, so a new entry shows the distance unit of the default car
			// set above.
			tpReminder.ReminderDistanceUnit = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Distance, TableCars.GetSingleCar(_ReminderItem.FKCar).FKUnitDistance).NameShort;

			tpReminder.ReminderType = _ReminderItem.FKReminderType;

			tpReminder.ReminderActive = _ReminderItem.Active;

			tpReminder.ReminderIntervalNumber = _ReminderItem.ReminderIntervalNumber;

			tpReminder.ReminderIntervalDate = _ReminderItem.ReminderIntervalDate;

			tpReminder.ReminderValue = _ReminderItem.ReminderValue;

			tpReminder.ReminderNotes = _ReminderItem.Notes;
		}

		private void bSave_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion

		#region INTERNALS

		private void Save()
		{
			//
			// Validation
			//
			switch (_Mode)
			{
				case EMode.New:
					if (!ValidateNew()) return;
					break;
				case EMode.Edit:
					if (!ValidateExisting()) return;
					break;
			}

			//
			// Update system
			//
			_ReminderItem.FKOperationType = tpReminder.ReminderOperationType;

			_ReminderItem.FKReminderType = tpReminder.ReminderType;

			// The visible interval field decides the kind of reminder. A distance reminder keeps
			// its number and resets the date to 1900-01-01. A date reminder keeps its date and
			// sets the number to 0.
			if (tpReminder.ReminderIntervalNumberVisible)
			{
				_ReminderItem.ReminderIntervalNumber = tpReminder.ReminderIntervalNumber;

				_ReminderItem.ReminderIntervalDate = new DateTime(1900, 1, 1);
			}
			else
			{
				_ReminderItem.ReminderIntervalNumber = 0;

				_ReminderItem.ReminderIntervalDate = tpReminder.ReminderIntervalDate;
			}

			_ReminderItem.ReminderValue = tpReminder.ReminderValue;

			_ReminderItem.Active = tpReminder.ReminderActive;

			_ReminderItem.Notes = tpReminder.ReminderNotes;

			switch (_Mode)
			{
				case EMode.New:
					// The insert returns the new key, which is stored on the item the caller
					// holds.
					_ReminderItem.PKReminder = TableReminders.InsertReminder(_ReminderItem);
					break;
				case EMode.Edit:
					TableReminders.UpdateReminder(_ReminderItem);
					break;
			}

			// Yes is the result callers check before refreshing their lists.
			DialogResult = DialogResult.Yes;

			Close();
		}

		/// <summary>
		/// Returns at the first failed check. The operation type must be 0 or more, the interval
		/// above 0 (only for distance reminders), and the value above 0.
		/// </summary>
		private bool ValidateNew()
		{
			if (tpReminder.ReminderOperationType < 0) return ValidationErrorMessage("Please choose a valid operation type");

			if (tpReminder.ReminderIntervalNumberVisible)
			{
				if (tpReminder.ReminderIntervalNumber <= 0) return ValidationErrorMessage("Please provide correct value for interval");
			}

			if (tpReminder.ReminderValue <= 0) return ValidationErrorMessage("Please provide correct value for reminder");

			return true;
		}

		/// <summary>
		/// An edited reminder must pass the same rules as a new one.
		/// </summary>
		private bool ValidateExisting()
		{
			return ValidateNew();
		}

		private DialogResult tpReminder_OperationTypeEdition(FormOperationTypeEntry.EMode mode, OperationTypeItem item)
		{
			FormOperationTypeEntry dlg = new FormOperationTypeEntry(mode, item);

			DialogResult dr = ChildShowDialog(dlg);

			return dr;
		}

		private Form tpReminder_ParentForm()
		{
			return this;
		}

		/// <summary>
		/// Runs the same validation as Save but saves nothing. Distance reminders are skipped
		/// without a message, since only a date can become an appointment.
		/// </summary>
		private void tpReminder_Add2MobileScheduler()
		{
			//
			// Validate the entry first
			//
			switch (_Mode)
			{
				case EMode.New:
					if (!ValidateNew()) return;
					break;
				case EMode.Edit:
					if (!ValidateExisting()) return;
					break;
			}

			//
			// We will only work for date distances, only they can be converted to Outlook Appointment
			//
			if (tpReminder.ReminderIntervalNumberVisible) return;

			//
			// Define reminder details
			//
			OutlookSession session = new OutlookSession();

			AppointmentCollection appointments = session.Appointments.Items;

			// Calculate reminder details
			DateTime reminderDate = tpReminder.ReminderIntervalDate.Date.AddHours(9);

			// Define location - a marker for DriveShaft reminders
			string location = "[DriveShaft]";

			// Check if there is such reminder already in PocketOutlook
			foreach (Appointment app in appointments)
			{
				// The appointment is set to 9:00 on the reminder's day. Any appointment at that
				// exact start that carries the location marker counts as a duplicate, whatever its
				// subject. So a second reminder for the same day is refused.
				if (app.Start == reminderDate && app.Location == location)
				{
					MessageBox.Show("The reminder is already in Outlook!");
					return;
				}
			}

			//
			// Insert new reminder
			//
			Appointment appointment = appointments.AddNew();

			appointment.Subject = TableOperationTypes.GetSingleOperationType(tpReminder.ReminderOperationType).Name + " - " + tpReminder.ReminderNotes;
			// The subject is the operation type name, " - " and the notes, cut to its first 64
			// characters.
			if (appointment.Subject.Length > 64) appointment.Subject = appointment.Subject.Substring(0, 64);

			appointment.Location = location;

			appointment.Start = reminderDate;

			// With the 9:00 start, the alarm goes off at 8:00 on the reminder's day.
			appointment.ReminderMinutesBeforeStart = 60;

			// Update writes the new appointment to the store. Without it, AddNew's item would not
			// be kept.
			appointment.Update();

			MessageBox.Show("The reminder has been added to Outlook!");
		}
		#endregion
	}

}
