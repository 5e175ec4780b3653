/*
 * Stores and reads fuel entries in the Fuel table, mapping rows to FuelItem by the positions in
 * _Fields. The Date column holds the calendar day plus DateOrder minutes past midnight, which
 * orders several entries of one car on one day; FuelRowToItem splits the two apart again. Insert,
 * update and delete first write the row, then DateOrderReassign reloads that car's entries for the
 * day and renumbers the later ones through UpdateFuelBase. Queries open the shared connection
 * themselves, read through DBCommon.ExecuteReader and close it afterward.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace Business
{
    public class TableFuel
    {
        /// <summary>
        /// Order matters: index 0 is the key that ForInsert and ForUpdate skip, FuelRowToItem reads
        /// columns by these positions, and InsertFuel's positional VALUES list depends on this
        /// matching the column order in GetTableCreateCommand.
        /// </summary>
        private static string[] _Fields = new string[] { "PKFuel", "FKCar", "Date", "Amount", "FuelUnitCost", "DistanceShort", "DistanceTotal", "Note", "FKCurrency", "ExchangeRate", "FKUnitCapacity" };

        private static FuelItem FuelRowToItem(SQLiteDataReader dr)
        {
            FuelItem fuelItem = new FuelItem();
            fuelItem.PKFuel = long.Parse(dr[0].ToString());
            fuelItem.FKCar = long.Parse(dr[1].ToString());

            // The time of day encodes DateOrder as minutes since midnight, so 00:03 gives 3 and
            // 01:05 gives 65; seconds are dropped and Date keeps only the day.
            DateTime dt = dr.GetDateTime(2);

            fuelItem.Date = new DateTime(dt.Year, dt.Month, dt.Day);
            fuelItem.DateOrder = dt.Minute + (dt.Hour * 60);

            fuelItem.Amount = double.Parse(dr[3].ToString());
            fuelItem.FuelUnitCost = double.Parse(dr[4].ToString());
            fuelItem.DistanceShort = double.Parse(dr[5].ToString());
            fuelItem.DistanceTotal = long.Parse(dr[6].ToString());
            fuelItem.Note = dr[7].ToString();

            fuelItem.FKCurrency = long.Parse(dr[8].ToString());
            fuelItem.ExchangeRate = double.Parse(dr[9].ToString());
            fuelItem.FKUnitCapacity = long.Parse(dr[10].ToString());

            return fuelItem;
        }

        #region public properties
        public static string TableName
        {
            get
            {
                return "Fuel";
            }
        }
        #endregion public properties

        /// <returns>The command string</returns>
        public static string GetTableCreateCommand()
        {
            string commandText = "";

            // Two statements separated by a newline: the table, with the key first and FKCar
            // referencing Cars.PKCar, then a unique index on PKFuel.
            commandText += "CREATE TABLE [" + TableName + "]";
            commandText += " ([" + _Fields[0] + "] integer PRIMARY KEY AUTOINCREMENT NOT NULL,";
            commandText += "[" + _Fields[1] + "] integer NOT NULL,";
            commandText += "[" + _Fields[2] + "] datetime NOT NULL,";
            commandText += "[" + _Fields[3] + "] float NOT NULL,";
            commandText += "[" + _Fields[4] + "] float NOT NULL,";
            commandText += "[" + _Fields[5] + "] float NOT NULL,";
            commandText += "[" + _Fields[6] + "] integer NOT NULL,";
			commandText += "[" + _Fields[7] + "] nvarchar(100) NOT NULL,";
			commandText += "[" + _Fields[8] + "] integer NOT NULL,";
			commandText += "[" + _Fields[9] + "] float NOT NULL,";
			commandText += "[" + _Fields[10] + "] integer NOT NULL,";
            commandText += "CONSTRAINT [FK_Fuel_0] FOREIGN KEY ([FKCar]) REFERENCES [Cars] ([PKCar]));";
            commandText += Environment.NewLine;
            commandText += "CREATE UNIQUE INDEX [IX_PKFuel] ON [" + TableName + "] ([PKFuel]);";

            return commandText;
        }

        #region public methods

        public static List<FuelItem> GetAllFuel()
        {
            List<FuelItem> retList = new List<FuelItem>();
            SQLiteCommand command = DBCommon.Command();

            command.CommandText =
                "SELECT " +
                DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) +
                " FROM [" + TableName + "] ORDER BY [Date] ASC";

            // Opening first means ExecuteReader finds an open connection and uses Default
            // behavior, so the reader leaves it open and the CloseConnection call below closes it.
            DBCommon.OpenConnection(command);

            using (SQLiteDataReader dr = DBCommon.ExecuteReader(command))
            {
                while (dr.Read())
                {
                    retList.Add(FuelRowToItem(dr));
                }
            }

            DBCommon.CloseConnection(command);

            // The returned order is whatever FuelItem's default comparison gives, applied on top
            // of the SQL ORDER BY.
            retList.Sort();

            return retList;
        }

        public static List<FuelItem> GetAllFuelByCar(long fkCar)
        {
            List<FuelItem> retList = new List<FuelItem>();
            SQLiteCommand command = DBCommon.Command();

            command.CommandText =
                "SELECT " +
                DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) +
                " FROM [" + TableName + "] WHERE [FKCar] = @Car ORDER BY [Date] ASC";

            command.Parameters.Add(DBCommon.Parameter("@Car", DbType.Int64, "FKCar", fkCar));

            DBCommon.OpenConnection(command);

            using (SQLiteDataReader dr = DBCommon.ExecuteReader(command))
            {
                while (dr.Read())
                {
                    retList.Add(FuelRowToItem(dr));
                }
            }

            DBCommon.CloseConnection(command);

            retList.Sort();

            return retList;
        }


        public static List<FuelItem> GetFuelByCarByDate(long fkCar, DateTime date)
        {
            // The range runs from 00:00 to 23:59 of the given day inclusive, the span that
            // DateOrder minutes can reach, so every entry of that day matches whatever its order.
            DateTime dMin = new DateTime(date.Year, date.Month, date.Day);
            DateTime dMax = new DateTime(date.Year, date.Month, date.Day);
            dMax = dMax.AddDays(1);
            dMax = dMax.AddMinutes(-1);

            List<FuelItem> retList = new List<FuelItem>();
            SQLiteCommand command = DBCommon.Command();

            command.CommandText =
                "SELECT " +
                DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) +
                " FROM [" + TableName + "] WHERE [FKCar] = @Car AND [Date] >= @DateMin AND [Date] <= @DateMax ORDER BY [Date] ASC";

            command.Parameters.Add(DBCommon.Parameter("@Car", DbType.Int64, "FKCar", fkCar));
            command.Parameters.Add(DBCommon.Parameter("@DateMin", DbType.DateTime, "DateMin", dMin));
            command.Parameters.Add(DBCommon.Parameter("@DateMax", DbType.DateTime, "DateMax", dMax));

            DBCommon.OpenConnection(command);

            using (SQLiteDataReader dr = DBCommon.ExecuteReader(command))
            {
                while (dr.Read())
                {
                    retList.Add(FuelRowToItem(dr));
                }
            }

            DBCommon.CloseConnection(command);

            retList.Sort();

            return retList;
        }

        /// <summary>
        /// Returns null when no row has that key; at most one row is read.
        /// </summary>
        public static FuelItem GetSingleFuel(long pkFuel)
        {
            FuelItem fuelItem = null;
            SQLiteCommand command = DBCommon.Command();

            command.CommandText =
                "SELECT " +
                DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) +
                " FROM [" + TableName + "] WHERE [PKFuel] = @Fuel";

            command.Parameters.Add(DBCommon.Parameter("@Fuel", DbType.Int64, "PKFuel", pkFuel));

            DBCommon.OpenConnection(command);

            using (SQLiteDataReader dr = DBCommon.ExecuteReader(command))
            {
                while (dr.Read())
                {
                    fuelItem = FuelRowToItem(dr);
                    break;
                }
            }

            DBCommon.CloseConnection(command);

            return fuelItem;
        }

        /// <summary>
        /// Finds the car's highest DistanceTotal, then returns the earliest-dated entry with that
        /// value, or null when the car has no entries.
        /// </summary>
        public static FuelItem GetSingleFuelWithMaxDistanceByCar(long fkCar)
        {
            FuelItem fuelItem = null;
            SQLiteCommand command = DBCommon.Command();

            command.CommandText =
                "SELECT MAX([DistanceTotal]) from [" + TableName + "] where [FKCar] = @Car;";

            command.Parameters.Add(DBCommon.Parameter("@Car", DbType.Int64, "FKCar", fkCar));

            DBCommon.OpenConnection(command);

            object objRet = command.ExecuteScalar();

            DBCommon.CloseConnection(command);

            // With no rows MAX yields DBNull, which Convert.ToInt64 rejects with an exception, so
            // -1 stands for no entries and the method returns null.
            long maxDistanceTotal = -1;

          if (objRet != null)
          {
              try
              {
                  maxDistanceTotal = Convert.ToInt64(objRet);
              }
              catch (Exception)
              {
                  maxDistanceTotal = -1;
              }
          }

          if (maxDistanceTotal == -1)
              return fuelItem;

            command = DBCommon.Command();

            command.CommandText =
                "SELECT " +
                DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) +
                " FROM [" + TableName + "] tabFuel WHERE [FKCar] = @Car AND [DistanceTotal] = @DistanceTotalMax ORDER BY [Date] ASC";

            command.Parameters.Add(DBCommon.Parameter("@Car", DbType.Int64, "FKCar", fkCar));
            command.Parameters.Add(DBCommon.Parameter("@DistanceTotalMax", DbType.Int64, "DistanceTotal", maxDistanceTotal));

            DBCommon.OpenConnection(command);

            using (SQLiteDataReader dr = DBCommon.ExecuteReader(command))
            {
                while (dr.Read())
                {
                    fuelItem = FuelRowToItem(dr);
                    break;
                }
            }

            DBCommon.CloseConnection(command);

            return fuelItem;
        }

        public static long InsertFuel(FuelItem fuelItem)
        {
            // DateOrder -1 means place the entry after the day's existing ones: with two already
            // on that day it becomes 3.
            if (fuelItem.DateOrder == -1)
            {
                List<FuelItem> fuelList = GetFuelByCarByDate(fuelItem.FKCar, fuelItem.Date);
                fuelItem.DateOrder = fuelList.Count + 1;
            }

            // The stored timestamp is midnight plus DateOrder minutes, so DateOrder 3 is stored as
            // 00:03 of that day.
            DateTime dt = new DateTime(fuelItem.Date.Year, fuelItem.Date.Month, fuelItem.Date.Day);
            dt = dt.AddMinutes(fuelItem.DateOrder);

            SQLiteCommand command = DBCommon.Command();

            command.CommandText =
                "INSERT INTO [" + TableName + "] " +
                "VALUES (NULL, " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForInsert) + ")";

            command.Parameters.Add(DBCommon.Parameter("@FKCar", DbType.Int64, "FKCar", fuelItem.FKCar));
            command.Parameters.Add(DBCommon.Parameter("@Date", DbType.DateTime, "Date", dt));
            command.Parameters.Add(DBCommon.Parameter("@Amount", DbType.Double, "Amount", fuelItem.Amount));
            command.Parameters.Add(DBCommon.Parameter("@FuelUnitCost", DbType.Double, "FuelUnitCost", fuelItem.FuelUnitCost));
            command.Parameters.Add(DBCommon.Parameter("@DistanceShort", DbType.Double, "DistanceShort", fuelItem.DistanceShort));
            command.Parameters.Add(DBCommon.Parameter("@DistanceTotal", DbType.Int64, "DistanceTotal", fuelItem.DistanceTotal));
            command.Parameters.Add(DBCommon.Parameter("@Note", DbType.String, "Note", fuelItem.Note));
            command.Parameters.Add(DBCommon.Parameter("@FKCurrency", DbType.Int64, "FKCurrency", fuelItem.FKCurrency));
            command.Parameters.Add(DBCommon.Parameter("@ExchangeRate", DbType.Double, "ExchangeRate", fuelItem.ExchangeRate));
            command.Parameters.Add(DBCommon.Parameter("@FKUnitCapacity", DbType.Int64, "FKUnitCapacity", fuelItem.FKUnitCapacity));

            // true makes ExecuteNonQuery return last_insert_rowid(), the new key. It is set on the
            // item before reassigning so that DateOrderReassign can recognise the just-written row
            // in the day list and drop it.
            long retVal = DBCommon.ExecuteNonQuery(command, true);
            fuelItem.PKFuel = retVal;

            // Shifts the day's entries at or after the new position up by one.
            DateOrderReassign(fuelItem, EDateOrderReassignType.Insert);

            return retVal;
        }

        public static void UpdateFuel(FuelItem fuelItem)
        {
            // Read before UpdateFuelBase overwrites the row, so the old day and order are still
            // known.
            FuelItem oldItem = GetSingleFuel(fuelItem.PKFuel);

            UpdateFuelBase(fuelItem);

            if (oldItem.Date == fuelItem.Date)
            {
                // Same day and same order: no other entry moves.
                if (oldItem.DateOrder != fuelItem.DateOrder)
                    DateOrderReassign(fuelItem, EDateOrderReassignType.Update);
            }
            else
            {
                // The day changed, so the old day is renumbered as if the entry were deleted and
                // the new day as if it were inserted.
                DateOrderReassign(oldItem, EDateOrderReassignType.Delete);
                DateOrderReassign(fuelItem, EDateOrderReassignType.Insert);
            }
        }

        /// <summary>
        /// Writes every column but the key from the item, resolving DateOrder -1 and encoding it
        /// into Date the same way InsertFuel does; DateOrderReassign also uses it to save
        /// renumbered neighbours.
        /// </summary>
        private static void UpdateFuelBase(FuelItem fuelItem)
        {
            if (fuelItem.DateOrder == -1)
            {
                List<FuelItem> fuelList = GetFuelByCarByDate(fuelItem.FKCar, fuelItem.Date);
                fuelItem.DateOrder = fuelList.Count + 1;
            }

            DateTime dt = new DateTime(fuelItem.Date.Year, fuelItem.Date.Month, fuelItem.Date.Day);
            dt = dt.AddMinutes(fuelItem.DateOrder);

            SQLiteCommand command = DBCommon.Command();

            // SET leaves out PKFuel, index 0 of _Fields; the key is bound separately as
            // @Original_PKFuel. Parameters are matched by name, so the order of the Add calls does
            // not matter.
            command.CommandText =
                "UPDATE [" + TableName + "] SET " +
                DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForUpdate) +
                " WHERE [PKFuel] = @Original_PKFuel";

            command.Parameters.Add(DBCommon.Parameter("@FKCar", DbType.Int64, "FKCar", fuelItem.FKCar));
            command.Parameters.Add(DBCommon.Parameter("@Date", DbType.DateTime, "Date", dt));
            command.Parameters.Add(DBCommon.Parameter("@Amount", DbType.Double, "Amount", fuelItem.Amount));
            command.Parameters.Add(DBCommon.Parameter("@FuelUnitCost", DbType.Double, "FuelUnitCost", fuelItem.FuelUnitCost));
            command.Parameters.Add(DBCommon.Parameter("@DistanceShort", DbType.Double, "DistanceShort", fuelItem.DistanceShort));
            command.Parameters.Add(DBCommon.Parameter("@DistanceTotal", DbType.Int64, "DistanceTotal", fuelItem.DistanceTotal));
            command.Parameters.Add(DBCommon.Parameter("@Note", DbType.String, "Note", fuelItem.Note));

            command.Parameters.Add(DBCommon.Parameter("@Original_PKFuel", DbType.Int64, "PKFuel", fuelItem.PKFuel));

            command.Parameters.Add(DBCommon.Parameter("@FKCurrency", DbType.Int64, "FKCurrency", fuelItem.FKCurrency));
            command.Parameters.Add(DBCommon.Parameter("@ExchangeRate", DbType.Double, "ExchangeRate", fuelItem.ExchangeRate));
            command.Parameters.Add(DBCommon.Parameter("@FKUnitCapacity", DbType.Int64, "FKUnitCapacity", fuelItem.FKUnitCapacity));

            DBCommon.ExecuteNonQuery(command);

        }

        public static void DeleteFuel(long pkFuel)
        {
            // Loaded before deleting so that its day and DateOrder are still known when the gap is
            // closed afterward.
            FuelItem fuelItem = GetSingleFuel(pkFuel);

            SQLiteCommand command = DBCommon.Command();

            command.CommandText =
                "DELETE FROM [" + TableName + "] WHERE [PKFuel] = @Original_PKFuel";

            command.Parameters.Add(DBCommon.Parameter("@Original_PKFuel", DbType.Int64, "PKFuel", pkFuel));

            DBCommon.ExecuteNonQuery(command);

            DateOrderReassign(fuelItem, EDateOrderReassignType.Delete);
        }

        /// <summary>
        /// Removes every entry of the car at once, so there is nothing to renumber.
        /// </summary>
        public static void DeleteFuelByCar(long fkCar)
        {
            SQLiteCommand command = DBCommon.Command();

            command.CommandText =
                "DELETE FROM [" + TableName + "] WHERE [FKCar] = @Original_FKCar";

            command.Parameters.Add(DBCommon.Parameter("@Original_FKCar", DbType.Int64, "FKCar", fkCar));

            DBCommon.ExecuteNonQuery(command);

        }

        #endregion public methods

        #region DateOrder adjst stuff

        /// <summary>
        /// Selects how DateOrderReassign treats the changed item: Insert and Update place it among
        /// the day's other entries, while Delete only closes the gap it left.
        /// </summary>
        public enum EDateOrderReassignType
        {
            Insert,
            Update,
            Delete
        }

        /// <summary>
        /// The reloaded list already reflects the database change. Only entries at or after the
        /// item's DateOrder are renumbered, and the loop relies on the list arriving in ascending
        /// DateOrder.
        /// </summary>
        private static void DateOrderReassign(FuelItem fuelItem, EDateOrderReassignType dorType)
        {
            List<FuelItem> fItemList = GetFuelByCarByDate(fuelItem.FKCar, fuelItem.Date);

            //make sure the item has an valid DateOrder so that we don't leave it to be appended last
            if (fuelItem.DateOrder == -1)
                fuelItem.DateOrder = fItemList.Count + 1;

            //remove any entries with same key (if there are any) - not applicable in case of an EDateOrderReassignType.Delete
            if (dorType != EDateOrderReassignType.Delete)
            {
                // Insert and Update have already written the item, so its stored copy is dropped
                // here and the in-memory item is placed instead.
                for (int i = 0; i < fItemList.Count; i++)
                {
                    if (fItemList[i].PKFuel == fuelItem.PKFuel)
                    {
                        fItemList.RemoveAt(i);
                        break;
                    }
                }
            }

            int newOrder = fuelItem.DateOrder;
            // For Delete the item counts as already placed, so every entry at or after its old
            // order is renumbered starting from that order: orders 1,3,4 left after deleting 2
            // become 1,2,3.
            bool isInserted = (dorType == EDateOrderReassignType.Delete);

            for (int i = 0; i < fItemList.Count; i++)
            {
                //if the new DateOrder has been reached
                if (fItemList[i].DateOrder >= fuelItem.DateOrder)
                {
                    //and the Item is not yet inserted
                    if (!isInserted)
                    {
                        // With existing orders 1,2,3 and a new item at 2, it goes in at index 1,
                        // then the old 2 and 3 are rewritten as 3 and 4. Gaps after the position
                        // close too: 1,5 plus a new 2 gives 1,2,3.
                        fItemList.Insert(i, fuelItem);
                        isInserted = true;
                        newOrder = fuelItem.DateOrder + 1;
                    }
                    else
                    {
                        // Only the shifted neighbours are saved here; the item itself was already
                        // written with its own order.
                        fItemList[i].DateOrder = newOrder;
                        UpdateFuelBase(fItemList[i]);
                        newOrder++;
                    }
                }
            }

            // Reached when no other entry is at or after the item's order, so no row needed
            // renumbering.
            if (!isInserted)
                fItemList.Add(fuelItem);
        }

        #endregion
    }
}
