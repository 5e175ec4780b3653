/*
 * Supplies a fixed, in-code list of measurement units and helpers built on it: lookups by type and
 * id, filling and reading WinForms combo boxes of UnitItem objects, and fuel consumption
 * calculation. MetricFactor converts a value in a unit to the first unit of its type (km, litres,
 * kg, metres). CalculateConsumption uses these factors to bring its inputs into the target unit's
 * distance and volume. Every lookup rebuilds the list, so callers get new objects they can change
 * without affecting other calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Business
{
	public class VirtualTableUnits
	{
		/// <summary>
		/// Chooses which name LoadUnitsToComboBox copies into each item's ComboBoxText.
		/// </summary>
		public enum EUnitComboBoxValueType : int
		{
			NameLong,
			NameShort
		}

		/// <summary>
		/// Ids are unique only within a type, and short names repeat ("m" for miles and metres,
		/// "gal" for both gallons), so a lookup needs the type as well as the id.
		/// </summary>
		public static List<UnitItem> GetAllUnits()
		{
			List<UnitItem> tableList = new List<UnitItem>();

			tableList.Add(new UnitItem(UnitItem.EUnitType.Distance, 0, "km", "kilometres", 1));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Distance, 1, "m", "miles", 1.609344));

			tableList.Add(new UnitItem(UnitItem.EUnitType.Capacity, 0, "l", "litres", 1));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Capacity, 1, "gal", "UK gallon", 4.54609188));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Capacity, 2, "gal", "US gallon", 3.785411784));

			tableList.Add(new UnitItem(UnitItem.EUnitType.Weight, 0, "kg", "kilograms", 1));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Weight, 1, "lbs", "pounds", 0.45359237));

			tableList.Add(new UnitItem(UnitItem.EUnitType.Length, 0, "m", "meters", 1));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Length, 1, "in", "inches", 0.0254));

			tableList.Add(new UnitItem(UnitItem.EUnitType.Currency, 0, "$", "dollars", 1));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Currency, 1, "£", "pounds", 1));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Currency, 2, "€", "euros", 1));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Currency, 99, "#", "other", 1));

			tableList.Add(new UnitItem(UnitItem.EUnitType.Consumption, 0, "l/100km", "litres per 100km", 1));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Consumption, 1, "l/100m", "litres per 100 miles", 0));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Consumption, 10, "gal/100km", "UK gallons per 100km", 0));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Consumption, 11, "mpg", "miles per UK gallon", 0));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Consumption, 20, "gal/100km", "US gallons per 100km", 0));
			tableList.Add(new UnitItem(UnitItem.EUnitType.Consumption, 21, "mpg", "miles per US gallon", 0));

			return tableList;
		}

		public static UnitItem GetSingleUnit(UnitItem.EUnitType unitType, long unitId)
		{
			List<UnitItem> tableList = GetAllUnits();

			foreach(UnitItem tableItem in tableList)
				if(tableItem.UnitType == unitType && tableItem.UnitId == unitId)
					return tableItem;

			return null;
		}

		/// <summary>
		/// Walks backwards so that RemoveAt does not shift items that are still to be checked.
		/// </summary>
		public static List<UnitItem> GetUnitsByType(UnitItem.EUnitType unitType)
		{
			List<UnitItem> tableList = GetAllUnits();

			for(int i = tableList.Count - 1; i >= 0; i--)
				if(tableList[i].UnitType != unitType)
					tableList.RemoveAt(i);

			return tableList;
		}

		/// <summary>
		/// Matches items on UnitId alone, so the list should hold units of one type. If several
		/// match, the last one is selected; with no match the first item is selected, and an empty
		/// list leaves nothing selected. BeginUpdate and EndUpdate stop the control from redrawing
		/// for each added item.
		/// </summary>
		public static void LoadUnitsToComboBox(ComboBox comboBox, List<UnitItem> list, EUnitComboBoxValueType unitValueType, long unitId)
		{
			comboBox.BeginUpdate();
			int itemSelectedIndex = -1;

			comboBox.Items.Clear();
			foreach (UnitItem unitItem in list)
			{
				switch (unitValueType)
				{
					case EUnitComboBoxValueType.NameLong: unitItem.ComboBoxText = unitItem.NameLong; break;
					case EUnitComboBoxValueType.NameShort: unitItem.ComboBoxText = unitItem.NameShort; break;
				}
				comboBox.Items.Add(unitItem);

				if (unitItem.UnitId == unitId)
					itemSelectedIndex = comboBox.Items.Count - 1;
			}

			if (itemSelectedIndex >= 0)
				comboBox.SelectedIndex = itemSelectedIndex;
			else if (comboBox.Items.Count > 0)
				comboBox.SelectedIndex = 0;

			comboBox.EndUpdate();
		}

		/// <summary>
		/// Selects the first item with the given id; with no match the current selection is left as
		/// it is.
		/// </summary>
		public static void SetComboBoxItemSelected(ComboBox comboBox, long unitId)
		{
			UnitItem itemSelected = null;

			for (int i = 0; i < comboBox.Items.Count; i++)
			{
				itemSelected = comboBox.Items[i] as UnitItem;
				if (itemSelected != null)
				{
					if (itemSelected.UnitId == unitId)
					{
						comboBox.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns -1 when nothing is selected or the selected item is not a UnitItem.
		/// </summary>
		public static long GetComboBoxItemSelected(ComboBox comboBox)
		{
			UnitItem unitSelected = null;
			unitSelected = comboBox.SelectedItem as UnitItem;
			if (unitSelected != null)
				return unitSelected.UnitId;
			else
				return -1;
		}

		/// <summary>
		/// Converts distance and fuel into the distance and volume units of the consumption unit,
		/// then divides. Example: 160.9344 km and 10 litres in miles per UK gallon give 100 miles
		/// and about 2.1997 gallons, so 45.46; the same inputs in litres per 100 km give 6.21.
		/// Returns -1 for an id that matches no case or a distance of 0 or less.
		/// </summary>
		public static double CalculateConsumption(double distance, UnitItem distanceUnit, double fuelAmount, UnitItem capacityUnit, UnitItem consumptionUnit)
		{
			double consumptionValue = -1;
			// Converts to kilometres with the distance unit's factor; the switch below divides by
			// the target distance unit's factor.
			distance *= distanceUnit.MetricFactor;

			switch ((UnitItem.EUnitConsumptionType)(int)consumptionUnit.UnitId)
			{
				case UnitItem.EUnitConsumptionType.LitrePer100km: distance /= GetSingleUnit(UnitItem.EUnitType.Distance, 0).MetricFactor; break;
				case UnitItem.EUnitConsumptionType.LitrePer100M: distance /= GetSingleUnit(UnitItem.EUnitType.Distance, 1).MetricFactor; break;
				case UnitItem.EUnitConsumptionType.UKgallonsPer100km: distance /= GetSingleUnit(UnitItem.EUnitType.Distance, 0).MetricFactor; break;
				case UnitItem.EUnitConsumptionType.MilesPerUKGallon: distance /= GetSingleUnit(UnitItem.EUnitType.Distance, 1).MetricFactor; break;
				case UnitItem.EUnitConsumptionType.USgallonsPer100km: distance /= GetSingleUnit(UnitItem.EUnitType.Distance, 0).MetricFactor; break;
				case UnitItem.EUnitConsumptionType.MilesPerUSGallon: distance /= GetSingleUnit(UnitItem.EUnitType.Distance, 1).MetricFactor; break;
				// An unknown consumption id returns -1 before any fuel conversion.
				default: return consumptionValue;
			}

			fuelAmount *= capacityUnit.MetricFactor;
			switch ((UnitItem.EUnitConsumptionType)(int)consumptionUnit.UnitId)
			{
				case UnitItem.EUnitConsumptionType.LitrePer100km: fuelAmount /= GetSingleUnit(UnitItem.EUnitType.Capacity, 0).MetricFactor; break;
				case UnitItem.EUnitConsumptionType.LitrePer100M: fuelAmount /= GetSingleUnit(UnitItem.EUnitType.Capacity, 0).MetricFactor; break;
				case UnitItem.EUnitConsumptionType.UKgallonsPer100km: fuelAmount /= GetSingleUnit(UnitItem.EUnitType.Capacity, 1).MetricFactor; break;
				case UnitItem.EUnitConsumptionType.MilesPerUKGallon: fuelAmount /= GetSingleUnit(UnitItem.EUnitType.Capacity, 1).MetricFactor; break;
				case UnitItem.EUnitConsumptionType.USgallonsPer100km: fuelAmount /= GetSingleUnit(UnitItem.EUnitType.Capacity, 2).MetricFactor; break;
				case UnitItem.EUnitConsumptionType.MilesPerUSGallon: fuelAmount /= GetSingleUnit(UnitItem.EUnitType.Capacity, 2).MetricFactor; break;
				default: return consumptionValue;
			}

			if (distance > 0)
				switch ((UnitItem.EUnitConsumptionType)(int)consumptionUnit.UnitId)
				{
					case UnitItem.EUnitConsumptionType.LitrePer100km:
					case UnitItem.EUnitConsumptionType.LitrePer100M:
					case UnitItem.EUnitConsumptionType.UKgallonsPer100km:
					case UnitItem.EUnitConsumptionType.USgallonsPer100km:
						consumptionValue = fuelAmount * 100 / distance; break;

					case UnitItem.EUnitConsumptionType.MilesPerUKGallon:
					case UnitItem.EUnitConsumptionType.MilesPerUSGallon:
						// A fuel amount of 0 here gives infinity, because double division does not
						// throw.
						consumptionValue = distance / fuelAmount; break;
				}

			// Rounding to two places leaves -1 unchanged when the distance check skipped the
			// calculation.
			return Math.Round(consumptionValue, 2);
		}
	}
}
