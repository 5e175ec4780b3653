/*
 * Holds one operation row of a car. CompareTo sorts operations by Date, and by DateOrder when two
 * share a date. A null other compares as equal and returns 0.
 */
using System;

namespace Business
{
  public class OperationItem : IComparable<OperationItem>
  {
    public long PKOperation = -1;
    public long FKCar = -1;
    public DateTime Date;
    public int DateOrder = -1;
    public long FKOperationType = -1;
    public long DistanceTotal = 0;
    public double Cost = 0;
    public long FKCurrency = -1;
    public double ExchangeRate = 1.0;
    public string Notes = "";

    /// <summary>
    /// Example: two operations on the same day with DateOrder 1 and 2 sort by DateOrder, 1 first.
    /// </summary>
    public int CompareTo(OperationItem other)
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
  }
}
