/*
 * Describes one unit of a given kind, such as distance or capacity, with short and long names and
 * a MetricFactor. The nested enums list the unit choices for each kind.
 */
namespace Business
{
  public class UnitItem
  {
    public enum EUnitCapacityType
    {
      Litre,
      UKgallon,
      USgallon
    }

    public enum EUnitConsumptionType
    {
      LitrePer100km = 00,
      LitrePer100M = 01,
      UKgallonsPer100km = 10,
      MilesPerUKGallon = 11,
      USgallonsPer100km = 20,
      MilesPerUSGallon = 21,
    }

    public enum EUnitCurrencyType
    {
      Dollar,
      Pound,
      Euro,
      Other = 99
    }

    public enum EUnitDistanceType
    {
      Kilometres,
      Miles
    }

    public enum EUnitLengthType
    {
      Meter,
      Inch
    }

    public enum EUnitType
    {
      Distance = 00,
      Capacity = 01,
      Weight = 02,
      Length = 03,
      Currency = 04,
      Consumption = 05
    }

    public enum EUnitWeightType
    {
      Kilogram,
      Pound
    }

    public EUnitType UnitType = EUnitType.Distance;
    public long UnitId = -1;
    public string NameShort = "";
    public string NameLong = "";
    /// <summary>
    /// FuelItem.AmountUnified multiplies by the source unit's factor and divides by the target's.
    /// Example: amount 10 with factor 2, converted to a unit with factor 4, gives 10*2/4 = 5.
    /// </summary>
    public double MetricFactor = 1.0;

    /// <summary>
    /// ToString returns this text. Neither constructor sets it, so it must be assigned before the
    /// item is shown in a combo box.
    /// </summary>
    public string ComboBoxText = "";

    public UnitItem()
    {
    }

    public UnitItem(EUnitType unitType, long unitId, string nameShort, string nameLong, double metricFactor)
    {
      UnitType = unitType;
      UnitId = unitId;
      NameShort = nameShort;
      NameLong = nameLong;
      MetricFactor = metricFactor;
    }

    public override string ToString()
    {
      return ComboBoxText;
    }
  }
}
