/*
 * Reads and writes reminder rows in the SQLite table named Reminder, mapping each row to a
 * ReminderItem. Every method builds SQL from TableName and the nine-entry _Fields list, binds the
 * item's values as named parameters and hands the command to DBCommon. The read methods open the
 * connection, convert rows with ReminderRowToItem, and close the connection after the reader is
 * disposed. Reminders can be fetched all at once, by key, by car, or by car and operation type.
 * They can be deleted one at a time or for a whole car.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Business
{
  public class TableReminders
  {
    // Matches the selection order given by _Fields

    private static ReminderItem ReminderRowToItem(SQLiteDataReader dr)
    {
      // Each dr index is the position of that column in _Fields, so moving a field there shifts
      // every index below.
      ReminderItem ri = new ReminderItem();

      ri.PKReminder = long.Parse(dr[0].ToString());
      ri.FKCar = long.Parse(dr[1].ToString());
      ri.FKOperationType = long.Parse(dr[2].ToString());
      ri.FKReminderType = long.Parse(dr[3].ToString());
      ri.ReminderIntervalNumber = long.Parse(dr[4].ToString());
      ri.ReminderIntervalDate = dr.GetDateTime(5);
      ri.ReminderValue = long.Parse(dr[6].ToString());
      // Active is declared tinyint. Only the value 1 reads as true; 0 or any other number reads as
      // false.
      ri.Active = short.Parse(dr[7].ToString()) == 1 ? true : false;
      // Notes is read as text, and DBNull becomes an empty string.
      ri.Notes = dr[8].ToString();

      return ri;
    }

    #region TableReminders

    public static string TableName
    {
      get { return "Reminder"; }
    }

    /// <summary>
    /// Nine columns. Insert and update bind eight parameters, one for each column after PKReminder.
    /// </summary>
    private static string[] _Fields =
    {
      "PKReminder", "FKCar", "FKOperationType", "FKReminderType",
      "ReminderIntervalNumber", "ReminderIntervalDate", "ReminderValue",
      "Active", "Notes"
    };
    public static string GetTableCreateCommand()
    {
      string strCreate = "";

      // ReminderIntervalNumber and ReminderIntervalDate are the only columns allowed to be NULL.
      // FKCar and FKOperationType are foreign keys to Cars and OperationTypes. FKReminderType has
      // no constraint; reminder types are not a table here, and VirtualTableReminderTypes builds
      // them in code, keyed by EReminderType values.
      strCreate = strCreate
                  + "CREATE TABLE " + TableName + " ([" + _Fields[0] + "] integer PRIMARY KEY AUTOINCREMENT NOT NULL,"
                  + "[" + _Fields[1] + "] integer NOT NULL,"
                  + "[" + _Fields[2] + "] integer NOT NULL,"
                  + "[" + _Fields[3] + "] integer NOT NULL,"
                  + "[" + _Fields[4] + "] integer,"
                  + "[" + _Fields[5] + "] datetime,"
                  + "[" + _Fields[6] + "] integer NOT NULL,"
                  + "[" + _Fields[7] + "] tinyint NOT NULL,"
                  + "[" + _Fields[8] + "] nvarchar(150) NOT NULL,"
                  + "CONSTRAINT [FK_Reminder_0] FOREIGN KEY ([FKOperationType]) REFERENCES [OperationTypes] ([PKOperationType]),"
                  + "CONSTRAINT [FK_Reminder_1] FOREIGN KEY ([FKCar]) REFERENCES [Cars] ([PKCar]));";

      // The table and the unique index on PKReminder are returned as two statements separated by a
      // newline.
      strCreate += System.Environment.NewLine;
      strCreate +=
        "CREATE UNIQUE INDEX [IX_PKReminder] ON [" + TableName + "] ([" + _Fields[0] + "]);";

      return strCreate;
    }

    public static List<ReminderItem> GetAllReminders()
    {
      List<ReminderItem> listOper = new List<ReminderItem>();
      SQLiteDataReader dr;
      SQLiteCommand myCommand = DBCommon.Command();

      // No WHERE or ORDER BY: this returns every reminder of every car, active or not, in the
      // order SQLite returns them.
      myCommand.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect)
                              + " FROM [" + TableName + "]";

      DBCommon.OpenConnection(myCommand);

      using (dr = DBCommon.ExecuteReader(myCommand))
      {
        while (dr.Read())
        {
          listOper.Add(ReminderRowToItem(dr));
        }
      }

      DBCommon.CloseConnection(myCommand);

      return listOper;
    }

    public static ReminderItem GetSingleReminder(long pkReminder)
    {
      ReminderItem ri = null;
      SQLiteDataReader dr;
      SQLiteCommand myCommand = DBCommon.Command();

      myCommand.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect)
                              + " FROM [" + TableName
                              + "] WHERE [PKReminder] = " + "@Reminder";

      // The key is bound as Int64. The loop below keeps the first row only and leaves null when
      // the key is not found.
      myCommand.Parameters.Add(DBCommon.Parameter("@Reminder", DbType.Int64, "PKReminder", pkReminder));

      DBCommon.OpenConnection(myCommand);

      using (dr = DBCommon.ExecuteReader(myCommand))
      {
        while (dr.Read())
        {
          ri = ReminderRowToItem(dr);
          break; // Read only one line!
        }
      }

      DBCommon.CloseConnection(myCommand);

      return ri;
    }

    public static List<ReminderItem> GetAllRemindersByCar(long fkCar)
    {
      List<ReminderItem> listReminder = new List<ReminderItem>();
      SQLiteDataReader dr;
      SQLiteCommand myCommand = DBCommon.Command();

      // Filters on FKCar only, so inactive reminders are included too.
      myCommand.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect)
                              + " FROM [" + TableName
                              + "] WHERE [FKCar] = @FKCar";

      myCommand.Parameters.Add(DBCommon.Parameter("@FKCar", DbType.Int64, "FKCar", fkCar));

      DBCommon.OpenConnection(myCommand);

      using (dr = DBCommon.ExecuteReader(myCommand))
      {
        while (dr.Read())
        {
          listReminder.Add(ReminderRowToItem(dr));
        }
      }

      DBCommon.CloseConnection(myCommand);

      return listReminder;
    }

    public static List<ReminderItem> GetRemindersByOperationType(long fkCar, long fkOperationType)
    {
      List<ReminderItem> listReminder = new List<ReminderItem>();
      SQLiteDataReader dr;
      SQLiteCommand myCommand = DBCommon.Command();

      // Both conditions must hold. The result is a list because nothing in the schema stops
      // several reminders for the same car and operation type.
      myCommand.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect)
                              + " FROM [" + TableName
                              + "] WHERE [FKCar] = @FKCar AND [FKOperationType] = @FKOperationType";

      myCommand.Parameters.Add(DBCommon.Parameter("@FKCar", DbType.Int64, "FKCar", fkCar));
      myCommand.Parameters.Add(DBCommon.Parameter("@FKOperationType", DbType.Int64, "FKOperationType", fkOperationType));

      DBCommon.OpenConnection(myCommand);

      using (dr = DBCommon.ExecuteReader(myCommand))
      {
        while (dr.Read())
        {
          listReminder.Add(ReminderRowToItem(dr));
        }
      }

      DBCommon.CloseConnection(myCommand);

      return listReminder;
    }

    public static long InsertReminder(ReminderItem reminderItem)
    {
      SQLiteCommand myCommand = DBCommon.Command();

      // NULL fills PKReminder so that SQLite assigns the next AUTOINCREMENT key.
      myCommand.CommandText = "INSERT INTO [" + TableName + "] VALUES (NULL, "
              + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForInsert) + ")";

      myCommand.Parameters.Add(DBCommon.Parameter("@FKCar", DbType.Int64, "FKCar", reminderItem.FKCar));
      myCommand.Parameters.Add(DBCommon.Parameter("@FKOperationType", DbType.Int64, "FKOperationType", reminderItem.FKOperationType));
      myCommand.Parameters.Add(DBCommon.Parameter("@FKReminderType", DbType.Int64, "FKReminderType", reminderItem.FKReminderType));
      myCommand.Parameters.Add(DBCommon.Parameter("@ReminderIntervalNumber", DbType.Int64, "ReminderIntervalNumber", reminderItem.ReminderIntervalNumber));
      myCommand.Parameters.Add(DBCommon.Parameter("@ReminderIntervalDate", DbType.DateTime, "ReminderIntervalDate", reminderItem.ReminderIntervalDate));
      myCommand.Parameters.Add(DBCommon.Parameter("@ReminderValue", DbType.Int64, "ReminderValue", reminderItem.ReminderValue));
      // Active goes in as a bool on a Byte parameter. ReminderRowToItem later reads it with
      // short.Parse and treats only 1 as true.
      myCommand.Parameters.Add(DBCommon.Parameter("@Active", DbType.Byte, "Active", reminderItem.Active));
      myCommand.Parameters.Add(DBCommon.Parameter("@Notes", DbType.String, "Notes", reminderItem.Notes));

      // The result of ExecuteNonQuery with true is returned to the caller; reminderItem.PKReminder
      // is not set here.
      long id = DBCommon.ExecuteNonQuery(myCommand, true);

      return id;
    }

    public static void UpdateReminder(ReminderItem reminderItem)
    {
      SQLiteCommand myCommand = DBCommon.Command();

      // Every column is overwritten from the item, so the caller must pass a fully loaded
      // ReminderItem, not just the changed fields.
      myCommand.CommandText = "UPDATE [" + TableName + "] SET "
              + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForUpdate)
              + " WHERE [PKReminder] = @Original_PKReminder";

      myCommand.Parameters.Add(DBCommon.Parameter("@FKCar", DbType.Int64, "FKCar", reminderItem.FKCar));
      myCommand.Parameters.Add(DBCommon.Parameter("@FKOperationType", DbType.Int64, "FKOperationType", reminderItem.FKOperationType));
      myCommand.Parameters.Add(DBCommon.Parameter("@FKReminderType", DbType.Int64, "FKReminderType", reminderItem.FKReminderType));
      myCommand.Parameters.Add(DBCommon.Parameter("@ReminderIntervalNumber", DbType.Int64, "ReminderIntervalNumber", reminderItem.ReminderIntervalNumber));
      myCommand.Parameters.Add(DBCommon.Parameter("@ReminderIntervalDate", DbType.DateTime, "ReminderIntervalDate", reminderItem.ReminderIntervalDate));
      myCommand.Parameters.Add(DBCommon.Parameter("@ReminderValue", DbType.Int64, "ReminderValue", reminderItem.ReminderValue));
      myCommand.Parameters.Add(DBCommon.Parameter("@Active", DbType.Byte, "Active", reminderItem.Active));
      myCommand.Parameters.Add(DBCommon.Parameter("@Notes", DbType.String, "Notes", reminderItem.Notes));
      // The key goes only into the WHERE clause, through @Original_PKReminder. An item whose
      // PKReminder matches no row updates nothing.
      myCommand.Parameters.Add(DBCommon.Parameter("@Original_PKReminder", DbType.Int64, "PKReminder", reminderItem.PKReminder));

      DBCommon.ExecuteNonQuery(myCommand);
    }

    public static void DeleteReminder(long pkReminder)
    {
      SQLiteCommand myCommand = DBCommon.Command();

      // Removes a single row by key; a key that matches no row deletes nothing.
      myCommand.CommandText = "DELETE FROM [" + TableName + "] WHERE [PKReminder] = @Original_PKReminder";

      myCommand.Parameters.Add(DBCommon.Parameter("@Original_PKReminder", DbType.Int64, "PKReminder", pkReminder));

      DBCommon.ExecuteNonQuery(myCommand);
    }

    public static void DeleteRemindersByCar(long fkCar)
    {
      SQLiteCommand myCommand = DBCommon.Command();

      // Removes every reminder of the car in one statement, active or not, so no row is left
      // pointing at it through FK_Reminder_1.
      myCommand.CommandText = "DELETE FROM [" + TableName + "] WHERE [FKCar] = @Original_FKCar";

      myCommand.Parameters.Add(DBCommon.Parameter("@Original_FKCar", DbType.Int64, "FKCar", fkCar));

      DBCommon.ExecuteNonQuery(myCommand);
    }

    #endregion TableReminders
  }
}
