/*
 * Exports the default car's fuel, operation and reminder records to fixed-column CSV files under
 * Tools.ApplicationPath and imports them back, replacing that car's records. Each button handler
 * asks for confirmation, shows a wait box, resolves the default car from the settings and calls
 * one Export or Import method. Export turns each record into a positional string array and hands
 * all rows to CsvFormat.WriteData. Import runs in two phases: it parses every row into items while
 * collecting problems in a StringBuilder, and only if nothing failed deletes the car's existing
 * records and inserts the parsed ones; otherwise it writes the problems to ErrorLog and returns
 * -1. Operation types are matched by name during the insert phase, and missing ones are created.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Business;
using CysaRia;
using QuaraTec;

namespace DriveShaft
{
  public partial class TouchedPanelExportImport : UserControl, ITouchedPanel
  {
    #region Declarations

    /// <summary>
    /// Column counts of each CSV layout. Export allocates arrays of this length and import rejects
    /// any row whose field count differs, so each value must equal the number of cases in both the
    /// export and import switch of its record kind.
    /// </summary>
    private const int _FuelExportFieldsCount = 9;
    private const int _OperationExportFieldsCount = 7;
    private const int _ReminderExportFieldsCount = 7;

    /// <summary>
    /// Created on first access through TPVF rather than in a field initializer, because it needs
    /// panelItems and timerAnim, which exist only after InitializeComponent.
    /// </summary>
    private TouchedPanelFunctionality _TPVF = null;

    #endregion

    #region Construction

    /// <summary>
    /// InitializeComponent must run before TPVF is touched; otherwise the helper would be built
    /// from null panelItems and timerAnim.
    /// </summary>
    public TouchedPanelExportImport()
    {
      InitializeComponent();
      TPVF.ResetPosition();
    }

    #endregion

    #region Read-only Properties

    /// <summary>
    /// Lazily builds the TouchedPanelFunctionality that moves panelItems vertically, driven by
    /// timerAnim; every later access returns the same instance.
    /// </summary>
    public TouchedPanelFunctionality TPVF
    {
      get
      {
        if (_TPVF == null)
          _TPVF = new TouchedPanelFunctionality(this, this.panelItems, this.timerAnim, TouchedPanelFunctionality.AxeMovement.Vertical);
        return _TPVF;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// The base class raises Resize first, then the panel helper re-lays out panelItems for the new
    /// size.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      TPVF.PerformOnResize();
    }

    #endregion

    #region ITouchedPanel

    /// <summary>
    /// ITouchedPanel access to the same lazily created helper that TPVF returns.
    /// </summary>
    public TouchedPanelFunctionality GetTouchedPanelFunctionality()
    {
      return TPVF;
    }

    #endregion

    #region Parent Form functionality

    /// <summary>
    /// Backing delegate for the ParentForm event; null while nobody has subscribed.
    /// </summary>
    private ParentFormHandler _ParentFormHandler = null;
    /// <summary>
    /// Four-character text (backslash, n, backslash, r) that replaces Environment.NewLine inside
    /// exported notes, so a note containing line breaks is written without real line breaks. Every
    /// import replaces it back, so export and import must keep using this same value.
    /// </summary>
    private string _NewLineText = "\\n\\r";

    /// <summary>
    /// Add and remove are Synchronized so that two concurrent subscriptions cannot lose a delegate
    /// while the backing field is recombined.
    /// </summary>
    public event ParentFormHandler ParentForm
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { _ParentFormHandler += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { _ParentFormHandler -= value; }
    }

    /// <summary>
    /// Callback through which the owner hands back its Form when asked.
    /// </summary>
    public delegate Form ParentFormHandler();

    /// <summary>
    /// Invokes the subscribed handler on every read; with several subscribers the multicast call
    /// returns the last one's Form, and with none the result is null.
    /// </summary>
    private Form ParentFormPtr
    {
      get
      {
        return (_ParentFormHandler != null) ? _ParentFormHandler() : null;
      }
    }

    private Form Get_ParentForm()
    {
      return ParentFormPtr;
    }

    #endregion

    #region Data exchange

    /// <summary>
    /// Writes one line per fuel record of the car and returns the record count, 0 when the car has
    /// none; a file that cannot be written throws. The column order here is exactly the order
    /// ImportFuelData reads back.
    /// </summary>
    private int ExportFuelData(CarItem car, string fileName)
    {
      CsvFormat csvFormatter = new CsvFormat(Tools.ApplicationPath + fileName);
      List<FuelItem> fuelList = TableFuel.GetAllFuelByCar(car.PKCar);
      for (int i = 0; i < fuelList.Count; i++)
      {
        string[] fields = new string[_FuelExportFieldsCount];
        for (int j = 0; j < fields.Length; j++)
        {
          switch (j)
          {
            // Dates go out as yyyy-MM-dd because import reads year, month and day from the fixed
            // character positions 0, 5 and 8.
            case 0: fields[j] = fuelList[i].Date.ToString("yyyy-MM-dd"); break;
            // Numbers pass through Tools.SetFullstopDecimalSeparator here and through
            // Tools.SetCorrectDecimalSeparator before parsing on import; the two calls must stay
            // paired for values to round-trip.
            case 1: fields[j] = Tools.SetFullstopDecimalSeparator(fuelList[i].DistanceTotal.ToString()); break;
            case 2: fields[j] = Tools.SetFullstopDecimalSeparator(fuelList[i].DistanceShort.ToString()); break;
            case 3: fields[j] = Tools.SetFullstopDecimalSeparator(fuelList[i].Amount.ToString()); break;
            // The stored capacity key is cast to its enum and written by member name; import
            // parses that name and stores the integer again. A key without a named member is
            // written as its number, which Enum.Parse also accepts.
            case 4: fields[j] = ((UnitItem.EUnitCapacityType)fuelList[i].FKUnitCapacity).ToString(); break;
            case 5: fields[j] = Tools.SetFullstopDecimalSeparator(fuelList[i].FuelUnitCost.ToString()); break;
            case 6: fields[j] = Tools.SetFullstopDecimalSeparator(fuelList[i].ExchangeRate.ToString()); break;
            case 7: fields[j] = ((UnitItem.EUnitCurrencyType)fuelList[i].FKCurrency).ToString(); break;
            // Real line breaks become _NewLineText so the note is written as a single field
            // without line breaks.
            case 8: fields[j] = fuelList[i].Note.Replace(System.Environment.NewLine, _NewLineText); break;
          }
        }
        csvFormatter.Lines.Add(fields);
      }
      if (csvFormatter.WriteData() != CsvFormat.EExitCode.Ok) throw new System.IO.IOException("output file cannot be written [" + Tools.ApplicationPath + fileName + "]");
      return fuelList.Count;
    }

    /// <summary>
    /// Reads the CSV at the application path and replaces the car's fuel records only when every
    /// row parses. Returns the number of inserted records, or -1 after logging errors and showing a
    /// message; nothing is deleted in that case.
    /// </summary>
    private int ImportFuelData(CarItem car, string fileName)
    {
      string filePath = Tools.ApplicationPath + fileName;
      CsvFormat csvFormatter = new CsvFormat(filePath);
      List<FuelItem> fuelList = new List<FuelItem>();
      StringBuilder sbError = new StringBuilder();
      bool error = false;
      // An unreadable file is recorded with record and field -1 and skips parsing entirely,
      // leading straight to the error branch.
      if (csvFormatter.ReadData() != CsvFormat.EExitCode.Ok)
      {
        ErrorDescription(sbError, -1, -1, "input file cannot be read [" + filePath + "]");
        error = true;
      }
      if (!error)
      {
        // Parsing continues after a bad row, so the log lists every faulty field in one pass
        // rather than only the first.
        for(int i = 0; i < csvFormatter.Lines.Count; i++)
        {
          string[] fields = csvFormatter.Lines[i];
          FuelItem fuelItem = new FuelItem();
          // FKCar always comes from the target car, never from the file, so imported rows land on
          // the default car whatever car they were exported from.
          fuelItem.FKCar = car.PKCar;
          // Example: a row with 8 fields logs "record i, field 8 - incorrect fields number", with
          // the field count standing where a field index would be.
          if (fields.Length == _FuelExportFieldsCount)
          {
            for(int j = 0; j < fields.Length; j++)
            {
              switch(j)
              {
                // Year, month and day are read from positions 0-3, 5-6 and 8-9 as the export
                // writes them; a shorter string or an out-of-range part throws and is logged as an
                // incorrect date.
                case 0: try { fuelItem.Date = new DateTime(int.Parse(fields[j].Substring(0, 4)), int.Parse(fields[j].Substring(5, 2)), int.Parse(fields[j].Substring(8, 2))); }
                          catch (Exception) { ErrorDescription(sbError, i, j, "incorrect date value"); error = true; } break;
                case 1: try { fuelItem.DistanceTotal = long.Parse(fields[j]); }
                          catch (Exception) { ErrorDescription(sbError, i, j, "incorrect distance total value"); error = true; } break;
                case 2: try { fuelItem.DistanceShort = double.Parse(Tools.SetCorrectDecimalSeparator(fields[j])); }
                          catch (Exception) { ErrorDescription(sbError, i, j, "incorrect distance short value"); error = true; } break;
                case 3: try { fuelItem.Amount = double.Parse(Tools.SetCorrectDecimalSeparator(fields[j])); }
                          catch (Exception) { ErrorDescription(sbError, i, j, "incorrect amount value"); error = true; } break;
                // ignoreCase true lets the unit name match whatever its letter case.
                case 4: try { UnitItem.EUnitCapacityType type = (UnitItem.EUnitCapacityType)Enum.Parse(typeof(UnitItem.EUnitCapacityType), fields[j], true);
                                fuelItem.FKUnitCapacity = (int)type; }
                          catch (Exception) { ErrorDescription(sbError, i, j, "incorrect capacity unit value"); error = true; } break;
                case 5: try { fuelItem.FuelUnitCost = double.Parse(Tools.SetCorrectDecimalSeparator(fields[j])); }
                          catch (Exception) { ErrorDescription(sbError, i, j, "incorrect fuel unit cost value"); error = true; } break;
                case 6: try { fuelItem.ExchangeRate = double.Parse(Tools.SetCorrectDecimalSeparator(fields[j])); }
                          catch (Exception) { ErrorDescription(sbError, i, j, "incorrect exchange rate value"); error = true; } break;
                case 7: try { UnitItem.EUnitCurrencyType type = (UnitItem.EUnitCurrencyType)Enum.Parse(typeof(UnitItem.EUnitCurrencyType), fields[j], true);
                                fuelItem.FKCurrency = (int)type; }
                          catch (Exception) { ErrorDescription(sbError, i, j, "incorrect currency unit value"); error = true; } break;
                // Notes are not validated; the escape text is turned back into real line breaks.
                case 8: fuelItem.Note = fields[j].Replace(_NewLineText, System.Environment.NewLine); break;
              }
            }
          }
          else
          {
            ErrorDescription(sbError, i, fields.Length, "incorrect fields number");
            error = true;
          }
          // The item is added even for a bad row, keeping fuelList one-to-one with the CSV lines;
          // the list is discarded anyway when error is set.
          fuelList.Add(fuelItem);
        }
      }
      if (error)
      {
        ErrorLog.Save("Import errors (fuel data):" + System.Environment.NewLine + sbError.ToString());
        MessageBox.Show("Input file reading failed. Please take a look into error.log (the application folder)!");
        return -1;
      }
      else
      {
        // Deletion happens only here, after every row parsed, so a failed import leaves existing
        // records untouched. An empty file deletes all of the car's fuel records, inserts nothing
        // and returns 0.
        TableFuel.DeleteFuelByCar(car.PKCar);
        for(int i = 0; i < fuelList.Count; i++)
        {
          TableFuel.InsertFuel(fuelList[i]);
        }
        return fuelList.Count;
      }
    }

    /// <summary>
    /// Works like ExportFuelData; the operation type is written by name so that import can map it
    /// back to a key in the receiving database.
    /// </summary>
    private int ExportOperationsData(CarItem car, string fileName)
    {
      CsvFormat csvFormatter = new CsvFormat(Tools.ApplicationPath + fileName);
      List<OperationItem> operationsList = TableOperations.GetAllOperationsByCar(car.PKCar);
      for (int i = 0; i < operationsList.Count; i++)
      {
        string[] fields = new string[_OperationExportFieldsCount];
        for (int j = 0; j < fields.Length; j++)
        {
          switch (j)
          {
            case 0: fields[j] = operationsList[i].Date.ToString("yyyy-MM-dd"); break;
            case 1: fields[j] = Tools.SetFullstopDecimalSeparator(operationsList[i].Cost.ToString()); break;
            case 2: fields[j] = Tools.SetFullstopDecimalSeparator(operationsList[i].ExchangeRate.ToString()); break;
            case 3: fields[j] = ((UnitItem.EUnitCurrencyType)operationsList[i].FKCurrency).ToString(); break;
            case 4: fields[j] = Tools.SetFullstopDecimalSeparator(operationsList[i].DistanceTotal.ToString()); break;
            case 5: fields[j] = TableOperationTypes.GetSingleOperationType(operationsList[i].FKOperationType).Name; break;
            case 6: fields[j] = operationsList[i].Notes.Replace(System.Environment.NewLine, _NewLineText); break;
          }
        }
        csvFormatter.Lines.Add(fields);
      }
      if (csvFormatter.WriteData() != CsvFormat.EExitCode.Ok) throw new System.IO.IOException("output file cannot be written [" + Tools.ApplicationPath + fileName + "]");
      return operationsList.Count;
    }

    /// <summary>
    /// Same two-phase scheme as ImportFuelData, plus resolving each row's operation type name to a
    /// key during the insert phase, creating types that do not exist yet.
    /// </summary>
    private int ImportOperationsData(CarItem car, string fileName)
    {
      string filePath = Tools.ApplicationPath + fileName;
      CsvFormat csvFormatter = new CsvFormat(filePath);
      List<OperationItem> operationsList = new List<OperationItem>();
      StringBuilder sbError = new StringBuilder();
      bool error = false;
      if (csvFormatter.ReadData() != CsvFormat.EExitCode.Ok)
      {
        ErrorDescription(sbError, -1, -1, "input file cannot be read [" + filePath + "]");
        error = true;
      }
      if (!error)
      {
        for (int i = 0; i < csvFormatter.Lines.Count; i++)
        {
          string[] fields = csvFormatter.Lines[i];
          OperationItem operationItem = new OperationItem();
          operationItem.FKCar = car.PKCar;
          if (fields.Length == _OperationExportFieldsCount)
          {
            for (int j = 0; j < fields.Length; j++)
            {
              switch (j)
              {
                case 0:
                  try { operationItem.Date = new DateTime(int.Parse(fields[j].Substring(0, 4)), int.Parse(fields[j].Substring(5, 2)), int.Parse(fields[j].Substring(8, 2))); }
                  catch (Exception) { ErrorDescription(sbError, i, j, "incorrect date value"); error = true; } break;
                case 1:
                  try { operationItem.Cost = double.Parse(Tools.SetCorrectDecimalSeparator(fields[j])); }
                  catch (Exception) { ErrorDescription(sbError, i, j, "incorrect cost value"); error = true; } break;
                case 2:
                  try { operationItem.ExchangeRate = double.Parse(Tools.SetCorrectDecimalSeparator(fields[j])); }
                  catch (Exception) { ErrorDescription(sbError, i, j, "incorrect exchange rate value"); error = true; } break;
                case 3:
                  try { UnitItem.EUnitCurrencyType type = (UnitItem.EUnitCurrencyType)Enum.Parse(typeof(UnitItem.EUnitCurrencyType), fields[j], true);
                          operationItem.FKCurrency = (int)type; }
                  catch (Exception) { ErrorDescription(sbError, i, j, "incorrect currency unit value"); error = true; } break;
                case 4:
                  try { operationItem.DistanceTotal = long.Parse(fields[j]); }
                  catch (Exception) { ErrorDescription(sbError, i, j, "incorrect distance total value"); error = true; } break;
                case 5:
                  // Only non-blank is checked here; the name is resolved in the write phase
                  // because resolving may insert new types, which must not happen for a file that
                  // later turns out to be bad.
                  if (fields[j].Trim().Length == 0)
                  {
                    ErrorDescription(sbError, i, j, "incorrect operation type value");
                    error = true;
                  } break;
                case 6: operationItem.Notes = fields[j].Replace(_NewLineText, System.Environment.NewLine); break;
              }
            }
          }
          else
          {
            ErrorDescription(sbError, i, fields.Length, "incorrect fields number");
            error = true;
          }
          // Exactly one item per CSV line keeps operationsList[i] paired with
          // csvFormatter.Lines[i], which the write phase relies on to read column 5.
          operationsList.Add(operationItem);
        }
      }
      if (error)
      {
        ErrorLog.Save("Import errors (operations data):" + System.Environment.NewLine + sbError.ToString());
        MessageBox.Show("Input file reading failed. Please take a look into error.log (the application folder)!");
        return -1;
      }
      else
      {
        // Operation types are loaded before the delete and are never removed by the import; only
        // the car's operations are replaced.
        List<OperationTypeItem> operationTypesList = TableOperationTypes.GetAllOperationTypes();
        TableOperations.DeleteOperationsByCar(car.PKCar);
        for (int i = 0; i < operationsList.Count; i++)
        {
          for (int j = 0; j < operationTypesList.Count; j++)
          {
            // Trimmed, case-insensitive comparison, so " Oil change" and "oil change" resolve to
            // the same key.
            if (operationTypesList[j].Name.Trim().ToLower() == csvFormatter.Lines[i][5].Trim().ToLower())
            {
              operationsList[i].FKOperationType = operationTypesList[j].PKOperationType;
              break;
            }
          }
          // A key still at -1 after the scan means no existing type matched this name.
          if (operationsList[i].FKOperationType == -1)
          {
            OperationTypeItem newOperationTypeItem = new OperationTypeItem();
            // The new type keeps the name as written in the file, without trimming.
            newOperationTypeItem.Name = csvFormatter.Lines[i][5];
            operationsList[i].FKOperationType = TableOperationTypes.InsertOperationType(newOperationTypeItem);
            // Reloading the list lets later rows with the same name find the type just inserted
            // instead of inserting it again.
            operationTypesList = TableOperationTypes.GetAllOperationTypes();
          }
          TableOperations.InsertOperation(operationsList[i]);
        }
        return operationsList.Count;
      }
    }

    /// <summary>
    /// Exports reminders with operation type and reminder type written by name and the activity
    /// flag as "Active" or an empty field.
    /// </summary>
    private int ExportRemindersData(CarItem car, string fileName)
    {
      CsvFormat csvFormatter = new CsvFormat(Tools.ApplicationPath + fileName);
      List<ReminderItem> remindersList = TableReminders.GetAllRemindersByCar(car.PKCar);
      for (int i = 0; i < remindersList.Count; i++)
      {
        string[] fields = new string[_ReminderExportFieldsCount];
        for (int j = 0; j < fields.Length; j++)
        {
          switch (j)
          {
            case 0: fields[j] = TableOperationTypes.GetSingleOperationType(remindersList[i].FKOperationType).Name; break;
            // The reminder type name comes from VirtualTableReminderTypes; import parses it into
            // ReminderTypeItem.EReminderType and stores the integer as FKReminderType.
            case 1: fields[j] = VirtualTableReminderTypes.GetSingleReminderType(remindersList[i].FKReminderType).ReminderType.ToString(); break;
            case 2: fields[j] = remindersList[i].ReminderIntervalNumber.ToString(); break;
            case 3: fields[j] = remindersList[i].ReminderIntervalDate.ToString("yyyy-MM-dd"); break;
            case 4: fields[j] = remindersList[i].ReminderValue.ToString(); break;
            // Import accepts only "active" in any letter case or an empty field, so these two
            // values must stay in step with case 5 of ImportRemindersData.
            case 5: fields[j] = remindersList[i].Active ? "Active" : ""; break;
            case 6: fields[j] = remindersList[i].Notes.Replace(System.Environment.NewLine, _NewLineText); break;
          }
        }
        csvFormatter.Lines.Add(fields);
      }
      if (csvFormatter.WriteData() != CsvFormat.EExitCode.Ok) throw new System.IO.IOException("output file cannot be written [" + Tools.ApplicationPath + fileName + "]");
      return remindersList.Count;
    }

    /// <summary>
    /// Same two-phase scheme as ImportOperationsData, except that the operation type name sits in
    /// column 0 instead of column 5.
    /// </summary>
    private int ImportRemindersData(CarItem car, string fileName)
    {
      string filePath = Tools.ApplicationPath + fileName;
      CsvFormat csvFormatter = new CsvFormat(filePath);
      List<ReminderItem> remindersList = new List<ReminderItem>();
      StringBuilder sbError = new StringBuilder();
      bool error = false;
      if (csvFormatter.ReadData() != CsvFormat.EExitCode.Ok)
      {
        ErrorDescription(sbError, -1, -1, "input file cannot be read [" + filePath + "]");
        error = true;
      }
      if (!error)
      {
        for (int i = 0; i < csvFormatter.Lines.Count; i++)
        {
          string[] fields = csvFormatter.Lines[i];
          ReminderItem reminderItem = new ReminderItem();
          reminderItem.FKCar = car.PKCar;
          if (fields.Length == _ReminderExportFieldsCount)
          {
            for (int j = 0; j < fields.Length; j++)
            {
              switch (j)
              {
                case 0:
                  if (fields[j].Trim().Length == 0)
                  {
                    ErrorDescription(sbError, i, j, "incorrect operation type value");
                    error = true;
                  } break;
                case 1:
                  try { ReminderTypeItem.EReminderType type = (ReminderTypeItem.EReminderType)Enum.Parse(typeof(ReminderTypeItem.EReminderType), fields[j], true);
                          reminderItem.FKReminderType = (int)type; }
                  catch (Exception) { ErrorDescription(sbError, i, j, "incorrect reminder type value"); error = true; } break;
                case 2:
                  try { reminderItem.ReminderIntervalNumber = long.Parse(fields[j]); }
                  catch (Exception) { ErrorDescription(sbError, i, j, "incorrect interval number value"); error = true; } break;
                case 3: 
                  try { reminderItem.ReminderIntervalDate = new DateTime(int.Parse(fields[j].Substring(0, 4)), int.Parse(fields[j].Substring(5, 2)), int.Parse(fields[j].Substring(8, 2))); }
                  catch (Exception) { ErrorDescription(sbError, i, j, "incorrect interval date value"); error = true; } break;
                case 4:
                  try { reminderItem.ReminderValue = long.Parse(fields[j]); }
                  catch (Exception) { ErrorDescription(sbError, i, j, "incorrect reminder value"); error = true; } break;
                case 5: 
                  // Example: "ACTIVE" gives true with no error, an empty field gives false with no
                  // error, and "yes" gives false and logs "incorrect activity value".
                  reminderItem.Active = (fields[j].ToLower() == "active");
                  if (fields[j].Length > 0 && fields[j].ToLower() != "active")
                  {
                    ErrorDescription(sbError, i, j, "incorrect activity value");
                    error = true;
                  }
                  break;
                case 6: reminderItem.Notes = fields[j].Replace(_NewLineText, System.Environment.NewLine); break;
              }
            }
          }
          else
          {
            ErrorDescription(sbError, i, fields.Length, "incorrect fields number");
            error = true;
          }
          // One item per line keeps remindersList[i] paired with csvFormatter.Lines[i] for the
          // column-0 lookup below.
          remindersList.Add(reminderItem);
        }
      }
      if (error)
      {
        ErrorLog.Save("Import errors (reminders data):" + System.Environment.NewLine + sbError.ToString());
        MessageBox.Show("Input file reading failed. Please take a look into error.log (the application folder)!");
        return -1;
      }
      else
      {
        List<OperationTypeItem> operationTypesList = TableOperationTypes.GetAllOperationTypes();
        TableReminders.DeleteRemindersByCar(car.PKCar);
        for (int i = 0; i < remindersList.Count; i++)
        {
          for (int j = 0; j < operationTypesList.Count; j++)
          {
            // Same trimmed, case-insensitive match as for operations; unmatched names create a new
            // type and reload the list.
            if (operationTypesList[j].Name.Trim().ToLower() == csvFormatter.Lines[i][0].Trim().ToLower())
            {
              remindersList[i].FKOperationType = operationTypesList[j].PKOperationType;
              break;
            }
          }
          if (remindersList[i].FKOperationType == -1)
          {
            OperationTypeItem newOperationTypeItem = new OperationTypeItem();
            newOperationTypeItem.Name = csvFormatter.Lines[i][0];
            remindersList[i].FKOperationType = TableOperationTypes.InsertOperationType(newOperationTypeItem);
            operationTypesList = TableOperationTypes.GetAllOperationTypes();
          }
          TableReminders.InsertReminder(remindersList[i]);
        }
        return remindersList.Count;
      }
    }

    /// <summary>
    /// Appends one line per problem as "record R, field F - description". Both numbers are
    /// zero-based, so the third field of the first row reads "record 0, field 2"; -1 for both marks
    /// a file-level error.
    /// </summary>
    private void ErrorDescription(StringBuilder sb, int recNb, int fldNb, string desc)
    {
      sb.Append("record " + recNb + ", field " + fldNb + " - " + desc + System.Environment.NewLine);
    }

    #endregion

    #region Data exchange - UI

    /// <summary>
    /// Confirms, shows the wait box, resolves the default car through TableSettings and TableCars,
    /// writes a fixed file name and reports the count. Any exception closes the wait box, goes to
    /// ErrorLog and is reported as a failure.
    /// </summary>
    private void bFuelExport_Click(object sender, EventArgs e)
    {
      if (!Proceed("Do you want to export fuel data?")) return;
      try
      {
        ProgressInfoStart();
        CarItem carItem = TableCars.GetSingleCar(TableSettings.GetSettings().DefaultCar);
        // Export writes fuelExport.csv while import reads fuelImport.csv, so a file must be
        // renamed or copied before it can be imported back.
        int result = ExportFuelData(carItem, "fuelExport.csv");
        ProgressInfoStop();
        // Export never returns a negative value; the check matters for imports, which report their
        // own failure and return -1.
        if (result >= 0) MessageBox.Show("Fuel data export successfull of total records " + result + "!");
      }
      catch (Exception ex)
      {
        ProgressInfoStop();
        ErrorLog.Save(ex);
        MessageBox.Show("Fuel data export failed. Please take a look into error.log (the application folder)!");
      }
    }

    /// <summary>
    /// On parse errors ImportFuelData has already logged and shown its message and returns -1, so
    /// no success message follows.
    /// </summary>
    private void bFuelImport_Click(object sender, EventArgs e)
    {
      if (!Proceed("Do you want to import fuel data?")) return;
      try
      {
        ProgressInfoStart();
        CarItem carItem = TableCars.GetSingleCar(TableSettings.GetSettings().DefaultCar);
        int result = ImportFuelData(carItem, "fuelImport.csv");
        ProgressInfoStop();
        if (result >= 0) MessageBox.Show("Fuel data import successfull of total records " + result + "!");
      }
      catch (Exception ex)
      {
        ProgressInfoStop();
        ErrorLog.Save(ex);
        MessageBox.Show("Fuel data import failed. Please take a look into error.log (the application folder)!");
      }
    }

    /// <summary>
    /// Same flow as the fuel export, writing operExport.csv.
    /// </summary>
    private void bOperationsExport_Click(object sender, EventArgs e)
    {
      if (!Proceed("Do you want to export operations data?")) return;
      try
      {
        ProgressInfoStart();
        CarItem carItem = TableCars.GetSingleCar(TableSettings.GetSettings().DefaultCar);
        int result = ExportOperationsData(carItem, "operExport.csv");
        ProgressInfoStop();
        if (result >= 0) MessageBox.Show("Operations data export successfull of total records " + result + "!");
      }
      catch (Exception ex)
      {
        ProgressInfoStop();
        ErrorLog.Save(ex);
        MessageBox.Show("Operations data export failed. Please take a look into error.log (the application folder)!");
      }
    }

    /// <summary>
    /// Reads operImport.csv; on failure the existing operations of the car are kept.
    /// </summary>
    private void bOperationsImport_Click(object sender, EventArgs e)
    {
      if (!Proceed("Do you want to import operations data?")) return;
      try
      {
        ProgressInfoStart();
        CarItem carItem = TableCars.GetSingleCar(TableSettings.GetSettings().DefaultCar);
        int result = ImportOperationsData(carItem, "operImport.csv");
        ProgressInfoStop();
        if (result >= 0) MessageBox.Show("Operations data import successfull of total records " + result + "!");
      }
      catch (Exception ex)
      {
        ProgressInfoStop();
        ErrorLog.Save(ex);
        MessageBox.Show("Operations data import failed. Please take a look into error.log (the application folder)!");
      }
    }

    /// <summary>
    /// Same flow as the fuel export, writing remExport.csv.
    /// </summary>
    private void bRemindersExport_Click(object sender, EventArgs e)
    {
      if (!Proceed("Do you want to export reminders data?")) return;
      try
      {
        ProgressInfoStart();
        CarItem carItem = TableCars.GetSingleCar(TableSettings.GetSettings().DefaultCar);
        int result = ExportRemindersData(carItem, "remExport.csv");
        ProgressInfoStop();
        if (result >= 0) MessageBox.Show("Reminders data export successfull of total records " + result + "!");
      }
      catch (Exception ex)
      {
        ProgressInfoStop();
        ErrorLog.Save(ex);
        MessageBox.Show("Reminders data export failed. Please take a look into error.log (the application folder)!");
      }
    }

    /// <summary>
    /// Reads remImport.csv; on failure the existing reminders of the car are kept.
    /// </summary>
    private void bRemindersImport_Click(object sender, EventArgs e)
    {
      if (!Proceed("Do you want to import reminders data?")) return;
      try
      {
        ProgressInfoStart();
        CarItem carItem = TableCars.GetSingleCar(TableSettings.GetSettings().DefaultCar);
        int result = ImportRemindersData(carItem, "remImport.csv");
        ProgressInfoStop();
        if (result >= 0) MessageBox.Show("Reminders data import successfull of total records " + result + "!");
      }
      catch (Exception ex)
      {
        ProgressInfoStop();
        ErrorLog.Save(ex);
        MessageBox.Show("Reminders data import failed. Please take a look into error.log (the application folder)!");
      }
    }

    /// <summary>
    /// No (Button2) is the default answer, so accepting the default declines the action; Refresh
    /// repaints the panel where the dialog was drawn.
    /// </summary>
    private bool Proceed(string question)
    {
      bool proceed = (MessageBox.Show(question, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                     MessageBoxDefaultButton.Button2) == DialogResult.Yes) ? true : false;
      this.Refresh();
      return proceed;
    }

    /// <summary>
    /// Wait box shared by ProgressInfoStart and ProgressInfoStop; non-null only while an operation
    /// runs.
    /// </summary>
    private CustomMessageBox _CustomMB = null;

    private void ProgressInfoStart()
    {
      // Created lazily and only once per operation, because Stop disposes it and clears the field.
      if (_CustomMB == null) _CustomMB = new CustomMessageBox(System.Environment.NewLine + System.Environment.NewLine + "Please wait!");
      _CustomMB.Show();
      // Refresh paints the box immediately, since the work that follows runs on the UI thread and
      // blocks message processing until it returns.
      _CustomMB.Refresh();
    }

    private void ProgressInfoStop()
    {
      // Calling this when no box is shown does nothing, which lets both the normal path and the
      // catch block call it.
      if (_CustomMB != null)
      {
        _CustomMB.Hide();
        _CustomMB.Dispose();
        _CustomMB = null;
        // Forces a collection after releasing the box.
        System.GC.Collect();
      }
    }

    #endregion
  }
}
