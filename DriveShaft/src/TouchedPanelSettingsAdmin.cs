/*
 * Runs an administration panel that checks stored data, fills the fuel, operation and reminder
 * tables with random rows, or empties them. Touch scrolling is handed to a
 * TouchedPanelFunctionality that is built around panelItems and timerAnim, so it must not be
 * created until InitializeComponent has made those controls. The three generators follow one path:
 * read the requested count from its number entry, load the default car named in the settings,
 * build and insert that many items tied to that car, then report how many were added and the new
 * table total. Each Clean button loads the whole table and deletes its rows one key at a time.
 */
namespace DriveShaft
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;

	using CysaRia;

	using Business;

	public partial class TouchedPanelSettingsAdmin : UserControl, ITouchedPanel
	{
		#region Variables
		/// <summary>
		/// Stays null until TPVF is first read, which creates the instance once and keeps it for
		/// the control's lifetime.
		/// </summary>
		private TouchedPanelFunctionality _TPVF = null;
		#endregion
		
		#region Constructor
		/// <summary>
		/// The default constructor for TouchedPanelSettingsAdmin
		/// </summary>
		public TouchedPanelSettingsAdmin()
		{
			//
			//Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
			// This must follow InitializeComponent, because the first TPVF read captures
			// panelItems and timerAnim, and those are only assigned there.
			TPVF.ResetPosition();
		}
		#endregion
		
		
		#region Properties Overriding
		/// <summary>
    /// ITouchedPanelVF. Returns the TouchedPanelFunctionality class
    /// </summary>
    public TouchedPanelFunctionality TPVF
    {
      get
      {
				// Lazy creation means every caller, including OnResize and
				// GetTouchedPanelFunctionality, shares one instance with vertical-only movement.
				if (this._TPVF == null)
					this._TPVF = new TouchedPanelFunctionality(this,
						this.panelItems, this.timerAnim,
						TouchedPanelFunctionality.AxeMovement.Vertical);
        return this._TPVF;
      }
    }
		#endregion
		
		#region Methods Overriding
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// The base resize runs first so the panel has its new size before the scrolling helper
			// recomputes its layout.
			this.TPVF.PerformOnResize();	
		}

    /// <summary>
    /// ITouchedPanelVF. Returns the TouchedPanelFunctionality class instance
    /// </summary>
    /// <returns>TouchedPanelFunctionality: class instance</returns>
    public TouchedPanelFunctionality GetTouchedPanelFunctionality()
    {
      return TPVF;
    }
		#endregion
		
		#region Events	
		
		/// <summary>
		/// Lets the host supply the owning form on request rather than have this control search up
		/// its parent chain.
		/// </summary>
		public delegate Form ParentFormHandler();

		public event ParentFormHandler ParentForm;
		/// <summary>
		/// Returns null when nobody has subscribed; with several subscribers, the multicast call
		/// yields the last subscriber's form.
		/// </summary>
		private Form ParentFormPtr { get { return ParentForm != null ? ParentForm() : null; } }
		
		private Form Get_ParentForm() { return ParentFormPtr; }
		#endregion
		
		#region Accessor

      /// <summary>
      /// Indicates if reminders have to be created in the Outlook scheduler
      /// </summary>
      public bool ReminderOutlookEnabled
      {
          get
          {
              // The checkbox itself holds this state; no separate field backs it.
              return this.ciReminderOutlook.Checked;
          }
          set
          {
              this.ciReminderOutlook.Checked = value;
          }
      }

      /// <summary>
      /// Gets the count of fuel records to generate 
      /// </summary>
      public int FuelRecordsCount
      {
          get
          {
              // The designer limits this entry to 1 through 9999 with no decimal digits, so the
              // cast to int loses nothing.
              return (int)this.nsFuelRecordsCount.Value;
          }
          set
          {
              this.nsFuelRecordsCount.Value = value;
          }
      }

      /// <summary>
      /// Gets the count of operation records to generate 
      /// </summary>
      public int OperationsRecordsCount
      {
          get
          {
              return (int)this.nsOperationsRecordsCount.Value;
          }
          set
          {
              this.nsOperationsRecordsCount.Value = value;
          }
      }

      /// <summary>
      /// Gets the count of reminder records to generate 
      /// </summary>
      public int RemindersRecordsCount
      {
          get
          {
              return (int)this.nsRemindersRecordsCount.Value;
          }
          set
          {
              this.nsRemindersRecordsCount.Value = value;
          }
      }

		#endregion
		
		#region Event-Handling methods

    private void bDiscrepanciesCheck_Click(object sender, EventArgs e)
    {
        // Any count above zero is reported with its number; zero gives the no-discrepancy message.
        long iDiscrepanciesCount = DataIntegrityCheck.PerformCheck();
        if (iDiscrepanciesCount > 0)
            MessageBox.Show("Total number of discrepancies found: " + iDiscrepanciesCount.ToString());
        else
            MessageBox.Show("No discrepancies have been found");
    }

    private void bGenerateFuelRecords_Click(object sender, EventArgs e)
    {
        this.GenerateFuel();
    }

	/// <summary>
	/// Click event subscriber of bCleanFuelTable ('Clean')
	/// </summary>
	/// <param name='sender'>
	/// object sender: sender of the event
	/// </param>
	/// <param name='e'>
	/// EventArgs e: object containing the event arguments
	/// </param>
	private void bCleanFuelTable_Click(object sender, System.EventArgs e)
	{
		// The full list is read before any delete, so deleting does not disturb the loop; an empty
		// table skips the loop and still shows the message.
		List<FuelItem> lstFuels = TableFuel.GetAllFuel();
		foreach (FuelItem objFuel in lstFuels)
			TableFuel.DeleteFuel(objFuel.PKFuel);
		MessageBox.Show("All fuel records deleted");		
	}
	
    private void bGenerateOperationsRecords_Click(object sender, EventArgs e)
    {
        this.GenerateOperations();
    }

	/// <summary>
	/// Click event subscriber of bCleanOperationsTable ('Clean')
	/// </summary>
	/// <param name='sender'>
	/// object sender: sender of the event
	/// </param>
	/// <param name='e'>
	/// EventArgs e: object containing the event arguments
	/// </param>
	private void bCleanOperationsTable_Click(object sender, System.EventArgs e)
	{
		// Same read-then-delete-by-key pattern as the fuel table.
		List<OperationItem> lstOkvperations = TableOperations.GetAllOperations();
		foreach (OperationItem objOperation in lstOkvperations)
			TableOperations.DeleteOperation(objOperation.PKOperation);
		MessageBox.Show("All operation records deleted");		
	}

    private void bGenerateRemindersRecords_Click(object sender, EventArgs e)
    {
        this.GenerateReminders();
    }

	/// <summary>
	/// Click event subscriber of bCleanRemindersTable ('Clean')
	/// </summary>
	/// <param name='sender'>
	/// object sender: sender of the event
	/// </param>
	/// <param name='e'>
	/// EventArgs e: object containing the event arguments
	/// </param>
	private void bCleanRemindersTable_Click(object sender, System.EventArgs e)
	{
		// Same read-then-delete-by-key pattern as the fuel table.
		List<ReminderItem> lstReminders = TableReminders.GetAllReminders();
		foreach (ReminderItem objReminder in lstReminders)
			TableReminders.DeleteReminder(objReminder.PKReminder);
		MessageBox.Show("All reminder records deleted");
		
	}

		#endregion
		
		#region Interface Methods
    private void GenerateFuel()
    {
        // A new Random per click is seeded from the clock, so two quick clicks can repeat a
        // sequence.
        Random r = new Random();
        CarItem objCar = TableCars.GetSingleCar(TableSettings.GetSettings().DefaultCar);
        FuelItem objFuel = null;
        int recordsCount = (int)this.nsFuelRecordsCount.Value;

        for (int i = 0; i < recordsCount; i++)
        {
            objFuel = new FuelItem();
            objFuel.FKCar = objCar.PKCar;
            // Next's upper bound is exclusive, so years run 2000–2009, months 1–11 and days 1–25;
            // this keeps every date valid in any month.
            objFuel.Date = new DateTime(2000 + r.Next(0, 10), 1 + r.Next(0, 11), 1 + r.Next(0, 25));
            // This is integer division, so the amount is a whole number from 10 to 49, for example
            // 3456 / 100 = 34.
            objFuel.Amount = r.Next(1000, 5000) / 100;
            // Integer division of 1000–1499 by 1000 always gives 1.
            objFuel.FuelUnitCost = r.Next(1000, 1500) / 1000;
            objFuel.DistanceShort = 0;
            // The odometer grows with the date at about 7 per day, e.g. 2005-03-10 gives (5*365 +
            // 3*30 + 10) * 7 = 1925 * 7 = 13475.
            objFuel.DistanceTotal = ((objFuel.Date.Year - 2000) * 365 + objFuel.Date.Month * 30 + objFuel.Date.Day) * 7;
            // The note length is 0, 10, 20, … up to 90 characters.
            int noteGenerationCount = r.Next(10) * 10;
            for (int j = 0; j < noteGenerationCount; j++)
                objFuel.Note = objFuel.Note + Convert.ToChar(97 + r.Next(0, 23));
            // The car's own currency and capacity unit are used, so a rate of 1 leaves the amounts
            // as entered.
            objFuel.FKCurrency = objCar.FKUnitCurrency;
            objFuel.ExchangeRate = 1;
            objFuel.FKUnitCapacity = objCar.FKUnitCapacity;
            TableFuel.InsertFuel(objFuel);
        }
        // The total is a fresh count of the whole table, so it includes rows that existed before
        // this run.
        MessageBox.Show(recordsCount + " records added - total " + TableFuel.GetAllFuel().Count());

    }

    private void GenerateOperations()
    {
        Random r = new Random();
        CarItem objCar = TableCars.GetSingleCar(TableSettings.GetSettings().DefaultCar);
        List<OperationTypeItem> lstOperationTypes = TableOperationTypes.GetAllOperationTypes();
        OperationItem objOperation = null;
        int recordsCount = (int)this.nsOperationsRecordsCount.Value;

        for (int i = 0; i < recordsCount; i++)
        {
            objOperation = new OperationItem();
            objOperation.FKCar = objCar.PKCar;
            objOperation.Date = new DateTime(2000 + r.Next(0, 10), 1 + r.Next(0, 11), 1 + r.Next(0, 25));
            // The index runs from 0 to Count-1, as Next's upper bound is exclusive.
            objOperation.FKOperationType = lstOperationTypes[r.Next(0, lstOperationTypes.Count)].PKOperationType;
            objOperation.DistanceTotal = ((objOperation.Date.Year - 2000) * 365 + objOperation.Date.Month * 30 + objOperation.Date.Day) * 7;
            // Integer division gives whole costs from 0 to 499.
            objOperation.Cost = r.Next(0, 50000) / 100;
            objOperation.FKCurrency = objCar.FKUnitCurrency;
            objOperation.ExchangeRate = 1;
            int noteGenerationCount = r.Next(10) * 10;
            for (int j = 0; j < noteGenerationCount; j++)
                objOperation.Notes = objOperation.Notes + Convert.ToChar(97 + r.Next(0, 23));
            TableOperations.InsertOperation(objOperation);
        }
        MessageBox.Show(recordsCount + " records added - total " + TableOperations.GetAllOperations().Count());

    }

    private void GenerateReminders()
    {
        Random r = new Random();
        CarItem objCar = TableCars.GetSingleCar(TableSettings.GetSettings().DefaultCar);
        List<OperationTypeItem> lstOperationTypes = TableOperationTypes.GetAllOperationTypes();
        // Reminder types come from VirtualTableReminderTypes, and an index is picked from them the
        // same way as for operation types.
        List<ReminderTypeItem> lstReminderTypes = VirtualTableReminderTypes.GetAllReminderTypes();
        ReminderItem objReminder = null;
        int recordsCount = (int)this.nsRemindersRecordsCount.Value;

        for (int i = 0; i < recordsCount; i++)
        {
            objReminder = new ReminderItem();
            objReminder.FKCar = objCar.PKCar;
            objReminder.FKOperationType = lstOperationTypes[r.Next(0, lstOperationTypes.Count)].PKOperationType;
            objReminder.FKReminderType = lstReminderTypes[r.Next(0, lstReminderTypes.Count)].PKReminderType;
           
            // The fields filled depend on the kind of the chosen type; a kind not listed leaves
            // both interval fields and ReminderValue at their defaults.
            switch (VirtualTableReminderTypes.GetSingleReminderType(objReminder.FKReminderType).ReminderType)
            {
                case ReminderTypeItem.EReminderType.DistanceElapsed:
                    // Distance reminders get an interval and a value, each a multiple of 10 from
                    // 10 to 350.
                    objReminder.ReminderIntervalNumber = (long)r.Next(1, 36) * 10;
                    objReminder.ReminderValue = (long)r.Next(1, 36) * 10;
                    break;
                case ReminderTypeItem.EReminderType.ExactDistance:
                    objReminder.ReminderIntervalNumber = (long)r.Next(1, 36) * 10;
                    // Here the value is a multiple of 500 from 500 to 2500, while the interval
                    // stays 10 to 350.
                    objReminder.ReminderValue = (long)r.Next(1, 6) * 500;
                    break;
                case ReminderTypeItem.EReminderType.ExactDate:
                case ReminderTypeItem.EReminderType.RepeatedMonthly:
                case ReminderTypeItem.EReminderType.RepeatedYearly:
                    // All time-based kinds share one branch that sets a date interval instead of a
                    // numeric one.
                    objReminder.ReminderIntervalDate = new DateTime(2000 + r.Next(0, 10), 1 + r.Next(0, 11), 1 + r.Next(0, 25));
                    objReminder.ReminderValue = (long)r.Next(1, 36) * 10;
                    break;
                case ReminderTypeItem.EReminderType.DaysElapsed:
                    objReminder.ReminderIntervalNumber = (long)r.Next(1, 36) * 10;
                    objReminder.ReminderValue = (long)r.Next(1, 6) * 500;
                    break;
            }

            // Draws 0, 4 and 8 give false, so about 3 reminders in 10 are inactive.
            objReminder.Active = ((r.Next(0, 10) % 4) == 0 ? false : true);

            // Reminder notes may be longer than the others, from 0 to 140 characters in steps of
            // 10.
            int noteGenerationCount = r.Next(15) * 10;
            for (int j = 0; j < noteGenerationCount; j++)
                objReminder.Notes = objReminder.Notes + Convert.ToChar(97 + r.Next(0, 23));
            TableReminders.InsertReminder(objReminder);
        }
        MessageBox.Show(recordsCount + " records added - total " + TableReminders.GetAllReminders().Count());
    }
    #endregion

	}
}
