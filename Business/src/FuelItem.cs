using System;

namespace Business
{
  public class FuelItem : IComparable<FuelItem>
  {
    public long PKFuel = -1;
    public long FKCar = -1;
    public DateTime Date;
    public int DateOrder = -1;
    public double Amount = 0;
    public double FuelUnitCost = 0;
    public double DistanceShort = 0;
    public long DistanceTotal = 0;
    public string Note = "";
    public long FKCurrency = -1;
    public double ExchangeRate = 1.0;

    // This is the unit assigned to this car for fuel...
    public long FKUnitCapacity = -1;

    public int CompareTo(FuelItem other)
    {
      int comparison = 0;

      if (other != null)
      {
        comparison = Date.CompareTo(other.Date);

        if (comparison == 0)
        {
          comparison = DateOrder.CompareTo(other.DateOrder);
        }
      }

      return comparison;
    }

    /// <summary>
    /// Returns the "Amount" in some given unit, if the currently assigned
    /// unit is different from that unit
    /// </summary>
    public double AmountUnified(long unitId)
    {
      if (unitId == FKUnitCapacity)
        return Amount;
      double amountUnified = 0;

      UnitItem uiFrom = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Capacity, FKUnitCapacity);
      UnitItem uiTo = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Capacity, unitId);

      amountUnified = Amount * uiFrom.MetricFactor;
      amountUnified /= uiTo.MetricFactor;

      return amountUnified;
    }
  }
}
