/*
 * Reads and writes the OperationTypes table in SQLite and fills WinForms combo boxes with its
 * rows. Each query builds SQL text from TableName and the _Fields column list, binds values as
 * named parameters and runs the command through DBCommon. Read queries open the connection, turn
 * each row into an OperationTypeItem with OperationTypeRowToItem, and close the connection
 * afterwards. The combo box helpers store OperationTypeItem objects directly, so the list shows
 * Name through ToString and the selected key can be read back from the item.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Business
{
  public class TableOperationTypes
  {
    // Matches the selection order given by _Fields

    private static OperationTypeItem OperationTypeRowToItem(SQLiteDataReader dr)
    {
      // long.Parse on the text of column 0 throws if the value is not numeric. Name is read as
      // text, and DBNull becomes an empty string.
      OperationTypeItem ot = new OperationTypeItem();

      ot.PKOperationType = long.Parse(dr[0].ToString());
      ot.Name = dr[1].ToString();

      return ot;
    }

    #region TableOperationTypes

    public static string TableName
    {
      get { return "OperationTypes"; }
    }

    /// <summary>
    /// This order sets the CREATE TABLE columns and the SELECT, INSERT and UPDATE field lists.
    /// OperationTypeRowToItem reads by fixed index, so reordering here without changing it misreads
    /// columns.
    /// </summary>
    private static string[] _Fields =
    {
      "PKOperationType", "Name"
    };

    public static string GetTableCreateCommand()
    {
      string strCreate = "";

      // The key is an SQLite AUTOINCREMENT integer. SQLite does not enforce the nvarchar(30)
      // length, only NOT NULL.
      strCreate = strCreate
                  + "CREATE TABLE [" + TableName + "] ([" + _Fields[0] + "] integer PRIMARY KEY AUTOINCREMENT NOT NULL,"
                  + "[" + _Fields[1] + "] nvarchar(30) NOT NULL);";

      // The table and the unique index on its key are returned as two statements in one string,
      // separated by a newline.
      strCreate += System.Environment.NewLine;
      strCreate +=
        "CREATE UNIQUE INDEX [IX_PKOperationType] ON [" + TableName + "] ([" + _Fields[0] + "]);";

      return strCreate;
    }

    public static List<OperationTypeItem> GetAllOperationTypes()
    {
      List<OperationTypeItem> listOper = new List<OperationTypeItem>();
      SQLiteDataReader dr;
      SQLiteCommand myCommand = DBCommon.Command();

      // Rows come back sorted by Name, and LoadOperTypesToComboBox adds them to the box in list
      // order.
      myCommand.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect)
                              + " FROM [" + TableName
                              + "] ORDER BY [Name] ASC";

      // The connection is opened before the reader runs and closed only after the using block has
      // disposed the reader.
      DBCommon.OpenConnection(myCommand);

      using (dr = DBCommon.ExecuteReader(myCommand))
      {
        while (dr.Read())
        {
          listOper.Add(OperationTypeRowToItem(dr));
        }
      }

      DBCommon.CloseConnection(myCommand);

      return listOper;
    }

    public static OperationTypeItem GetSingleOperationType(long pkOperationType)
    {
      OperationTypeItem ot = null;
      SQLiteDataReader dr;
      SQLiteCommand myCommand = DBCommon.Command();

      myCommand.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect)
                              + " FROM [" + TableName
                              + "] WHERE [PKOperationType] = " + "@OperationType";

      // The key is bound as an Int64 parameter rather than written into the SQL text.
      myCommand.Parameters.Add(DBCommon.Parameter("@OperationType", DbType.Int64, "PKOperationType", pkOperationType));

      DBCommon.OpenConnection(myCommand);

      using (dr = DBCommon.ExecuteReader(myCommand))
      {
        // Only the first row is taken. If no row has the key, the loop never runs and null is
        // returned.
        while (dr.Read())
        {
          ot = OperationTypeRowToItem(dr);
          break; // Read only one line!
        }
      }

      DBCommon.CloseConnection(myCommand);

      return ot;
    }

    public static long InsertOperationType(OperationTypeItem operationTypeItem)
    {
      SQLiteCommand myCommand = DBCommon.Command();

      // NULL in the first position lets SQLite assign the AUTOINCREMENT key. Each placeholder in
      // the ForInsert list needs a parameter with the same name.
      myCommand.CommandText = "INSERT INTO [" + TableName + "] VALUES (NULL, "
              + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForInsert) + ")";

      myCommand.Parameters.Add(DBCommon.Parameter("@Name", DbType.String, "Name", operationTypeItem.Name));

      // The value ExecuteNonQuery returns when called with true is passed back to the caller.
      // operationTypeItem.PKOperationType itself is left unchanged.
      long id = DBCommon.ExecuteNonQuery(myCommand, true);

      return id;
    }

    public static void UpdateOperationType(OperationTypeItem operationTypeItem)
    {
      SQLiteCommand myCommand = DBCommon.Command();

      // Name is set from the item, and the row is chosen through @Original_PKOperationType, which
      // carries the item's current key.
      myCommand.CommandText = "UPDATE [" + TableName + "] SET "
              + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForUpdate)
              + " WHERE [PKOperationType] = @Original_PKOperationType";

      myCommand.Parameters.Add(DBCommon.Parameter("@Name", DbType.String, "Name", operationTypeItem.Name));
      myCommand.Parameters.Add(DBCommon.Parameter("@Original_PKOperationType", DbType.Int64, "PKOperationType", operationTypeItem.PKOperationType));

      DBCommon.ExecuteNonQuery(myCommand);
    }

    public static void DeleteOperationType(long pkOperationType)
    {
      SQLiteCommand myCommand = DBCommon.Command();

      // Deletes by key only; reminder rows that point at this type through FK_Reminder_0 are not
      // touched here.
      myCommand.CommandText = "DELETE FROM [" + TableName + "] WHERE [PKOperationType] = @Original_PKOperationType";

      myCommand.Parameters.Add(DBCommon.Parameter("@Original_PKOperationType", DbType.Int64, "PKOperationType", pkOperationType));

      DBCommon.ExecuteNonQuery(myCommand);
    }

    public static void LoadOperTypesToComboBox(ComboBox comboBox, List<OperationTypeItem> list, long pkOperationType)
    {
      // BeginUpdate and EndUpdate stop the combo box from redrawing after each item is added.
      comboBox.BeginUpdate();

      int itemIndexToSelect = -1;

      comboBox.Items.Clear();

      foreach (OperationTypeItem item in list)
      {
        comboBox.Items.Add(item);

        // If several items share the key, the last one wins, because the index is overwritten on
        // every match.
        if (item.PKOperationType == pkOperationType)
          itemIndexToSelect = comboBox.Items.Count - 1;
      }
      // Select the item with given ID, otherwise default to 0
      if (itemIndexToSelect >= 0)
        comboBox.SelectedIndex = itemIndexToSelect;
      else
      {
        // Example: with three items and no key match, index 0 is selected. With an empty list, no
        // index is set.
        if (comboBox.Items.Count > 0)
          comboBox.SelectedIndex = 0;
      }

      comboBox.EndUpdate();
    }

    public static void SetComboBoxItemSelected(ComboBox comboBox, long pkOperationType)
    {
      OperationTypeItem item = null;

      // Scans the items already in the box and selects the first one with the key. Items of other
      // types are skipped, and if nothing matches, the current selection stays.
      for (int i = 0; i < comboBox.Items.Count; i++)
      {
        item = comboBox.Items[i] as OperationTypeItem;

        if (item != null)
        {
          if (item.PKOperationType == pkOperationType)
          {
            comboBox.SelectedIndex = i;
            break;
          }
        }
      }
    }

    public static long GetComboBoxItemSelected(ComboBox comboBox)
    {
      OperationTypeItem item = null;

      // Returns -1 when nothing is selected or the selection is not an OperationTypeItem. That is
      // the same -1 the item classes use for unset keys.
      item = comboBox.SelectedItem as OperationTypeItem;

      if (item != null)
        return item.PKOperationType;
      else
        return -1;
    }

    #endregion TableOperationTypes
  }
}
