namespace DriveShaft
{
	partial class TouchedPanelSettingsAdmin
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TouchedPanelSettings));
			this.components = new System.ComponentModel.Container();
			this.timerAnim = new System.Windows.Forms.Timer(this.components);
			this.panelItems = new System.Windows.Forms.Panel();
			this.bDiscrepanciesCheck = new System.Windows.Forms.Button();
			this.ciReminderOutlook = new CysaRia.CheckImage();
			this.nsOperationsRecordsCount = new CysaRia.NumberEntryH();
			this.nsRemindersRecordsCount = new CysaRia.NumberEntryH();
			this.nsFuelRecordsCount = new CysaRia.NumberEntryH();
			this.bCleanRemindersTable = new System.Windows.Forms.Button();
			this.bGenerateRemindersRecords = new System.Windows.Forms.Button();
			this.bCleanOperationsTable = new System.Windows.Forms.Button();
			this.bGenerateOperationsRecords = new System.Windows.Forms.Button();
			this.bCleanFuelTable = new System.Windows.Forms.Button();
			this.bGenerateFuelRecords = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelReminderOutlook = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panelItems.SuspendLayout();
			this.SuspendLayout();
			// 
			// timerAnim
			// 
			this.timerAnim.Enabled = true;
			this.timerAnim.Interval = 50;
			// 
			// panelItems
			// 
			this.panelItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panelItems.BackColor = System.Drawing.Color.Black;
			this.panelItems.ForeColor = System.Drawing.Color.LightGray;
			this.panelItems.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.panelItems.Controls.Add(this.panel2);
			this.panelItems.Controls.Add(this.bDiscrepanciesCheck);
			this.panelItems.Controls.Add(this.ciReminderOutlook);
			this.panelItems.Controls.Add(this.nsOperationsRecordsCount);
			this.panelItems.Controls.Add(this.nsRemindersRecordsCount);
			this.panelItems.Controls.Add(this.nsFuelRecordsCount);
			this.panelItems.Controls.Add(this.bCleanRemindersTable);
			this.panelItems.Controls.Add(this.bGenerateRemindersRecords);
			this.panelItems.Controls.Add(this.bCleanOperationsTable);
			this.panelItems.Controls.Add(this.bGenerateOperationsRecords);
			this.panelItems.Controls.Add(this.bCleanFuelTable);
			this.panelItems.Controls.Add(this.bGenerateFuelRecords);
			this.panelItems.Controls.Add(this.panel1);
			this.panelItems.Controls.Add(this.labelReminderOutlook);
			this.panelItems.Location = new System.Drawing.Point(0, 0);
			this.panelItems.Name = "panelItems";
			this.panelItems.Size = new System.Drawing.Size(240, 277);
			// 
			// bDiscrepanciesCheck
			// 
			this.bDiscrepanciesCheck.Location = new System.Drawing.Point(10, 58);
			this.bDiscrepanciesCheck.Name = "bDiscrepanciesCheck";
			this.bDiscrepanciesCheck.Size = new System.Drawing.Size(200, 20);
			this.bDiscrepanciesCheck.TabIndex = 20;
			this.bDiscrepanciesCheck.Text = "Discrepancy Check";
			this.bDiscrepanciesCheck.Click += new System.EventHandler(this.bDiscrepanciesCheck_Click);
			// 
			// ciReminderOutlook
			// 
			this.ciReminderOutlook.Checked = false;
			this.ciReminderOutlook.ImageFalse = ((System.Drawing.Image)(resources.GetObject("ciReminderOutlook.ImageFalse")));
			this.ciReminderOutlook.ImageTrue = ((System.Drawing.Image)(resources.GetObject("ciReminderOutlook.ImageTrue")));
			this.ciReminderOutlook.Location = new System.Drawing.Point(203, 10);
			this.ciReminderOutlook.Name = "ciReminderOutlook";
			this.ciReminderOutlook.Size = new System.Drawing.Size(30, 30);
			this.ciReminderOutlook.TabIndex = 17;
			// 
			// nsOperationsRecordsCount
			// 
			this.nsOperationsRecordsCount.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.nsOperationsRecordsCount.DigitsDecimalNumber = 0;
			this.nsOperationsRecordsCount.DigitsIntegerNumber = 4;
			this.nsOperationsRecordsCount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.nsOperationsRecordsCount.ForeColor = System.Drawing.Color.LightGray;
			this.nsOperationsRecordsCount.ImageDecrementClick = ((System.Drawing.Image)(resources.GetObject("nsOperationsRecordsCount.ImageDecrementClick")));
			this.nsOperationsRecordsCount.ImageDecrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsOperationsRecordsCount.ImageDecrementDisabled")));
			this.nsOperationsRecordsCount.ImageDecrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsOperationsRecordsCount.ImageDecrementEnabled")));
			this.nsOperationsRecordsCount.ImageIncrementClick = ((System.Drawing.Image)(resources.GetObject("nsOperationsRecordsCount.ImageIncrementClick")));
			this.nsOperationsRecordsCount.ImageIncrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsOperationsRecordsCount.ImageIncrementDisabled")));
			this.nsOperationsRecordsCount.ImageIncrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsOperationsRecordsCount.ImageIncrementEnabled")));
			this.nsOperationsRecordsCount.Location = new System.Drawing.Point(7, 158);
			this.nsOperationsRecordsCount.Name = "nsOperationsRecordsCount";
			this.nsOperationsRecordsCount.Size = new System.Drawing.Size(131, 30);
			this.nsOperationsRecordsCount.TabIndex = 14;
			this.nsOperationsRecordsCount.TabStop = false;
			this.nsOperationsRecordsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nsOperationsRecordsCount.UseThousandsSeparator = true;
			this.nsOperationsRecordsCount.Value = 9999;
			this.nsOperationsRecordsCount.ValueMax = 9999;
			this.nsOperationsRecordsCount.ValueMin = 1;
			this.nsOperationsRecordsCount.ValueStep = 1;
			// 
			// nsRemindersRecordsCount
			// 
			this.nsRemindersRecordsCount.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.nsRemindersRecordsCount.DigitsDecimalNumber = 0;
			this.nsRemindersRecordsCount.DigitsIntegerNumber = 4;
			this.nsRemindersRecordsCount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.nsRemindersRecordsCount.ForeColor = System.Drawing.Color.LightGray;
			this.nsRemindersRecordsCount.ImageDecrementClick = ((System.Drawing.Image)(resources.GetObject("nsRemindersRecordsCount.ImageDecrementClick")));
			this.nsRemindersRecordsCount.ImageDecrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsRemindersRecordsCount.ImageDecrementDisabled")));
			this.nsRemindersRecordsCount.ImageDecrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsRemindersRecordsCount.ImageDecrementEnabled")));
			this.nsRemindersRecordsCount.ImageIncrementClick = ((System.Drawing.Image)(resources.GetObject("nsRemindersRecordsCount.ImageIncrementClick")));
			this.nsRemindersRecordsCount.ImageIncrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsRemindersRecordsCount.ImageIncrementDisabled")));
			this.nsRemindersRecordsCount.ImageIncrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsRemindersRecordsCount.ImageIncrementEnabled")));
			this.nsRemindersRecordsCount.Location = new System.Drawing.Point(7, 216);
			this.nsRemindersRecordsCount.Name = "nsRemindersRecordsCount";
			this.nsRemindersRecordsCount.Size = new System.Drawing.Size(131, 30);
			this.nsRemindersRecordsCount.TabIndex = 13;
			this.nsRemindersRecordsCount.TabStop = false;
			this.nsRemindersRecordsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nsRemindersRecordsCount.UseThousandsSeparator = true;
			this.nsRemindersRecordsCount.Value = 9999;
			this.nsRemindersRecordsCount.ValueMax = 9999;
			this.nsRemindersRecordsCount.ValueMin = 1;
			this.nsRemindersRecordsCount.ValueStep = 1;
			// 
			// nsFuelRecordsCount
			// 
			this.nsFuelRecordsCount.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.nsFuelRecordsCount.DigitsDecimalNumber = 0;
			this.nsFuelRecordsCount.DigitsIntegerNumber = 4;
			this.nsFuelRecordsCount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.nsFuelRecordsCount.ForeColor = System.Drawing.Color.LightGray;
			this.nsFuelRecordsCount.ImageDecrementClick = ((System.Drawing.Image)(resources.GetObject("nsFuelRecordsCount.ImageDecrementClick")));
			this.nsFuelRecordsCount.ImageDecrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsFuelRecordsCount.ImageDecrementDisabled")));
			this.nsFuelRecordsCount.ImageDecrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsFuelRecordsCount.ImageDecrementEnabled")));
			this.nsFuelRecordsCount.ImageIncrementClick = ((System.Drawing.Image)(resources.GetObject("nsFuelRecordsCount.ImageIncrementClick")));
			this.nsFuelRecordsCount.ImageIncrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsFuelRecordsCount.ImageIncrementDisabled")));
			this.nsFuelRecordsCount.ImageIncrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsFuelRecordsCount.ImageIncrementEnabled")));
			this.nsFuelRecordsCount.Location = new System.Drawing.Point(7, 100);
			this.nsFuelRecordsCount.Name = "nsFuelRecordsCount";
			this.nsFuelRecordsCount.Size = new System.Drawing.Size(131, 30);
			this.nsFuelRecordsCount.TabIndex = 12;
			this.nsFuelRecordsCount.TabStop = false;
			this.nsFuelRecordsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nsFuelRecordsCount.UseThousandsSeparator = true;
			this.nsFuelRecordsCount.Value = 9999;
			this.nsFuelRecordsCount.ValueMax = 9999;
			this.nsFuelRecordsCount.ValueMin = 1;
			this.nsFuelRecordsCount.ValueStep = 1;
			// 
			// bCleanRemindersTable
			// 
			this.bCleanRemindersTable.Location = new System.Drawing.Point(170, 248);
			this.bCleanRemindersTable.Name = "bCleanRemindersTable";
			this.bCleanRemindersTable.Size = new System.Drawing.Size(60, 20);
			this.bCleanRemindersTable.TabIndex = 8;
			this.bCleanRemindersTable.Text = "Clean";
			this.bCleanRemindersTable.Click += new System.EventHandler(this.bCleanRemindersTable_Click);
			// 
			// bGenerateRemindersRecords
			// 
			this.bGenerateRemindersRecords.Location = new System.Drawing.Point(7, 248);
			this.bGenerateRemindersRecords.Name = "bGenerateRemindersRecords";
			this.bGenerateRemindersRecords.Size = new System.Drawing.Size(150, 20);
			this.bGenerateRemindersRecords.TabIndex = 7;
			this.bGenerateRemindersRecords.Text = "Generate Reminders";
			this.bGenerateRemindersRecords.Click += new System.EventHandler(this.bGenerateRemindersRecords_Click);
			// 
			// bCleanOperationsTable
			// 
			this.bCleanOperationsTable.Location = new System.Drawing.Point(170, 190);
			this.bCleanOperationsTable.Name = "bCleanOperationsTable";
			this.bCleanOperationsTable.Size = new System.Drawing.Size(60, 20);
			this.bCleanOperationsTable.TabIndex = 6;
			this.bCleanOperationsTable.Text = "Clean";
			this.bCleanOperationsTable.Click += new System.EventHandler(this.bCleanOperationsTable_Click);
			// 
			// bGenerateOperationsRecords
			// 
			this.bGenerateOperationsRecords.Location = new System.Drawing.Point(7, 190);
			this.bGenerateOperationsRecords.Name = "bGenerateOperationsRecords";
			this.bGenerateOperationsRecords.Size = new System.Drawing.Size(150, 20);
			this.bGenerateOperationsRecords.TabIndex = 5;
			this.bGenerateOperationsRecords.Text = "Generate Operations";
			this.bGenerateOperationsRecords.Click += new System.EventHandler(this.bGenerateOperationsRecords_Click);
			// 
			// bCleanFuelTable
			// 
			this.bCleanFuelTable.Location = new System.Drawing.Point(170, 132);
			this.bCleanFuelTable.Name = "bCleanFuelTable";
			this.bCleanFuelTable.Size = new System.Drawing.Size(60, 20);
			this.bCleanFuelTable.TabIndex = 4;
			this.bCleanFuelTable.Text = "Clean";
			this.bCleanFuelTable.Click += new System.EventHandler(this.bCleanFuelTable_Click);
			// 
			// bGenerateFuelRecords
			// 
			this.bGenerateFuelRecords.Location = new System.Drawing.Point(7, 132);
			this.bGenerateFuelRecords.Name = "bGenerateFuelRecords";
			this.bGenerateFuelRecords.Size = new System.Drawing.Size(150, 20);
			this.bGenerateFuelRecords.TabIndex = 3;
			this.bGenerateFuelRecords.Text = "Generate Fuel";
			this.bGenerateFuelRecords.Click += new System.EventHandler(this.bGenerateFuelRecords_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Location = new System.Drawing.Point(3, 50);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(234, 1);
			// 
			// labelReminderOutlook
			// 
			this.labelReminderOutlook.ForeColor = System.Drawing.Color.LightGray;
			this.labelReminderOutlook.Location = new System.Drawing.Point(6, 10);
			this.labelReminderOutlook.Name = "labelReminderOutlook";
			this.labelReminderOutlook.Size = new System.Drawing.Size(191, 31);
			this.labelReminderOutlook.Text = "Create reminders in the Outlook Scheduler";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Location = new System.Drawing.Point(3, 86);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(234, 1);
			// 
			// TouchedPanelSettingsAdmin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.panelItems);
			this.Name = "TouchedPanelSettings";
			this.Size = new System.Drawing.Size(240, 277);
			this.panelItems.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Timer timerAnim;
		private System.Windows.Forms.Panel panelItems;
		private System.Windows.Forms.Label labelReminderOutlook;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button bCleanRemindersTable;
		private System.Windows.Forms.Button bGenerateRemindersRecords;
		private System.Windows.Forms.Button bCleanOperationsTable;
		private System.Windows.Forms.Button bGenerateOperationsRecords;
		private System.Windows.Forms.Button bCleanFuelTable;
		private System.Windows.Forms.Button bGenerateFuelRecords;
		private CysaRia.NumberEntryH nsFuelRecordsCount;
		private CysaRia.NumberEntryH nsOperationsRecordsCount;
		private CysaRia.NumberEntryH nsRemindersRecordsCount;
		private CysaRia.CheckImage ciReminderOutlook;
		private System.Windows.Forms.Button bDiscrepanciesCheck;
		private System.Windows.Forms.Panel panel2;
	}
}
