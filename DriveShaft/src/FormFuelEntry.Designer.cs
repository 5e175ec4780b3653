namespace DriveShaft
{
	partial class FormFuelEntry
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormFuelEntry ) );
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.bClose = new CysaRia.ImageButton();
			this.tpFuel = new DriveShaft.TouchedPanelFuelEntry();
			this.bSave = new CysaRia.ImageButton();
			this.labelTitle = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// bClose
			// 
			this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bClose.ButtonImage = ((System.Drawing.Image)(resources.GetObject( "bClose.ButtonImage" )));
			this.bClose.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject( "bClose.ButtonImageClick" )));
			this.bClose.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject( "bClose.ButtonImageDisabled" )));
			this.bClose.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular );
			this.bClose.ForeColor = System.Drawing.Color.Black;
			this.bClose.Location = new System.Drawing.Point( 209, 1 );
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size( 30, 30 );
			this.bClose.TabIndex = 3;
			this.bClose.TabStop = false;
			this.bClose.Click += new System.EventHandler( this.bClose_Click );
			// 
			// tpFuel
			// 
			this.tpFuel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tpFuel.Location = new System.Drawing.Point( 0, 31 );
			this.tpFuel.Name = "tpFuel";
			this.tpFuel.Size = new System.Drawing.Size( 240, 237 );
			this.tpFuel.TabIndex = 2;
			this.tpFuel.TabStop = false;
			this.tpFuel.ParentForm += new DriveShaft.TouchedPanelFuelEntry.ParentFormHandler( this.tpFuel_ParentForm );
			this.tpFuel.ConsumptionOnChanged += new System.EventHandler( this.tpFuel_ConsumptionOnChanged );
			this.tpFuel.DistanceTotalChanged += new System.EventHandler( this.tpFuel_DistanceTotalChanged );
			this.tpFuel.DateChanged += new DriveShaft.TouchedPanelFuelEntry.DateChangedHandler( this.tpFuel_DateChanged );
			// 
			// bSave
			// 
			this.bSave.ButtonImage = ((System.Drawing.Image)(resources.GetObject( "bSave.ButtonImage" )));
			this.bSave.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject( "bSave.ButtonImageClick" )));
			this.bSave.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject( "bSave.ButtonImageDisabled" )));
			this.bSave.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular );
			this.bSave.ForeColor = System.Drawing.Color.Black;
			this.bSave.Location = new System.Drawing.Point( 1, 1 );
			this.bSave.Name = "bSave";
			this.bSave.Size = new System.Drawing.Size( 30, 30 );
			this.bSave.TabIndex = 1;
			this.bSave.TabStop = false;
			this.bSave.Click += new System.EventHandler( this.bSave_Click );
			// 
			// labelTitle
			// 
			this.labelTitle.Font = new System.Drawing.Font( "Tahoma", 11F, System.Drawing.FontStyle.Bold );
			this.labelTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.labelTitle.Location = new System.Drawing.Point( 32, 7 );
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size( 175, 20 );
			this.labelTitle.Text = "fuel entry";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// FormFuelEntry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size( 240, 268 );
			this.ControlBox = false;
			this.Controls.Add( this.labelTitle );
			this.Controls.Add( this.bSave );
			this.Controls.Add( this.tpFuel );
			this.Controls.Add( this.bClose );
			this.Menu = this.mainMenu;
			this.Name = "FormFuelEntry";
			this.Text = "FormFuelEntry";
			this.Load += new System.EventHandler( this.FormFuelEntry_Load );
			this.ResumeLayout( false );
		}

		private System.Windows.Forms.MainMenu mainMenu;
		private CysaRia.ImageButton bClose;
		private TouchedPanelFuelEntry tpFuel;
		private CysaRia.ImageButton bSave;
		private System.Windows.Forms.Label labelTitle;
	}
}
