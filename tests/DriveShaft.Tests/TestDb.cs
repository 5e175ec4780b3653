using System.IO;
using Business;
using QuaraTec;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DriveShaft.Tests
{
    // A fresh database made by DBSetup.Initialize in the test folder, as the program makes it.
    static class TestDb
    {
        public static void Fresh()
        {
            DBCommon.Connection.Close();
            File.Delete(Tools.ApplicationPath + DBCommon.DBFileName);
            Assert.True(DBSetup.Initialize(Tools.ApplicationPath));
            TableCars.DeleteCar(-1); // clears the car buffer left by an earlier test
        }

        public static long AddCar(string name, bool makeDefault = true)
        {
            CarItem car = new CarItem { Name = name, RegNumber = "R-" + name, FKUnitDistance = 0, FKUnitCapacity = 0, FKUnitCurrency = 0, FKUnitConsumption = 0 };
            long pk = TableCars.InsertCar(car);
            if (makeDefault)
            {
                SettingsItem settings = TableSettings.GetSettings();
                settings.DefaultCar = pk;
                TableSettings.UpdateSettings(settings);
            }
            return pk;
        }
    }
}
