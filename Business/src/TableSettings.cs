/*
 * Stores application settings as a single row in the SQLite Settings table: a version string, a
 * default car key and three free-form strings. GetSettings and UpdateSettings read and replace
 * that row, and after each update the table holds exactly one row. GetSettingsSet1/2 and
 * SetSettingsSet1/2 pack typed settings into Set1 and Set2 as semicolon-separated values in fixed
 * positions. Each setter reads the current row first, so the other columns are kept.
 */
using System;

namespace Business
{
    public class TableSettings
    {
        /// <summary>
        /// This order must match the ordinals read in SettingsRowToItem and the columns created by
        /// GetTableCreateCommand.
        /// </summary>
        static string[] _Fields = new string[]
		{
			"DBVersion", "DefaultCar", "Set1", "Set2", "Set3"
		};

        static SettingsItem SettingsRowToItem(System.Data.SQLite.SQLiteDataReader dr)
        {
            SettingsItem item = new SettingsItem();

            item.DBVersion = dr[0].ToString();
            // DefaultCar is parsed from its string form, so a non-numeric value throws
            // FormatException. During DBSetup.Initialize, that exception causes the file to be set
            // aside as .prev.
            item.DefaultCar = Int64.Parse(dr[1].ToString());
            item.Set1 = dr[2].ToString();
            item.Set2 = dr[3].ToString();
            item.Set3 = dr[4].ToString();

            return item;
        }

        public static string TableName
        {
            get { return "Settings"; }
        }

        public static string GetTableCreateCommand()
        {
            string commandText = "";
            // DBVersion is unique, but single-row storage comes from UpdateSettings deleting every
            // row before it inserts.
            commandText += "CREATE TABLE " + TableName + " ([" + _Fields[0] + "] nvarchar(15) NOT NULL UNIQUE,[" + _Fields[1] + "] long NOT NULL,[" + _Fields[2] + "] nvarchar(300) NOT NULL,[" + _Fields[3] + "] nvarchar(300) NOT NULL,[" + _Fields[4] + "] nvarchar(300) NOT NULL);";
            commandText += System.Environment.NewLine;
            // The text is returned as one command holding two statements separated by a newline.
            commandText += "CREATE UNIQUE INDEX [IX_DBVersion] ON [" + TableName + "] ([DBVersion]);";

            return commandText;
        }

        public static SettingsItem GetSettings()
        {
            SettingsItem result = null;
            System.Data.SQLite.SQLiteCommand cmd = DBCommon.Command();
            cmd.CommandText = "SELECT " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForSelect) + " FROM [" + TableName + "]";

            DBCommon.OpenConnection(cmd);
            // Only the first row is read, and null is returned when the table is empty.
            using (System.Data.SQLite.SQLiteDataReader dr = DBCommon.ExecuteReader(cmd))
                if (dr.Read())
                    result = SettingsRowToItem(dr);

            DBCommon.CloseConnection(cmd);

            return result;
        }

        public static void UpdateSettings(SettingsItem settingsItem)
        {
            System.Data.SQLite.SQLiteCommand cmd = DBCommon.Command();
            // Deleting every row first keeps a single settings row and avoids clashing with the
            // unique DBVersion when the version is unchanged.
            cmd.CommandText = "DELETE FROM [" + TableName + "]";
            DBCommon.ExecuteNonQuery(cmd);

            cmd.CommandText = "INSERT INTO [" + TableName + "] VALUES (@DBVersion, " + DBCommon.GetFieldsString(_Fields, DBCommon.EFieldsStringType.ForInsert) + ")";
            cmd.Parameters.Add(DBCommon.Parameter("@DBVersion", System.Data.DbType.String, "DBVersion", settingsItem.DBVersion));
            cmd.Parameters.Add(DBCommon.Parameter("@DefaultCar", System.Data.DbType.Int64, "DefaultCar", settingsItem.DefaultCar));
            cmd.Parameters.Add(DBCommon.Parameter("@Set1", System.Data.DbType.String, "Set1", settingsItem.Set1));
            cmd.Parameters.Add(DBCommon.Parameter("@Set2", System.Data.DbType.String, "Set2", settingsItem.Set2));
            cmd.Parameters.Add(DBCommon.Parameter("@Set3", System.Data.DbType.String, "Set3", settingsItem.Set3));

            DBCommon.ExecuteNonQuery(cmd);
        }

        public static SettingsSet1 GetSettingsSet1()
        {
            SettingsSet1 set1 = new SettingsSet1();
            SettingsItem settingsItem = GetSettings();

            // Positions are 0 = confirm deletion and 1 = date format. Example: an empty Set1
            // splits into one empty value, so ConfirmDeletion becomes true (anything but "N") and
            // DateFormat keeps the SettingsSet1 default.
            string[] values = settingsItem.Set1.Split(';');
            for (int i = 0; i < values.Length; i++)
                switch (i)
                {
                    case 0:
                        try { set1.ConfirmDeletion = (values[i] != "N"); }
                        catch (Exception) { }
                        break;
                    case 1:
                        set1.DateFormat = values[i];
                        break;
                }

            return set1;
        }

