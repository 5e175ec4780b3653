/*
 * Operation type record; ToString shows its Name in combo boxes.
 */
namespace Business
{
  public class OperationTypeItem
  {
    public long PKOperationType = -1;
    public string Name = "";

    public override string ToString()
    {
      return Name;
    }
  }
}
