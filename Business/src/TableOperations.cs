using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Business
{
    /// <summary>
    /// Contains static methods for handling an Operations table.
    /// </summary>
    public class TableOperations
    {
        #region Common privates

        /// <summary>
        /// A list of fields available in the table.
        /// </summary>
        static string[] _Fields = new string[] { "PKOperation", "FKCar", "Date", "FKOperationType", "DistanceTotal", "Cost", "FKCurrency", "ExchangeRate", "Description" };

        /// <summary>
        /// Converts a row of values in the table to an equivalent object.
        /// </summary>
        /// <param name="dr">An Sqlite DataReader composed of retrieved rows from the table.</param>
        /// <returns>An OperationItem representative of the data passed.</returns>
        static OperationItem OperationRowToItem(SQLiteDataReader dr)
        {
            OperationItem operationItem = new OperationItem();

            operationItem.PKOperation = long.Parse(dr[0].ToString());
            operationItem.FKCar = long.Parse(dr[1].ToString());
            DateTime fullDate = dr.GetDateTime(2);
            operationItem.Date = new DateTime(fullDate.Year, fullDate.Month, fullDate.Day);
            operationItem.DateOrder = fullDate.Minute + (fullDate.Hour * 60);
            operationItem.FKOperationType = long.Parse(dr[3].ToString());
            operationItem.DistanceTotal = long.Parse(dr[4].ToString());
            operationItem.Cost = double.Parse(dr[5].ToString());
            operationItem.FKCurrency = long.Parse(dr[6].ToString());
            operationItem.ExchangeRate = double.Parse(dr[7].ToString());
            operationItem.Notes = dr[8].ToString();

            return operationItem;
        }

        #endregion



        #region Common publics

        /// <summary>
        /// Returns the name of the table represented by this logic class.
        /// </summary>
        public static string TableName
        {
            get { return "Operations"; }
        }

        /// <summary>
        /// Returns the Create Table script for the database.
        /// </summary>
        /// <returns>The Create Table script for a new table, as string.</returns>
        public static string GetTableCreateCommand()
        {
            // Table definition script.
            string out_string = "";
            out_string +=
                "CREATE TABLE " + TableName + " ([" +
                    _Fields[0] + "] integer PRIMARY KEY AUTOINCREMENT NOT NULL," +
                    "[" + _Fields[1] + "] integer NOT NULL," +
                    "[" + _Fields[2] + "] datetime NOT NULL," +
                    "[" + _Fields[3] + "] integer NOT NULL," +
                    "[" + _Fields[4] + "] integer NOT NULL," +
                    "[" + _Fields[5] + "] float NOT NULL," +
                    "[" + _Fields[6] + "] integer NOT NULL," +
                    "[" + _Fields[7] + "] float NOT NULL," +
                    "[" + _Fields[8] + "] nvarchar(100) NOT NULL," +
                    "CONSTRAINT [FK_Operations_0] FOREIGN KEY ([FKCar]) REFERENCES [Cars] ([PKCar])," +
                    "CONSTRAINT [FK_Operations_1] FOREIGN KEY ([FKOperationType]) REFERENCES [OperationTypes] ([PKOperationType]));";

            // Index creation script (primary keys are always indexed).
            out_string += Environment.NewLine;
            out_string += "CREATE UNIQUE INDEX [IX_PKOperation] ON [" + TableName + "] ([PKOperation]);";

            return out_string;
        }

        /// <summary>
        /// Returns a list of all Operations in the table.
        /// </summary>
        /// <returns>A List of OperationItems.</returns>
        public static List<OperationItem> GetAllOperations()
        {
            List<OperationItem> output = new List<OperationItem>();
            SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) + " FROM [" + TableName + "] ORDER BY [Date] ASC";

            DBCommon.OpenConnection(cmd);
            using (SQLiteDataReader dr = DBCommon.ExecuteReader(cmd))
            {
                while (dr.Read())
                    output.Add(OperationRowToItem(dr));
            }
            DBCommon.CloseConnection(cmd);

            output.Sort();

            return output;
        }

        /// <summary>
        /// Returns a list of the Operations regarding a single car.
        /// </summary>
        /// <returns>A List of OperationItems.</returns>
        /// <param name="fkCar">The Car whom the Operations regard.</param>
        public static List<OperationItem> GetAllOperationsByCar(long fkCar)
        {
            List<OperationItem> output = new List<OperationItem>();
            SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) + " FROM [" + TableName + "] WHERE [FKCar] = @FKCar";

            cmd.Parameters.Add(DBCommon.Parameter("@FKCar", System.Data.DbType.Int64, "FKCar", fkCar));

            DBCommon.OpenConnection(cmd);
            using (SQLiteDataReader dr = DBCommon.ExecuteReader(cmd))
            {
                while (dr.Read())
                    output.Add(OperationRowToItem(dr));
            }
            DBCommon.CloseConnection(cmd);

            output.Sort();

            return output;
        }

        /// <summary>
        /// Returns a list of the Operations of a specific type regarding a single car.
        /// </summary>
        /// <returns>A List of OperationItems.</returns>
        /// <param name="fkCar">The Car whom the Operations regard.</param>
        /// <param name="fkOperationType">The OperationType whom the Operations are.</param>
        public static List<OperationItem> GetOperationsByOperationType(long fkCar, long fkOperationType)
        {
            List<OperationItem> output = new List<OperationItem>();
            SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) + " FROM [" + TableName + "]"
                + " WHERE [FKCar] = @FKCar AND [FKOperationType] = @FKOperationType ORDER BY Date ASC";

            cmd.Parameters.Add(DBCommon.Parameter("@FKCar", System.Data.DbType.Int64, "FKCar", fkCar));
            cmd.Parameters.Add(DBCommon.Parameter("@FKOperationType", System.Data.DbType.Int64, "FKOperationType", fkOperationType));

            DBCommon.OpenConnection(cmd);
            using (SQLiteDataReader dr = DBCommon.ExecuteReader(cmd))
            {
                while (dr.Read())
                    output.Add(OperationRowToItem(dr));
            }
            DBCommon.CloseConnection(cmd);

            output.Sort();

            return output;
        }

        /// <summary>
        /// Returns a list of the Operations in a single day regarding a single car.
        /// </summary>
        /// <returns>A List of OperationItems.</returns>
        /// <param name="fkCar">The Car whom the Operation regards.</param>
        /// <param name="date">The date of the time slice.</param>
        public static List<OperationItem> GetOperationsByCarByDate(long fkCar, DateTime date)
        {
            List<OperationItem> output = new List<OperationItem>();

            DateTime minDate = new DateTime(date.Year, date.Month, date.Day);
            DateTime maxDate = new DateTime(date.Year, date.Month, date.Day);
            maxDate = maxDate.AddDays(1).AddMinutes(-1);

            SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) + " FROM [" + TableName + "]"
                + " WHERE [FKCar] = @FKCar AND [Date] >= @DateMin AND [Date] <= @DateMax ORDER BY [Date] ASC";

            cmd.Parameters.Add(DBCommon.Parameter("@FKCar", System.Data.DbType.Int64, "FKCar", fkCar));
            cmd.Parameters.Add(DBCommon.Parameter("@DateMin", System.Data.DbType.DateTime, "DateMin", minDate));
            cmd.Parameters.Add(DBCommon.Parameter("@DateMax", System.Data.DbType.DateTime, "DateMax", maxDate));

            DBCommon.OpenConnection(cmd);
            using (SQLiteDataReader dr = DBCommon.ExecuteReader(cmd))
            {
                while (dr.Read())
                    output.Add(OperationRowToItem(dr));
            }
            DBCommon.CloseConnection(cmd);

            output.Sort();

            return output;
        }

        /// <summary>
        /// Returns a single Operation.
        /// </summary>
        /// <returns>An OperationItem.</returns>
        /// <param name="pkOperation">The PK of the Operation.</param>
        public static OperationItem GetSingleOperation(long pkOperation)
        {
            OperationItem output = null;
            SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) + " FROM [" + TableName + "] WHERE [PKOperation] = @Operation";

            cmd.Parameters.Add(DBCommon.Parameter("@Operation", System.Data.DbType.Int64, "PKOperation", pkOperation));

            DBCommon.OpenConnection(cmd);
            using (SQLiteDataReader dr = DBCommon.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    output = OperationRowToItem(dr);
                    break;
                }
            }
            DBCommon.CloseConnection(cmd);

            return output;
        }

        /// <summary>
        /// Returns a single Operation per Car - this is the one with the bigger total distance and the earliest date.
        /// </summary>
        /// <returns>An OperationItem.</returns>
        /// <param name="fkCar">The CarItem whose Operation with the maximum mileage should be retrieved.</param>
        public static OperationItem GetSingleOperationWithMaxDistanceByCar(long fkCar)
        {
            OperationItem output = null;

            long maxDistanceTotal = -1;
            SQLiteCommand cmd0 = DBCommon.Command();
            cmd0.CommandText = "SELECT MAX([DistanceTotal]) FROM [" + TableName + "] WHERE [FKCar] = @Car;";
            cmd0.Parameters.Add(DBCommon.Parameter("@Car", System.Data.DbType.Int64, "FKCar", fkCar));
            DBCommon.OpenConnection(cmd0);
            object maxDistanceTotalObj = cmd0.ExecuteScalar();
            DBCommon.CloseConnection(cmd0);

            if (maxDistanceTotalObj != null)
            {
                try { maxDistanceTotal = Convert.ToInt64(maxDistanceTotalObj); }
                catch(Exception) { maxDistanceTotal = -1; }
            }

            if (maxDistanceTotal == -1)
                return output;

            SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) + "  FROM [" + TableName + "] operTable WHERE [FKCar] = @Car AND [DistanceTotal] = @DistanceTotalMax ORDER BY Date ASC";

            cmd.Parameters.Add(DBCommon.Parameter("@Car", System.Data.DbType.Int64, "FKCar", fkCar));
            cmd.Parameters.Add(DBCommon.Parameter("@DistanceTotalMax", System.Data.DbType.Int64, "DistanceTotal", maxDistanceTotal));

            DBCommon.OpenConnection(cmd);
            using (SQLiteDataReader dr = DBCommon.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    output = OperationRowToItem(dr);
                    break;
                }
            }
            DBCommon.CloseConnection(cmd);

            return output;
        }

        /// <summary>
        /// Inserts a new Operation.
        /// </summary>
        /// <returns>The ID of the newly-created item.</returns>
        /// <param name="operationItem">The Operation to insert.</param>
        public static long InsertOperation(OperationItem operationItem)
        {
            List<OperationItem> sameDateOperations;
            if (operationItem.DateOrder == -1)
            {
                sameDateOperations = GetOperationsByCarByDate(operationItem.FKCar, operationItem.Date);
                operationItem.DateOrder = sameDateOperations.Count + 1;
            }

            DateTime newDate = new DateTime(operationItem.Date.Year, operationItem.Date.Month, operationItem.Date.Day);
            newDate = newDate.AddMinutes(operationItem.DateOrder);

            SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "INSERT INTO [" + TableName + "] VALUES (NULL, " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForInsert) + ")";
            cmd.Parameters.Add(DBCommon.Parameter("@FKCar", System.Data.DbType.Int64, "FKCar", operationItem.FKCar));
            cmd.Parameters.Add(DBCommon.Parameter("@Date", System.Data.DbType.DateTime, "Date", newDate));
            cmd.Parameters.Add(DBCommon.Parameter("@FKOperationType", System.Data.DbType.Int64, "FKOperationType", operationItem.FKOperationType));
            cmd.Parameters.Add(DBCommon.Parameter("@DistanceTotal", System.Data.DbType.Int64, "DistanceTotal", operationItem.DistanceTotal));
            cmd.Parameters.Add(DBCommon.Parameter("@Cost", System.Data.DbType.Double, "Cost", operationItem.Cost));
            cmd.Parameters.Add(DBCommon.Parameter("@FKCurrency", System.Data.DbType.Int64, "FKCurrency", operationItem.FKCurrency));
            cmd.Parameters.Add(DBCommon.Parameter("@ExchangeRate", System.Data.DbType.Double, "ExchangeRate", operationItem.ExchangeRate));
            cmd.Parameters.Add(DBCommon.Parameter("@Description", System.Data.DbType.String, "Description", operationItem.Notes));

            long out_id = DBCommon.ExecuteNonQuery(cmd, true);
            operationItem.PKOperation = out_id;

            DateOrderReassign(operationItem, EDateOrderReassignType.Insert);

            return out_id;
        }

        /// <summary>
        /// Update an existing Operation.
        /// </summary>
        /// <param name="operationItem">The Operation to update.</param>
        public static void UpdateOperation(OperationItem operationItem)
        {
            OperationItem old_operation = GetSingleOperation(operationItem.PKOperation);
            UpdateOperationBase(operationItem);

            if (old_operation.Date != operationItem.Date)
            {
                DateOrderReassign(old_operation, EDateOrderReassignType.Delete);
                DateOrderReassign(operationItem, EDateOrderReassignType.Insert);
            }
            else
            {
                if (old_operation.DateOrder != operationItem.DateOrder)
                    DateOrderReassign(operationItem, EDateOrderReassignType.Update);
            }
        }

        /// <summary>
        /// Update an existing Operation database row. This method assumes that the matching DateOrder handling is done outside the function.
        /// </summary>
        /// <param name="operationItem">The Operation to update.</param>
        private static void UpdateOperationBase(OperationItem operationItem)
        {
            List<OperationItem> sameDateOperations;
            if (operationItem.DateOrder == -1)
            {
                sameDateOperations = GetOperationsByCarByDate(operationItem.FKCar, operationItem.Date);
                operationItem.DateOrder = sameDateOperations.Count + 1;
            }

            DateTime newDate = new DateTime(operationItem.Date.Year, operationItem.Date.Month, operationItem.Date.Day);
            newDate = newDate.AddMinutes(operationItem.DateOrder);

            SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "UPDATE [" + TableName + "] SET " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForUpdate) + " WHERE [PKOperation] = @Original_PKOperation";
            cmd.Parameters.Add(DBCommon.Parameter("@FKCar", System.Data.DbType.Int64, "FKCar", operationItem.FKCar));
            cmd.Parameters.Add(DBCommon.Parameter("@Date", System.Data.DbType.DateTime, "Date", newDate));
            cmd.Parameters.Add(DBCommon.Parameter("@FKOperationType", System.Data.DbType.Int64, "FKOperationType", operationItem.FKOperationType));
            cmd.Parameters.Add(DBCommon.Parameter("@DistanceTotal", System.Data.DbType.Int64, "DistanceTotal", operationItem.DistanceTotal));
            cmd.Parameters.Add(DBCommon.Parameter("@Cost", System.Data.DbType.Double, "Cost", operationItem.Cost));
            cmd.Parameters.Add(DBCommon.Parameter("@FKCurrency", System.Data.DbType.Int64, "FKCurrency", operationItem.FKCurrency));
            cmd.Parameters.Add(DBCommon.Parameter("@ExchangeRate", System.Data.DbType.Double, "ExchangeRate", operationItem.ExchangeRate));
            cmd.Parameters.Add(DBCommon.Parameter("@Description", System.Data.DbType.String, "Description", operationItem.Notes));
            cmd.Parameters.Add(DBCommon.Parameter("@Original_PKOperation", System.Data.DbType.Int64, "PKOperation", operationItem.PKOperation));

            DBCommon.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Delete an Operation with a specific PK.
        /// </summary>
        /// <param name="pkOperation">The PK of the Operation to delete.</param>
        public static void DeleteOperation(long pkOperation)
        {
            OperationItem old_operation = GetSingleOperation(pkOperation);

            SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "DELETE FROM [" + TableName + "] WHERE [PKOperation] = @Original_PKOperation";

            cmd.Parameters.Add(DBCommon.Parameter("@Original_PKOperation", System.Data.DbType.Int64, "PKOperation", pkOperation));

            DBCommon.ExecuteNonQuery(cmd);

            DateOrderReassign(old_operation, EDateOrderReassignType.Delete);
        }

        /// <summary>
        /// Delete Operations that regard a single car.
        /// </summary>
        /// <param name="fkCar">The Car, whose Operations will be deleted.</param>
        public static void DeleteOperationsByCar(long fkCar)
        {
            SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "DELETE FROM [" + TableName + "] WHERE [FKCar] = @Original_FKCar";

            cmd.Parameters.Add(DBCommon.Parameter("@Original_FKCar", System.Data.DbType.Int64, "FKCar", fkCar));

            DBCommon.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Provides the maximum total distance from a given list of operations.
        /// </summary>
        /// <returns>The maximum total distance, or 0 if none is greater.</returns>
        /// <param name="list">The list to go through.</param>
        public static long GetMaxDistanceTotal(List<OperationItem> list)
        {
            long maxDistanceTotal = 0;
            foreach(OperationItem item in list)
            {
                if (item.DistanceTotal > maxDistanceTotal)
                    maxDistanceTotal = item.DistanceTotal;
            }

            return maxDistanceTotal;
        }

        /// <summary>
        /// Provides the valid DateTime with the maximum value Operation from a given list.
        /// </summary>
        /// <returns>The DateTime of the Operation with the maximum value.</returns>
        /// <param name="list">The list to go through.</param>
        public static DateTime GetMaxDate(List<OperationItem> list)
        {
            DateTime maxDate = new DateTime(1900, 1, 1);
            if (list.Count > 0)
                maxDate = list[0].Date;

            foreach (OperationItem item in list)
            {
                if (item.Date > maxDate)
                    maxDate = item.Date;
            }

            return maxDate;
        }

        /// <summary>
        /// Reorders the DateOrders of the Operations list in a given day.
        /// </summary>
        /// <param name="operationItem">The Operation that causes the change.</param>
        /// <param name="dorType">The type of change (Delete / Insert / Update).</param>
        private static void DateOrderReassign(OperationItem operationItem, EDateOrderReassignType dorType)
        {
            List<OperationItem> list = GetOperationsByCarByDate(operationItem.FKCar, operationItem.Date);

            if (operationItem.DateOrder == -1)
                operationItem.DateOrder = list.Count + 1;

            if (dorType != EDateOrderReassignType.Delete)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    if (list[i].PKOperation == operationItem.PKOperation)
                    {
                        list.RemoveAt(i);
                        break;
                    }
                }
            }

            int newDateOrder = operationItem.DateOrder;
            bool inserted = dorType == EDateOrderReassignType.Delete;

            for (int i = 0; i < list.Count; ++i)
            {
                if (list[i].DateOrder >= operationItem.DateOrder)
                {
                    if (!inserted)
                    {
                        list.Insert(i, operationItem);
                        inserted = true;
                        newDateOrder = operationItem.DateOrder + 1;
                    }
                    else
                    {
                        list[i].DateOrder = newDateOrder;
                        UpdateOperationBase(list[i]);
                        ++newDateOrder;
                    }
                }
            }

            if (!inserted)
                list.Add(operationItem);
        }

        /// <summary>
        /// The available types of changes for a collection of DateOrders.
        /// </summary>
        public enum EDateOrderReassignType
        {
            Insert,
            Update,
            Delete
        }

        #endregion
    }
}
