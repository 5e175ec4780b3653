/*
 * Plain car record: name, registration, total distance, notes and four unit keys; -1 marks a key
 * not yet set.
 */
namespace Business
{
  public class CarItem
  {
    public long PKCar = -1;
    public string Name = "";
    public string RegNumber = "";
    public long DistanceTotal = 0;

    public long FKUnitDistance = -1;
    public long FKUnitCapacity = -1;
    public long FKUnitCurrency = -1;
    public long FKUnitConsumption = -1;

    public string Notes = "";
  }
}
