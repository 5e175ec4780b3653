/*
 * Summarises a collection of fuel records on the tpFuelStats panel and closes at once when the
 * collection is null or empty. Units come from the car of the first record. Fuel amounts,
 * converted to that car's capacity unit, and distances are summed only for records with a positive
 * DistanceShort. Average consumption is then computed from those sums. Values stay "--" when no
 * distance was summed. The tank count covers every record.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

using DriveShaft;
using Business;
using CysaRia;

namespace DriveShaft
{
    public partial class FormFuelStats : FormBase
    {
        FuelItemCollection _FuelItemCollection = null;

        public FormFuelStats(FuelItemCollection fic)
        {
            InitializeComponent();

            if (this.Menu != null) this.Menu.Dispose();

            _FuelItemCollection = fic;
        }

        // METHODS -------------------------------------------------------------

        private void FormFuelStats_Load(object sender, EventArgs e)
        {
            if (_FuelItemCollection == null)
            {
                this.Close();
                return;
            }

            if (_FuelItemCollection.Count() == 0)
            {
                this.Close();
                return;
            }

            // The first record's car decides the units used for all records.
            CarItem carItem = TableCars.GetSingleCar(_FuelItemCollection[0].FuelItem.FKCar);

            UnitItem itemUnitDistance = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Distance, carItem.FKUnitDistance);
            UnitItem itemUnitCapacity = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Capacity, carItem.FKUnitCapacity);
            UnitItem itemUnitConsumption = VirtualTableUnits.GetSingleUnit(UnitItem.EUnitType.Consumption, carItem.FKUnitConsumption);

            int consumptionCountRecords = 0;

            double fuelAmountTotal = 0;
            double distanceTotal = 0;

            for (int i = 0; i < _FuelItemCollection.Count(); i++)
            {
                // Records without a positive DistanceShort are left out of the totals. With 5
                // records and 2 at zero distance, 3 records count toward consumption and 5 toward
                // tanks.
                if (_FuelItemCollection[i].FuelItem.DistanceShort > 0)
                {
                    // The amount is taken in the car's capacity unit so that amounts in different
                    // units add up.
                    fuelAmountTotal += _FuelItemCollection[i].FuelItem.AmountUnified(itemUnitCapacity.UnitId);
                    distanceTotal += _FuelItemCollection[i].FuelItem.DistanceShort;
                    consumptionCountRecords++;
                }
            }

            string fuelAmountTotalText = "--";
            string distanceTotalText = "--";
            string consumptionAverageText = "--";

            if (distanceTotal > 0)
            {
                // Group separators follow the current culture, e.g. 1234.5 becomes "1,234.5".
                fuelAmountTotalText = fuelAmountTotal.ToString("#,###,###.##");
                distanceTotalText = distanceTotal.ToString("#,###,###");

                double consumptionAverage = VirtualTableUnits.CalculateConsumption(distanceTotal, itemUnitDistance, fuelAmountTotal, itemUnitCapacity, itemUnitConsumption);
                // A non-positive result keeps "--". Rounding to 2 places with "0.##" drops
                // trailing zeros: 6.5 shows as "6.5".
                if (consumptionAverage > 0) consumptionAverageText = Math.Round(consumptionAverage, 2).ToString("0.##");
            }

            // The unit name is appended even to the "--" placeholder.
            fuelAmountTotalText += " " + itemUnitCapacity.NameShort;
            distanceTotalText += " " + itemUnitDistance.NameShort;
            consumptionAverageText += " " + itemUnitConsumption.NameShort;

            tpFuelStats.FuelAmountRecorded = fuelAmountTotalText;
            tpFuelStats.DistanceRecorded = distanceTotalText;
            tpFuelStats.ConsumptionAvg = consumptionAverageText;
            tpFuelStats.ConsumptionCountRecords = consumptionCountRecords.ToString();
            tpFuelStats.TotalFuelTanks = _FuelItemCollection.Count().ToString();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
