/*
 * Brings the SQLite database file under appPath up to the current schema at startup. Initialize
 * reads the stored version from the Settings table. A missing file, an unreadable file or a file
 * with no settings row counts as version 0.0, and an unreadable file is first renamed to a .prev
 * copy. Version 0.0 leads to CreateDatabase, which builds every table at the newest registered
 * version. Anything older than 1.1 goes through a one-time Yes/No prompt and then
 * RestructureDatabase_To11. Each step returns the version read back from Settings, so the next
 * comparison sees what was actually stored.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Business
{
	public class DBSetup
	{
        /// <summary>
        /// Set once the restructure prompt has been shown, so later calls to RestructureWarning in
        /// the same process return false without asking again.
        /// </summary>
        private static bool _RestructureWarningAsked = false;

        /// <summary>
        /// Returns false only when the user declines the restructure prompt. Example: a file
        /// storing 1.0 skips creation, passes 1.0 &lt; 1.1, shows the prompt and on Yes is
        /// restructured to 1.1. A missing file is created at 1.1 and skips the restructure.
        /// </summary>
        public static bool Initialize(string appPath)
        {
            float currentDBversion = 0.0F;
            string dbFullName = appPath + DBCommon.DBFileName;

            if (File.Exists(dbFullName))
            {
                try
                {
                    // GetSettings returns null when the Settings table has no row; the next call
                    // then throws and is handled like an unreadable file.
                    SettingsItem settingsItem = TableSettings.GetSettings();
                    currentDBversion = settingsItem.GetDBVersionAsFloat();
                }
                catch (Exception )
                {
                    // The existing file cannot be read; keep it aside and create a new DB file
                    string fileNamePrev = DBCommon.DBFileName + ".prev";
                    // An older .prev copy is deleted first because File.Move throws when the
                    // destination exists. currentDBversion stays 0.0, so a new file is created
                    // below.
                    if (File.Exists(appPath + fileNamePrev)) File.Delete(appPath + fileNamePrev);
                    File.Move(dbFullName, appPath + fileNamePrev);
                }
            }

            // Index 0 marks "no database", the last entry is the version a freshly created file
            // gets, and index 1 is the target of RestructureDatabase_To11.
            float[] registeredDBversions = { 0.0F, 1.1F };
            if (currentDBversion == registeredDBversions[0])
                currentDBversion = CreateDatabase(dbFullName, registeredDBversions[registeredDBversions.Length - 1]);

            // This is also reached right after CreateDatabase, but the freshly stored 1.1 does not
            // pass this test.
            if (currentDBversion < registeredDBversions[1])
            {
                // RestructureWarning returns true when the user picks No, and the database is then
                // left unchanged.
                if (RestructureWarning()) return false;

                currentDBversion = RestructureDatabase_To11(dbFullName, registeredDBversions[1]);
            }

            return true;
        }

        /// <summary>
        /// Returns true to abort. Only the first call in a process shows the message box, and its
        /// default button is Yes.
        /// </summary>
        static bool RestructureWarning()
        {
            if (_RestructureWarningAsked == false)
            {
                _RestructureWarningAsked = true;
                string msg = "The database definition will be updated. It is strongly recommended to create a backup copy of " + DBCommon.DBFileName + " file before this operation." + System.Environment.NewLine + "[Yes] - DB update, [No] - exit application";
                if (MessageBox.Show(msg, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No) 
                    return true;
            }
            return false;
        }

        #region Versions updates methods

        /// <summary>
        /// Opens the shared connection, creates the tables, seeds the operation types and writes
        /// the single Settings row. That row holds currentDBversion formatted with one decimal, so
        /// 1.1F is stored as "1.1".
        /// </summary>
        static float CreateDatabase(string fullName, float currentDBversion)
        {
            using (System.Data.SQLite.SQLiteCommand cmd = DBCommon.Command())
            {
                DBCommon.Connection.Open();

                cmd.CommandText = TableCars.GetTableCreateCommand();
                DBCommon.ExecuteNonQuery(cmd);
                cmd.CommandText = TableFuel.GetTableCreateCommand();
                DBCommon.ExecuteNonQuery(cmd);
                cmd.CommandText = TableOperations.GetTableCreateCommand();
                DBCommon.ExecuteNonQuery(cmd);
                cmd.CommandText = TableOperationTypes.GetTableCreateCommand();
                DBCommon.ExecuteNonQuery(cmd);

                // Each name is inserted as its own OperationTypeItem, in this order.
                OperationTypeItem item = null;
                item = new OperationTypeItem();
                item.Name = "MOT";
                TableOperationTypes.InsertOperationType(item);
                item = new OperationTypeItem();
                item.Name = "TAX";
                TableOperationTypes.InsertOperationType(item);
                item = new OperationTypeItem();
                item.Name = "Service";
                TableOperationTypes.InsertOperationType(item);
                item = new OperationTypeItem();
                item.Name = "Engine Oil";
                TableOperationTypes.InsertOperationType(item);
                item = new OperationTypeItem();
                item.Name = "Brake fluid";
                TableOperationTypes.InsertOperationType(item);
                item = new OperationTypeItem();
                item.Name = "Coolant";
                TableOperationTypes.InsertOperationType(item);
                item = new OperationTypeItem();
                item.Name = "Shopping";
                TableOperationTypes.InsertOperationType(item);
                item = new OperationTypeItem();
                item.Name = "Pollen filter";
                TableOperationTypes.InsertOperationType(item);
                item = new OperationTypeItem();
                item.Name = "Other";
                TableOperationTypes.InsertOperationType(item);
                // New for DB ver. 1.1
                item = new OperationTypeItem();
                item.Name = "V-Belt";
                TableOperationTypes.InsertOperationType(item);
                item = new OperationTypeItem();
                item.Name = "Gear Oil";
                TableOperationTypes.InsertOperationType(item);

                cmd.CommandText = TableReminders.GetTableCreateCommand();
                DBCommon.ExecuteNonQuery(cmd);

                cmd.CommandText = TableSettings.GetTableCreateCommand();
                DBCommon.ExecuteNonQuery(cmd);

                // The Set strings start empty, so GetSettingsSet1 and GetSettingsSet2 later fall
                // back to their own defaults for every missing position.
                SettingsItem settingsItem = new SettingsItem();
                settingsItem.DBVersion = currentDBversion.ToString("0.0");
                settingsItem.DefaultCar = -1;
                settingsItem.Set1 = "";
                settingsItem.Set2 = "";
                settingsItem.Set3 = "";
                TableSettings.UpdateSettings(settingsItem);

                DBCommon.Connection.Close();
            }

            // The version is re-read after the connection is closed, so the value returned is what
            // Settings holds rather than the argument.
            return TableSettings.GetSettings().GetDBVersionAsFloat();
        }

        /// <summary>
        /// The steps must stay in this order. The column must exist before UpdateCar can store
        /// DistanceTotal, and the version is written last, so it only reaches 1.1 after the cars
        /// have been filled in.
        /// </summary>
        static float RestructureDatabase_To11(string fullName, float dbVersion)
        {
            using (System.Data.SQLite.SQLiteCommand cmd = DBCommon.Command())
            {
                DBCommon.Connection.Open();

                // 1. Add new field to Cars table
                cmd.CommandText = "ALTER TABLE " + TableCars.TableName + " ADD COLUMN DistanceTotal integer NOT NULL DEFAULT 0;";
                // The DEFAULT 0 lets a NOT NULL column be added to a table that already has rows.
                DBCommon.ExecuteNonQuery(cmd);

                // 2. Fill out Car.DistanceTotal field with calculated distance values
                System.Collections.Generic.List<CarItem> cars = TableCars.GetAllCars();
                for (int i = 0; i < cars.Count; i++)
                {
                    // Each car's total comes from VirtualTableNotifications.CurrentTotalDistance
                    // and is written back one car at a time.
                    long total = VirtualTableNotifications.CurrentTotalDistance(cars[i].PKCar);
                    cars[i].DistanceTotal = total;
                    TableCars.UpdateCar(cars[i]);
                }

                // 3. Update DB version number in "Settings" table
                SettingsItem settingsItem = TableSettings.GetSettings();
                // The existing row is reused so that DefaultCar and the Set strings survive the
                // delete-and-insert in UpdateSettings.
                settingsItem.DBVersion = dbVersion.ToString("0.0");
                TableSettings.UpdateSettings(settingsItem);
            }

            return TableSettings.GetSettings().GetDBVersionAsFloat();
        }

        #endregion
	}
}
