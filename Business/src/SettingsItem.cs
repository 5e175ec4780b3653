/*
 * Holds application settings: database version text, default car key and three string slots. The
 * three settings classes below hold the confirm-deletion flag, the date format and the fuel and
 * operation filter fields. GetDBVersionAsFloat turns the version text into a number.
 */
using QuaraTec;

namespace Business
{
  /// <summary>
  /// This class must be XML serializable with XMLSerializer
  /// so that we can save/load settings from/to disk.
  /// </summary>
  public class SettingsItem
  {
    public string DBVersion = "";

    #region General application settings

    public long DefaultCar = -1;
    public string Set1 = "";
    public string Set2 = "";
    public string Set3 = "";

    /// <summary>
    /// float.Parse reads with the current culture's decimal separator. The text goes through
    /// Tools.SetCorrectDecimalSeparator first, and text that is still not a number makes it throw
    /// FormatException.
    /// </summary>
    public float GetDBVersionAsFloat()
    {
      return float.Parse(Tools.SetCorrectDecimalSeparator( DBVersion ));
    }
    #endregion General application settings
  }


  public class SettingsSet1
  {
    public bool ConfirmDeletion = true;
    public string DateFormat = "yyyy-MM-dd";
  }

  public class SettingsSet2
  {
    public bool FilterFuelOn = false;
    public System.DateTime FilterFuelDateFrom = new System.DateTime( 1980, 01, 01 );
    public System.DateTime FilterFuelDateTo = new System.DateTime( 2050, 01, 01 );
    public bool FilterOperOn = false;
    public System.DateTime FilterOperDateFrom = new System.DateTime( 1980, 01, 01 );
    public System.DateTime FilterOperDateTo = new System.DateTime( 2050, 01, 01 );
    /// <summary>
    /// -1 is the same value GetComboBoxItemSelected returns when no operation type is selected.
    /// </summary>
    public long FilterOperType = -1;

  }

  public class SettingsSet3
  {
  }

}
