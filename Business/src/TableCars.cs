/*
 * Maps the Cars table of a SQLite database to CarItem objects. It produces the table's create
 * script, reads all rows or one row by key, and inserts, updates and deletes rows through DBCommon
 * commands built from the _Fields column list. Reads and writes share the column order held in
 * _Fields, and CarRowToItem reads by those positions. GetSingleCar checks a static
 * most-recently-used list of up to ten cars before it queries. UpdateCar and DeleteCar empty that
 * list before they write, so a changed or removed car is not served from it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Business
{
	public class TableCars
	{
		/// <summary>
		/// GetAllCars stops adding rows once its list holds this many cars, so with four rows
		/// stored only the first three read are returned.
		/// </summary>
		public const int _MaxCarNumber = 3;
		/// <summary>
		/// Upper bound on BufferedList; BufferAddCar trims every entry past the tenth.
		/// </summary>
		const int _MaxBufferRecordsCount = 10;

		/// <summary>
		/// Column names in table order, with the key at index 0. CarRowToItem reads the reader by
		/// these positions, and every SQL builder passes this array to DBCommon.GetFieldsString, so
		/// reordering it changes both.
		/// </summary>
		private static string[] _Fields = { "PKCar", "Name", "RegistrationNumber", "DistanceTotal", "FKUnitDistance", "FKUnitCapacity", "FKUnitCurrency", "FKUnitConsumption", "Notes" };

		/// <summary>
		/// Static, so it is shared by every caller; entry 0 is the car most recently looked up or
		/// added.
		/// </summary>
		private static List<CarItem> BufferedList = new List<CarItem>();

		/// <summary>
		/// Converts the current reader row by position, parsing numeric columns through their
		/// string form, so a NULL or non-numeric value in columns 0 or 3 to 7 makes long.Parse
		/// throw.
		/// </summary>
		private static CarItem CarRowToItem(SQLiteDataReader dr)
		{
			CarItem item = new CarItem();
			item.PKCar = long.Parse(dr[0].ToString());
			item.Name = dr[1].ToString();
			item.RegNumber = dr[2].ToString();
			item.DistanceTotal = long.Parse(dr[3].ToString());
			item.FKUnitDistance = long.Parse(dr[4].ToString());
			item.FKUnitCapacity = long.Parse(dr[5].ToString());
			item.FKUnitCurrency = long.Parse(dr[6].ToString());
			item.FKUnitConsumption = long.Parse(dr[7].ToString());
			// Notes is the only nullable column, so a NULL there becomes an empty string instead
			// of being read.
			item.Notes = "";
			if (!dr.IsDBNull(8))	item.Notes = dr[8].ToString();
			return item;
		}

		public static string TableName
		{
			get	{ return "Cars"; }
		}

		public static string GetTableCreateCommand()
		{
			string commandText = "";
			// The key is AUTOINCREMENT, which is why InsertCar passes NULL for it and SQLite
			// assigns the value.
			commandText += "CREATE TABLE [" + TableName + "] ([" + _Fields[0] + "] integer PRIMARY KEY AUTOINCREMENT NOT NULL,[" + _Fields[1] + "] nvarchar(50) NOT NULL," +
							"[" + _Fields[2] + "] nvarchar(15) NOT NULL,[" + _Fields[3] + "] integer NOT NULL," +
							"[" + _Fields[4] + "] integer NOT NULL,[" + _Fields[5] + "] integer NOT NULL,[" + _Fields[6] + "] integer NOT NULL,[" + _Fields[7] + "] integer NOT NULL,[" + _Fields[8] + "] nvarchar(500));";

			// The returned text holds two statements separated by a newline, so it has to be
			// executed in a way that runs both.
			commandText += Environment.NewLine;
			commandText += "CREATE UNIQUE INDEX [IX_PKCar] ON [" + TableName + "] ([PKCar]);";

			return commandText;
		}

		public static List<CarItem> GetAllCars()
		{
			List<CarItem> tableList = new List<CarItem>();
			SQLiteCommand cmd = DBCommon.Command();

			cmd.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) + " FROM [" + TableName + "]";

			DBCommon.OpenConnection(cmd);
			SQLiteDataReader dr = DBCommon.ExecuteReader(cmd);

			using (dr)
			{
				while (dr.Read())
				{
					// Checked before adding, so the loop ends after the third car and any
					// remaining rows are left unread.
					if (tableList.Count >= _MaxCarNumber) break;
					tableList.Add(CarRowToItem(dr));
				}
			}

			DBCommon.CloseConnection(cmd);

			return tableList;
		}

		/// <summary>
		/// Returns the buffered car when present. Otherwise it queries by key and returns the first
		/// matching row, or null when no row has that key. A car read from the database here is not
		/// placed in the buffer.
		/// </summary>
		public static CarItem GetSingleCar(long pkCar)
		{
			CarItem item = BufferGetCar(pkCar);
			if (item != null) return item;

			SQLiteCommand cmd = DBCommon.Command();

			cmd.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) + " FROM [" + TableName + "] WHERE [PKCar] = @Car";
			cmd.Parameters.Add(DBCommon.Parameter("@Car", System.Data.DbType.Int64, "PKCar", pkCar));

			DBCommon.OpenConnection(cmd);
			SQLiteDataReader dr = DBCommon.ExecuteReader(cmd);

			using (dr)
			{
				while (dr.Read())
				{
					item = CarRowToItem(dr);
					break;
				}
			}

			DBCommon.CloseConnection(cmd);

			return item;
		}

		public static long InsertCar(CarItem carItem)
		{
			SQLiteCommand cmd = DBCommon.Command();

			// The column list uses the ForSelect form and the values use the ForInsert form after
			// a leading NULL for PKCar, so both must follow _Fields in the same order.
			cmd.CommandText = "INSERT INTO [" + TableName + "] (" + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) + ") VALUES (NULL, " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForInsert) + ")";
			cmd.Parameters.Add(DBCommon.Parameter("@Name", System.Data.DbType.String, "Name", carItem.Name));
			cmd.Parameters.Add(DBCommon.Parameter("@RegistrationNumber", System.Data.DbType.String, "RegistrationNumber", carItem.RegNumber));
			cmd.Parameters.Add(DBCommon.Parameter("@DistanceTotal", System.Data.DbType.Int64, "DistanceTotal", carItem.DistanceTotal));
			cmd.Parameters.Add(DBCommon.Parameter("@FKUnitDistance", System.Data.DbType.Int64, "FKUnitDistance", carItem.FKUnitDistance));
			cmd.Parameters.Add(DBCommon.Parameter("@FKUnitCapacity", System.Data.DbType.Int64, "FKUnitCapacity", carItem.FKUnitCapacity));
			cmd.Parameters.Add(DBCommon.Parameter("@FKUnitCurrency", System.Data.DbType.Int64, "FKUnitCurrency", carItem.FKUnitCurrency));
			cmd.Parameters.Add(DBCommon.Parameter("@FKUnitConsumption", System.Data.DbType.Int64, "FKUnitConsumption", carItem.FKUnitConsumption));
			cmd.Parameters.Add(DBCommon.Parameter("@Notes", System.Data.DbType.String, "Notes", carItem.Notes));

			// The long returned by ExecuteNonQuery, called with true, is handed back to the caller
			// unchanged.
			long pkCar = DBCommon.ExecuteNonQuery(cmd, true);

			return pkCar;
		}

		public static void UpdateCar(CarItem carItem)
		{
			// Emptied before the write so that GetSingleCar cannot later return the pre-update
			// copy of this car.
			BufferClear();

			SQLiteCommand cmd = DBCommon.Command();

			cmd.CommandText = "UPDATE [" + TableName + "] SET " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForUpdate) + " WHERE [PKCar] = @Original_PKCar";
			cmd.Parameters.Add(DBCommon.Parameter("@Name", System.Data.DbType.String, "Name", carItem.Name));
			cmd.Parameters.Add(DBCommon.Parameter("@RegistrationNumber", System.Data.DbType.String, "RegistrationNumber", carItem.RegNumber));
			cmd.Parameters.Add(DBCommon.Parameter("@DistanceTotal", System.Data.DbType.Int64, "DistanceTotal", carItem.DistanceTotal));
			cmd.Parameters.Add(DBCommon.Parameter("@FKUnitDistance", System.Data.DbType.Int64, "FKUnitDistance", carItem.FKUnitDistance));
			cmd.Parameters.Add(DBCommon.Parameter("@FKUnitCapacity", System.Data.DbType.Int64, "FKUnitCapacity", carItem.FKUnitCapacity));
			cmd.Parameters.Add(DBCommon.Parameter("@FKUnitCurrency", System.Data.DbType.Int64, "FKUnitCurrency", carItem.FKUnitCurrency));
			cmd.Parameters.Add(DBCommon.Parameter("@FKUnitConsumption", System.Data.DbType.Int64, "FKUnitConsumption", carItem.FKUnitConsumption));
			cmd.Parameters.Add(DBCommon.Parameter("@Notes", System.Data.DbType.String, "Notes", carItem.Notes));
			// Binds the key used only by the WHERE clause to pick the row being updated.
			cmd.Parameters.Add(DBCommon.Parameter("@Original_PKCar", System.Data.DbType.Int64, "PKCar", carItem.PKCar));

			DBCommon.ExecuteNonQuery(cmd);
		}

		public static void DeleteCar(long pkCar)
		{
			// Emptied first so that a deleted car cannot be returned from the buffer afterwards.
			BufferClear();

			SQLiteCommand cmd = DBCommon.Command();

			cmd.CommandText = "DELETE FROM [" + TableName + "] WHERE [PKCar] = @Original_PKCar";
			cmd.Parameters.Add(DBCommon.Parameter("@Original_PKCar", System.Data.DbType.Int64, "PKCar", pkCar));

			DBCommon.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Searches by key in a linear scan. A hit is moved to the front, so less recently used
		/// cars drift toward the end, where BufferAddCar trims. A miss returns null, which sends
		/// GetSingleCar to the database.
		/// </summary>
		static CarItem BufferGetCar(long pkCar)
		{
			for (int i = 0; i < BufferedList.Count; i++)
			{
				if (BufferedList[i].PKCar == pkCar)
				{
					if (i != 0)
					{
						CarItem item = BufferedList[i];
						BufferedList.RemoveAt(i);
						BufferedList.Insert(0, item);
					}
					return BufferedList[0];
				}
			}

			return null;
		}

		/// <summary>
		/// Drops any entry with the same key, puts the car first, then cuts the list back to
		/// _MaxBufferRecordsCount, so adding an eleventh car removes the one at the end.
		/// </summary>
		static void BufferAddCar(CarItem carItem)
		{
			for (int i = 0; i < BufferedList.Count; i++)
				if (BufferedList[i].PKCar == carItem.PKCar) BufferedList.RemoveAt(i);

			BufferedList.Insert(0, carItem);

			if (BufferedList.Count > _MaxBufferRecordsCount) BufferedList.RemoveRange(_MaxBufferRecordsCount, BufferedList.Count - _MaxBufferRecordsCount);
		}

		static void BufferClear()
		{
			BufferedList.Clear();
		}
	}
}
