/*
 * Shared SQLite access layer: one static connection to a database file in the application
 * directory, plus helpers that build commands and parameters bound to it. Execute helpers open
 * that connection only when it is not open and restore its earlier state afterward. Table classes
 * build a command with Command(), add values with Parameter(), take column lists from
 * GetFieldsString, and run it through ExecuteNonQuery or ExecuteReader; OpenConnection and
 * CloseConnection let a caller keep the connection open around a reader. ReseedTable and
 * CleanUpDatabase empty tables and reset their autoincrement counters.
 */
using System;
using System.Data.SQLite;
using System.Data;
using QuaraTec;

namespace Business
{
    public class DBCommon
    {
        public enum EFieldsStringType
        {
            ForSelect,
            ForInsert,
            ForUpdate
        }

        #region private fields

        /// <summary>
        /// Created once when the type initializes and handed to every command from Command(), so
        /// all callers share this one connection and its open/closed state.
        /// </summary>
        private static SQLiteConnection _Connection = new SQLiteConnection(ConnectionString);

        #endregion private fields

        #region public properties

        public static string DBFileName
        {
            get
            {
                return "DriveShaft.sqlite";
            }
        }
        #endregion public properties

        #region private properties

        private static string ConnectionString
        {
            get
            {
                // No separator is inserted between the two parts, so ApplicationPath has to end
                // with one for the file to land inside that directory.
                return string.Format("data source=\"{0}{1}\"", Tools.ApplicationPath, DBCommon.DBFileName);
            }
        }

        #endregion private properties

        #region public properties

        public static SQLiteConnection Connection
        {
            get
            {
                return _Connection;
            }
        }

        #endregion public properties

        /// <summary>
        /// last_insert_rowid() is tracked per connection, so this command has to run on the same
        /// connection as the INSERT and before that connection is closed; ExecuteNonQuery relies on
        /// this.
        /// </summary>
        public static SQLiteCommand GetIdentityCommand(SQLiteConnection connection)
        {
            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;
            command.CommandText = "SELECT last_insert_rowid()";
            command.CommandType = CommandType.Text;
            return command;
        }

        /// <summary>
        /// Fuel rows reference Cars through FK_Fuel_0 (see TableFuel), so Fuel is emptied before
        /// Cars.
        /// </summary>
        public static void CleanUpDatabase()
        {
            ReseedTable("Fuel");
            ReseedTable("Operations");
            ReseedTable("Reminder");
            ReseedTable("Settings");
            ReseedTable("Cars");
            ReseedTable("OperationTypes");
        }

        public static void ReseedTable(string tableName)
        {
            // Stays empty for Settings and for any table not listed, which skips the sequence
            // reset below.
            string tabIDFieldName = "";
            switch (tableName)
            {
                case "Cars":
                    tabIDFieldName = "PKCar";
                    break;
                case "Fuel":
                    tabIDFieldName = "PKFuel";
                    break;
                case "Operations":
                    tabIDFieldName = "PKOperation";
                    break;
                case "OperationTypes":
                    tabIDFieldName = "PKOperationType";
                    break;
                case "Reminder":
                    tabIDFieldName = "PKReminder";
                    break;
                case "Settings":
                    tabIDFieldName = "";
                    break;
            }

            SQLiteCommand command = DBCommon.Command();

            // Brackets quote the name and any ] inside it is doubled, so a]b becomes [a]]b]; a
            // null name gives [].
            command.CommandText = "DELETE FROM [" + (tableName ?? "").Replace("]", "]]") + "]";

            try
            {
                // The shared connection is opened and closed directly rather than through
                // ExecuteNonQuery, so it is left closed after each statement.
                command.Connection.Open();
                command.ExecuteNonQuery();
            }
            finally
            {
                command.Connection.Close();
            }

            if (tabIDFieldName.Length == 0)
                return;

            // Without its SQLITE_SEQUENCE row, SQLite starts AUTOINCREMENT keys again from 1 on
            // the next insert into the emptied table.
            command.CommandText = "DELETE FROM SQLITE_SEQUENCE WHERE NAME = @TableName";
            command.Parameters.Add(DBCommon.Parameter("@TableName", DbType.String, "NAME", tableName));

            try
            {
                command.Connection.Open();
                command.ExecuteNonQuery();
            }
            finally
            {
                command.Connection.Close();
            }
        }

        #region public stuff for commands

        public static string GetFieldsString(string[] list, EFieldsStringType type)
        {
            string retString = "";

            if (type == EFieldsStringType.ForSelect)
            {
                for (int i = 0; i < list.Length; i++)
                {
                    if (retString.Length > 0)
                        retString += ",";

                    retString += "[" + list[i] + "]";
                }
            }

            if (type == EFieldsStringType.ForInsert)
            {
                for (int i = 1; i < list.Length; i++)
                {
                    if (retString.Length > 0)
                        retString += ",";

                    retString += "@" + list[i];
                }
            }

            if (type == EFieldsStringType.ForUpdate)
            {
                for (int i = 1; i < list.Length; i++)
                {
                    if (retString.Length > 0)
                        retString += ",";

                    retString += "[" + list[i] + "] = @" + list[i];
                }
            }

            return retString;
        }

        public static SQLiteParameter Parameter(string name, DbType dbType, string sourceCol, object value)
        {
            SQLiteParameter para = null;
            para = new SQLiteParameter();
            para.ParameterName = name;
            para.DbType = dbType;
            para.SourceColumn = sourceCol;
            para.Value = value;
            return para;
        }

        public static SQLiteCommand Command()
        {
            SQLiteCommand command = new SQLiteCommand();
            command.Connection = DBCommon.Connection;
            command.CommandType = CommandType.Text;
            return command;
        }

        public static long ExecuteNonQuery(SQLiteCommand command)
        {
            return ExecuteNonQuery(command, false);
        }

        /// <summary>
        /// Closes the connection only if it was Closed on entry, so a caller that opened it first
        /// keeps it open. With returnIdentity the result is last_insert_rowid() read on the same
        /// connection right after the statement; otherwise it is the affected row count.
        /// </summary>
        public static long ExecuteNonQuery(SQLiteCommand command, bool returnIdentity)
        {
            ConnectionState initialConState = command.Connection.State;

            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }

            try
            {
                SQLiteCommand idComm = null;

                if (returnIdentity)
                    idComm = GetIdentityCommand(command.Connection);

                long retVal = command.ExecuteNonQuery();

                if (returnIdentity)
                    retVal = Convert.ToInt64(idComm.ExecuteScalar());

                return retVal;
            }
            finally
            {
                if (initialConState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        public static SQLiteDataReader ExecuteReader(SQLiteCommand command)
        {
            ConnectionState initialConState = command.Connection.State;
            SQLiteDataReader dr = null;

            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }

            try
            {
                // A connection opened here is closed by the reader when it is closed.
                dr = command.ExecuteReader(initialConState == ConnectionState.Closed ? CommandBehavior.CloseConnection : CommandBehavior.Default);
                return dr;
            }
            finally
            {
                // dr is still null here only if ExecuteReader threw, so a connection opened by
                // this method is closed on failure; on success the reader owns closing it.
                if (initialConState == ConnectionState.Closed && dr == null)
                {
                    command.Connection.Close();
                }
            }
        }

        public static void OpenConnection(SQLiteCommand command)
        {
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
        }

        /// <summary>
        /// Closes whether or not this caller opened the connection.
        /// </summary>
        public static void CloseConnection(SQLiteCommand command)
        {
            command.Connection.Close();
        }

        #endregion public stuff for commands
    }
}
