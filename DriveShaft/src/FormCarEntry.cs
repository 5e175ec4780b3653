/*
 * Shows one vehicle record for creating or editing and writes it back to the database. The
 * constructor takes the mode and record. In Edit mode it replaces the record's total distance with
 * a value computed from the notifications table. The Load handler then copies every record field
 * into the entry panel. Save validates the panel, copies the values back into the record, and then
 * inserts or updates it. Save sets DialogResult.Yes only after the record is stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CysaRia;
using QuaraTec;
using Business;

namespace DriveShaft 
{
	public class FormCarEntry : FormBase 
	{
		public enum EMode
		{
			New,
			Edit,
		}

		#region Members

		private System.Windows.Forms.MainMenu mainMenu;
		private ImageButton bClose;
		private ImageButton bSave;
		private TouchedPanelCarEntry tpCar;
		private Label labelTitle;
		private System.ComponentModel.IContainer components = null;

		private EMode _Mode;
		private CarItem _CarItem;

		#endregion

		#region Constructor and destructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="mode"></param>
		/// <param name="carItem"></param>
		public FormCarEntry(EMode mode, CarItem carItem)
		{
			// Controls must exist before the mode switch below sets the title and panel.
			InitializeComponent();

			// no "Menu" in title bar
			if (this.Menu != null) this.Menu.MenuItems.Clear();

			_Mode = mode;
			_CarItem = carItem;

			// The title depends on the mode; any other mode value keeps the designer title "car
			// entry".
			switch (mode)
			{
				case EMode.New:
					this.labelTitle.Text = "new car";
					break;

				case EMode.Edit:
					this.labelTitle.Text = "edit car";

					// This panel flag is set only when editing; a new record leaves it at the
					// panel's default.
					this.tpCar.CarLockedValues = true;

					// calculate total distance covered
					_CarItem.DistanceTotal = VirtualTableNotifications.CurrentTotalDistance(_CarItem.PKCar);
					break;
			}

		}

		/// <summary>
		/// Destructor
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Designer

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCarEntry));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.bClose = new ImageButton();
			this.bSave = new ImageButton();
			this.tpCar = new TouchedPanelCarEntry();
			this.labelTitle = new Label();
			this.SuspendLayout();
			// 
			// bClose
			// 
			this.bClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.bClose.ButtonImage = ((Image)(resources.GetObject("bClose.ButtonImage")));
			this.bClose.ButtonImageClick = ((Image)(resources.GetObject("bClose.ButtonImageClick")));
			this.bClose.ButtonImageDisabled = ((Image)(resources.GetObject("bClose.ButtonImageDisabled")));
			this.bClose.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
			this.bClose.ForeColor = Color.Black;
			this.bClose.Location = new Point(209, 1);
			this.bClose.Name = "bClose";
			this.bClose.Size = new Size(30, 30);
			this.bClose.TabIndex = 3;
			this.bClose.TabStop = false;
			this.bClose.Click += new EventHandler(this.bClose_Click);
			// 
			// bSave
			// 
			this.bSave.ButtonImage = ((Image)(resources.GetObject("bSave.ButtonImage")));
			this.bSave.ButtonImageClick = ((Image)(resources.GetObject("bSave.ButtonImageClick")));
			this.bSave.ButtonImageDisabled = ((Image)(resources.GetObject("bSave.ButtonImageDisabled")));
			this.bSave.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
			this.bSave.ForeColor = Color.Black;
			this.bSave.Location = new Point(1, 1);
			this.bSave.Name = "bSave";
			this.bSave.Size = new Size(30, 30);
			this.bSave.TabIndex = 2;
			this.bSave.TabStop = false;
			this.bSave.Click += new EventHandler(this.bSave_Click);
			// 
			// tpCar
			// 
			this.tpCar.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.tpCar.Location = new Point(0, 31);
			this.tpCar.Name = "tpCar";
			this.tpCar.Size = new Size(240, 237);
			this.tpCar.TabIndex = 1;
			this.tpCar.TabStop = false;
			// 
			// labelTitle
			// 
			this.labelTitle.Font = new Font("Tahoma", 11F, FontStyle.Bold);
			this.labelTitle.ForeColor = Color.CornflowerBlue;
			this.labelTitle.Location = new Point(32, 7);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new Size(175, 20);
			this.labelTitle.Text = "car entry";
			this.labelTitle.TextAlign = ContentAlignment.TopCenter;
			// 
			// FormCarEntry
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = Color.Black;
			this.ClientSize = new Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.tpCar);
			this.Controls.Add(this.bSave);
			this.Controls.Add(this.bClose);
			this.Menu = this.mainMenu;
			this.Name = "FormCarEntry";
			this.Text = "FormCarEntry";
			this.Load += new EventHandler(this.FormCarEntry_Load);
			this.ResumeLayout(false);
		}

		#endregion

		#region Events

		/// <summary>
		/// Load data in to the controls
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormCarEntry_Load(object sender, EventArgs e)
		{
			// Load runs after the constructor, so in Edit mode the panel shows the recomputed
			// total distance.
			this.tpCar.CarName = _CarItem.Name;
			this.tpCar.CarRegistration = _CarItem.RegNumber;
			this.tpCar.CarDistanceTotal = _CarItem.DistanceTotal;
			this.tpCar.CarUnitDistance = _CarItem.FKUnitDistance;
			this.tpCar.CarUnitCapacity = _CarItem.FKUnitCapacity;
			this.tpCar.CarUnitCurrency = _CarItem.FKUnitCurrency;
			this.tpCar.CarUnitConsumption = _CarItem.FKUnitConsumption;
			this.tpCar.CarNotes = _CarItem.Notes;
		}

		/// <summary>
		/// Save button event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bSave_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion

		#region Helper methods

		/// <summary>
		/// Save to database
		/// </summary>
		void Save()
		{
			// A failed check returns before any field is copied, so the record is unchanged and
			// the form stays open.
			switch (_Mode)
			{
				case EMode.New:
					if (!ValidateNew()) return;
					break;

				case EMode.Edit:
					if (!ValidateExisting()) return;
					break;
			}


			_CarItem.Name = this.tpCar.CarName;
			_CarItem.RegNumber = this.tpCar.CarRegistration;
			_CarItem.DistanceTotal = this.tpCar.CarDistanceTotal;
			_CarItem.FKUnitDistance = this.tpCar.CarUnitDistance;
			_CarItem.FKUnitCapacity = this.tpCar.CarUnitCapacity;
			_CarItem.FKUnitCurrency = this.tpCar.CarUnitCurrency;
			_CarItem.FKUnitConsumption = this.tpCar.CarUnitConsumption;
			_CarItem.Notes = this.tpCar.CarNotes;

			switch (_Mode)
			{
				case EMode.New:
					// The key returned by the insert is stored on the record, so it holds its new
					// key afterwards.
					_CarItem.PKCar = TableCars.InsertCar(_CarItem);
					break;

				case EMode.Edit:
					TableCars.UpdateCar(_CarItem);
					break;
			}

			// This is reached only after a save, unlike the close button, which closes without
			// setting a result.
			this.DialogResult = DialogResult.Yes;
			this.Close();
		}

		bool ValidateNew()
		{
			// Only empty text fails, so a name of spaces passes; the result is whatever
			// ValidationErrorMessage returns.
			if (this.tpCar.CarName.Length == 0)
				return ValidationErrorMessage("Please provide correct value for car name");

			if (this.tpCar.CarRegistration.Length == 0)
				return ValidationErrorMessage("Please provide correct value for registration number");

			return true;
		}

		/// <summary>
		/// An edit is checked by the same rules as a new record.
		/// </summary>
		bool ValidateExisting()
		{
			return ValidateNew();
		}

		#endregion

	}
}
