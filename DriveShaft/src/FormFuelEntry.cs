/*
 * Adds or edits one refuelling record for a car. The constructor stores the mode and the record.
 * Load fills defaults for a new record and then copies every field into the tpFuel panel. Save
 * validates the panel, copies its values back into the same record object, inserts or updates it,
 * and closes with DialogResult.Yes. Panel events keep the trip distance and the same-day ordering
 * control consistent while the user edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Business;

namespace DriveShaft
{
	public partial class FormFuelEntry : FormBase
	{
		public enum EMode
		{
			New = 0,
			Edit = 1,
		}

		private EMode _Mode;

		private FuelItem _FuelItem;
		/// <summary>
		/// Odometer reading of the car's latest stored fuel entry. It stays -1 when editing or when
		/// the car has no entries, and any value not above 0 turns off automatic trip-distance
		/// filling.
		/// </summary>
		private long _LastTankDistance = -1;

		public FormFuelEntry( EMode mode, FuelItem fuelItem )
		{
			InitializeComponent();

			// Microsoft Visual Studio.NET Compact Framework
			if (Menu != null) Menu.MenuItems.Clear();

			_Mode = mode;
			_FuelItem = fuelItem;

			switch (mode)
			{
				case EMode.New: labelTitle.Text = "new fuel entry"; break;
				case EMode.Edit: labelTitle.Text = "edit fuel entry"; break;
			}
		}

		private void FormFuelEntry_Load( object sender, EventArgs e )
		{
			// procurar uma entrada de combustivel com esta data e pegar o numero do ordeing para ser o
			// ordernig default
			SettingsItem userSettings = TableSettings.GetSettings();
			CarItem car = TableCars.GetSingleCar( userSettings.DefaultCar );

			// This count of entries for the record's car and date feeds both the default ordering
			// and the ordering limit.
			int datesFilteredCount = TableFuel.GetFuelByCarByDate( _FuelItem.FKCar, _FuelItem.Date ).Count;

			bool distanceShortFilled = (_FuelItem.DistanceShort > 0);
			
			if (_Mode == EMode.New)
			{
				_FuelItem.FKCar = userSettings.DefaultCar;
				_FuelItem.Date = DateTime.Now;
				// Places the new entry after the existing ones. For example, 2 entries already on
				// that day give DateOrder 3.
				_FuelItem.DateOrder = datesFilteredCount + 1;

				if( _FuelItem.FKCurrency < 0 ) _FuelItem.FKCurrency = car.FKUnitCurrency;
				if( _FuelItem.FKUnitCapacity < 0 ) _FuelItem.FKUnitCapacity = car.FKUnitCapacity;
						
				_FuelItem.DistanceTotal = VirtualTableNotifications.CurrentTotalDistance( _FuelItem.FKCar );

				List<FuelItem> allFuel = TableFuel.GetAllFuelByCar( _FuelItem.FKCar );
				if (allFuel.Count > 0)
				{
					// The last list item is taken as the latest tank, so the trip distance is the
					// current odometer minus its reading, for example 15400 - 15000 = 400.
					_LastTankDistance = allFuel[allFuel.Count - 1].DistanceTotal;
					_FuelItem.DistanceShort = _FuelItem.DistanceTotal - _LastTankDistance;
					distanceShortFilled = true;
				}
			}

			tpFuel.CarDefaultCurrency = car.FKUnitCurrency;
			tpFuel.CarDefaultDistanceUnit = car.FKUnitDistance;
			tpFuel.FuelDate = _FuelItem.Date;
			tpFuel.FuelDateOrder = _FuelItem.DateOrder;
			// An edited record is already in the count, so its maximum is the count itself. A new
			// record adds one slot.
			tpFuel.FuelDateOrderMax = datesFilteredCount + ((_Mode == EMode.New) ? 1 : 0);
			SetDateOrderVisibility();
			tpFuel.FuelAmount = _FuelItem.Amount;
			tpFuel.FuelUnitCost = _FuelItem.FuelUnitCost;
			tpFuel.FuelUnitCostCurrency = _FuelItem.FKCurrency;
			tpFuel.FuelExchangeRate = _FuelItem.ExchangeRate;
			tpFuel.FuelDistanceShort = _FuelItem.DistanceShort;
			tpFuel.FuelDistanceShort2Consumption = distanceShortFilled;
			tpFuel.FuelDistanceTotal = _FuelItem.DistanceTotal;
			tpFuel.FuelNotes = _FuelItem.Note;
			tpFuel.FuelCapacityUnit = _FuelItem.FKUnitCapacity;
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void bSave_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void Save()
		{
			switch (_Mode)
			{
				case EMode.New:
					if (!ValidateNew()) return; break;
				case EMode.Edit:
					if (!ValidateExisting()) return; break;
			}

			_FuelItem.Date = tpFuel.FuelDate;
			// -1 marks the ordering as not chosen whenever the control is hidden.
			_FuelItem.DateOrder = (tpFuel.DateOrderVisible) ? tpFuel.FuelDateOrder : -1;
			_FuelItem.Amount = tpFuel.FuelAmount;
			_FuelItem.FuelUnitCost = tpFuel.FuelUnitCost;
			// With consumption off, the trip distance is stored as 0.
			_FuelItem.DistanceShort = (tpFuel.FuelDistanceShort2Consumption) ? tpFuel.FuelDistanceShort : 0;
			_FuelItem.DistanceTotal = tpFuel.FuelDistanceTotal;
			_FuelItem.Note = tpFuel.FuelNotes;
			_FuelItem.FKCurrency = tpFuel.FuelUnitCostCurrency;
			_FuelItem.ExchangeRate = tpFuel.FuelExchangeRate;
			_FuelItem.FKUnitCapacity = tpFuel.FuelCapacityUnit;

			switch (_Mode)
			{
				case EMode.New:
					_FuelItem.PKFuel = TableFuel.InsertFuel( _FuelItem); break;
				case EMode.Edit:
					TableFuel.UpdateFuel( _FuelItem); break;
			}

			DialogResult = DialogResult.Yes;
			Close();
		}

		private bool ValidateNew()
		{
			// Stops at the first non-positive value, checked in this order, and returns the result
			// of ValidationErrorMessage. The trip distance is checked only while consumption is
			// on.
			if (tpFuel.FuelDistanceTotal <= 0) return ValidationErrorMessage("Please provide correct value for total distance");
			if (tpFuel.FuelDistanceShort2Consumption) if (tpFuel.FuelDistanceShort <= 0) return ValidationErrorMessage("Please provide correct value for short distance");
			if (tpFuel.FuelUnitCost <= 0) return ValidationErrorMessage("Please provide correct value for fuel unit cost");
			if (tpFuel.FuelAmount <= 0) return ValidationErrorMessage("Please provide correct value for fuel amount");
			if (tpFuel.FuelExchangeRate <= 0) return ValidationErrorMessage("Please provide correct value for exchange rate");
			return true;
		}

		private bool ValidateExisting()
		{
			// Edits follow the same rules as new entries.
			return ValidateNew();
		}

		private Form tpFuel_ParentForm()
		{
			return this;
		}

		private void tpFuel_DateChanged(DateTime value)
		{
			SetDateOrderVisibility();
		}

		private void SetDateOrderVisibility()
		{
			// Ordering is offered only when editing a day that has several entries. Picking
			// another date hides it.
			if (_Mode == EMode.Edit && tpFuel.FuelDateOrderMax > 1) // tpFuel.FuelDateOrderMax always recives "filtered count", thats why changing date does not change FuelDateOrderMax
			{
				tpFuel.DateOrderVisible = (tpFuel.FuelDate == _FuelItem.Date);
			}
			else tpFuel.DateOrderVisible = false;
		}

		private void tpFuel_ConsumptionOnChanged(object sender, EventArgs e)
		{
			if (tpFuel.FuelDistanceShort2Consumption)
			{
				// Fills the trip distance only while it is 0, so a value typed earlier survives
				// switching consumption back on.
				if (tpFuel.FuelDistanceShort == 0)
				{
					if (_LastTankDistance > 0)
					{
						tpFuel.FuelDistanceShort = tpFuel.FuelDistanceTotal - _LastTankDistance;
					}
				}
			}
			else tpFuel.FuelDistanceShort = 0;
		}

		private void tpFuel_DistanceTotalChanged(object sender, EventArgs e)
		{
			if (tpFuel.FuelDistanceShort2Consumption)
			{
				if (_LastTankDistance > 0)
				{
					// Unlike the consumption handler, this overwrites any typed trip distance on
					// every odometer change.
					tpFuel.FuelDistanceShort = tpFuel.FuelDistanceTotal - _LastTankDistance;
				}
			}
		}
	}

}