        public static void SetSettingsSet1(SettingsSet1 set1)
        {
            string joinedValues = "";
            // Values are written in the same positions GetSettingsSet1 reads, i.e. "Y" or "N",
            // then ';', then the date format.
            joinedValues = AddSetValue(joinedValues, set1.ConfirmDeletion ? "Y" : "N");
            joinedValues = AddSetValue(joinedValues, set1.DateFormat);

            // The current row is re-read so that DBVersion, DefaultCar and Set2/Set3 are written
            // back unchanged.
            SettingsItem settingsItem = GetSettings();
            settingsItem.Set1 = joinedValues;
            UpdateSettings(settingsItem);
        }

        public static SettingsSet2 GetSettingsSet2()
        {
            SettingsSet2 set2 = new SettingsSet2();
            SettingsItem settingsItem = GetSettings();

            // There are seven positions: fuel filter on, fuel from, fuel to, operation filter on,
            // operation from, operation to, operation type key. Flags are true only for exactly
            // "Y". An empty Set2 sets FilterFuelOn to false and leaves every other field at its
            // SettingsSet2 default, as does any unparsable position.
            string[] values = settingsItem.Set2.Split(';');
            for (int i = 0; i < values.Length; i++)
                switch (i)
                {
                    case 0:
                        try { set2.FilterFuelOn = (values[i] == "Y"); }
                        catch (Exception) { }
                        break;
                    case 1:
                        // Dates are read from fixed offsets of yyyy-MM-dd text: year at 0 (4
                        // chars), month at 5 and day at 8. A shorter string or an invalid date
                        // throws, the exception is swallowed, and the field keeps its default.
                        try { set2.FilterFuelDateFrom = new DateTime(int.Parse(values[i].Substring(0, 4)), int.Parse(values[i].Substring(5, 2)), int.Parse(values[i].Substring(8, 2))); }
                        catch (Exception) { }
                        break;
                    case 2:
                        try { set2.FilterFuelDateTo = new DateTime(int.Parse(values[i].Substring(0, 4)), int.Parse(values[i].Substring(5, 2)), int.Parse(values[i].Substring(8, 2))); }
                        catch (Exception) { }
                        break;
                    case 3:
                        try { set2.FilterOperOn = (values[3] == "Y"); }
                        catch (Exception) { }
                        break;
                    case 4:
                        try { set2.FilterOperDateFrom = new DateTime(int.Parse(values[i].Substring(0, 4)), int.Parse(values[i].Substring(5, 2)), int.Parse(values[i].Substring(8, 2))); }
                        catch (Exception) { }
                        break;
                    case 5:
                        try { set2.FilterOperDateTo = new DateTime(int.Parse(values[i].Substring(0, 4)), int.Parse(values[i].Substring(5, 2)), int.Parse(values[i].Substring(8, 2))); }
                        catch (Exception) { }
                        break;
                    case 6:
                        // SetSettingsSet2 stores this as the plain decimal string of
                        // FilterOperType.
                        try { set2.FilterOperType = int.Parse(values[i]); }
                        catch (Exception) { }
                        break;
                }

            return set2;
        }

        public static void SetSettingsSet2(SettingsSet2 set2)
        {
            string joinedValues = "";
            joinedValues = AddSetValue(joinedValues, set2.FilterFuelOn ? "Y" : "N");
            // The yyyy-MM-dd format matches the fixed substring offsets that GetSettingsSet2
            // parses.
            joinedValues = AddSetValue(joinedValues, set2.FilterFuelDateFrom.ToString("yyyy-MM-dd"));
            joinedValues = AddSetValue(joinedValues, set2.FilterFuelDateTo.ToString("yyyy-MM-dd"));
            joinedValues = AddSetValue(joinedValues, set2.FilterOperOn ? "Y" : "N");
            joinedValues = AddSetValue(joinedValues, set2.FilterOperDateFrom.ToString("yyyy-MM-dd"));
            joinedValues = AddSetValue(joinedValues, set2.FilterOperDateTo.ToString("yyyy-MM-dd"));
            joinedValues = AddSetValue(joinedValues, set2.FilterOperType.ToString());

			SettingsItem settingsItem = GetSettings();
            settingsItem.Set2 = joinedValues;
            UpdateSettings(settingsItem);
        }

        /// <summary>
        /// The separator goes only between values, so "" plus "Y" gives "Y", and a second value
        /// gives "Y;value". Values must not contain ';', because reading splits on it and later
        /// positions would shift.
        /// </summary>
        static string AddSetValue(string joined, string value)
        {
            if (joined.Length > 0) joined += ";";
            joined += value;
            return joined;
        }
    }
}
