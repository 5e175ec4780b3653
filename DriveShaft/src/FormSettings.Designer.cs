namespace DriveShaft
{
	partial class FormSettings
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormSettings ) );
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.tpSettings = new DriveShaft.TouchedPanelSettings();
			this.bSave = new CysaRia.ImageButton();
			this.bClose = new CysaRia.ImageButton();
			this.labelTitle = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tpSettings
			// 
			this.tpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tpSettings.Location = new System.Drawing.Point( 0, 33 );
			this.tpSettings.Name = "tpSettings";
			this.tpSettings.Size = new System.Drawing.Size( 240, 235 );
			this.tpSettings.TabIndex = 3;
			this.tpSettings.TabStop = false;
			this.tpSettings.ParentForm += new DriveShaft.TouchedPanelSettings.ParentFormHandler( this.tpSettings_ParentForm );
			this.tpSettings.ExportImportClicked += new System.EventHandler( this.tpSettings_ExportImportClicked );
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
			this.bSave.Visible = false;
			this.bSave.Click += new System.EventHandler( this.bSave_Click );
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
			this.bClose.TabIndex = 2;
			this.bClose.TabStop = false;
			this.bClose.Click += new System.EventHandler( this.bClose_Click );
			// 
			// labelTitle
			// 
			this.labelTitle.Font = new System.Drawing.Font( "Tahoma", 11F, System.Drawing.FontStyle.Bold );
			this.labelTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.labelTitle.Location = new System.Drawing.Point( 32, 7 );
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size( 175, 20 );
			this.labelTitle.Text = "settings";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// FormSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size( 240, 268 );
			this.ControlBox = false;
			this.Controls.Add( this.labelTitle );
			this.Controls.Add( this.bSave );
			this.Controls.Add( this.bClose );
			this.Controls.Add( this.tpSettings );
			this.Menu = this.mainMenu;
			this.Name = "FormSettings";
			this.Text = "FormSettings";
			this.Load += new System.EventHandler( this.FormSettings_Load );
			this.ResumeLayout( false );
		}

		private System.Windows.Forms.MainMenu mainMenu;
		private TouchedPanelSettings tpSettings;
		private CysaRia.ImageButton bSave;
		private CysaRia.ImageButton bClose;
		private System.Windows.Forms.Label labelTitle;
	}
}
