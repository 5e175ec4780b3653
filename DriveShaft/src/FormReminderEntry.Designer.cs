namespace DriveShaft
{
	partial class FormReminderEntry
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReminderEntry));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.bClose = new CysaRia.ImageButton();
			this.bSave = new CysaRia.ImageButton();
			this.tpReminder = new TouchedPanelReminderEntry();
			this.labelTitle = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// bClose
			// 
			this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bClose.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bClose.ButtonImage")));
			this.bClose.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bClose.ButtonImageClick")));
			this.bClose.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bClose.ButtonImageDisabled")));
			this.bClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
			this.bClose.ForeColor = System.Drawing.Color.Black;
			this.bClose.Location = new System.Drawing.Point(209, 1);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(30, 30);
			this.bClose.TabIndex = 3;
			this.bClose.TabStop = false;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// bSave
			// 
			this.bSave.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bSave.ButtonImage")));
			this.bSave.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bSave.ButtonImageClick")));
			this.bSave.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bSave.ButtonImageDisabled")));
			this.bSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
			this.bSave.ForeColor = System.Drawing.Color.Black;
			this.bSave.Location = new System.Drawing.Point(1, 1);
			this.bSave.Name = "bSave";
			this.bSave.Size = new System.Drawing.Size(30, 30);
			this.bSave.TabIndex = 2;
			this.bSave.TabStop = false;
			this.bSave.Click += new System.EventHandler(this.bSave_Click);
			// 
			// tpReminder
			// 
			this.tpReminder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tpReminder.Location = new System.Drawing.Point(0, 31);
			this.tpReminder.Name = "tpReminder";
			this.tpReminder.Size = new System.Drawing.Size(240, 237);
			this.tpReminder.TabIndex = 1;
			this.tpReminder.TabStop = false;
			this.tpReminder.OperationTypeEdition += new OperationTypeEditionHandler(this.tpReminder_OperationTypeEdition);
			this.tpReminder.ParentForm += new TouchedPanelReminderEntry.ParentFormHandler(this.tpReminder_ParentForm);
			this.tpReminder.Add2MobileScheduler += new TouchedPanelReminderEntry.Add2MobileSchedulerHandler(this.tpReminder_Add2MobileScheduler);
			// 
			// labelTitle
			// 
			this.labelTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.labelTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.labelTitle.Location = new System.Drawing.Point(32, 7);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(175, 20);
			this.labelTitle.Text = "reminder entry";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// FormReminderEntry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.tpReminder);
			this.Controls.Add(this.bSave);
			this.Controls.Add(this.bClose);
			this.Menu = this.mainMenu;
			this.Name = "FormReminderEntry";
			this.Text = "FormReminderEntry";
			this.Load += new System.EventHandler(this.FormReminderEntry_Load);
			this.ResumeLayout(false);

		}

		#endregion

		private CysaRia.ImageButton bClose;
		private CysaRia.ImageButton bSave;
		private TouchedPanelReminderEntry tpReminder;
		private System.Windows.Forms.Label labelTitle;
	}
}
