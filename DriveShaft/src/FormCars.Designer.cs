namespace DriveShaft
{
	partial class FormCars
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCars));
			this.tcvCars = new CysaRia.TouchedControlsView();
			this.bClose = new CysaRia.ImageButton();
			this.bAddCar = new CysaRia.ImageButton();
			this.bEditMode = new CysaRia.ImageButton();
			this.bDeleteMode = new CysaRia.ImageButton();
			this.SuspendLayout();
			// 
			// tcvCars
			// 
			this.tcvCars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tcvCars.BackColor = System.Drawing.Color.Black;
			this.tcvCars.ForeColor = System.Drawing.Color.LightGray;
			this.tcvCars.Image = ((System.Drawing.Image)(resources.GetObject("tcvCars.Image")));
			this.tcvCars.ImageDock = System.Windows.Forms.DockStyle.Bottom;
			this.tcvCars.ImageHeight = 150;
			this.tcvCars.Location = new System.Drawing.Point(0, 53);
			this.tcvCars.Name = "tcvCars";
			this.tcvCars.Size = new System.Drawing.Size(240, 184);
			this.tcvCars.TabIndex = 4;
			this.tcvCars.TabStop = false;
			this.tcvCars.ItemClicked += new CysaRia.TouchedControlClickHandler(this.tcvCars_ItemClicked);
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
			this.bClose.TabIndex = 2;
			this.bClose.TabStop = false;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// bAddCar
			// 
			this.bAddCar.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bAddCar.ButtonImage")));
			this.bAddCar.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bAddCar.ButtonImageClick")));
			this.bAddCar.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bAddCar.ButtonImageDisabled")));
			this.bAddCar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.bAddCar.ForeColor = System.Drawing.Color.Black;
			this.bAddCar.Location = new System.Drawing.Point(6, 1);
			this.bAddCar.Name = "bAddCar";
			this.bAddCar.Size = new System.Drawing.Size(50, 50);
			this.bAddCar.TabIndex = 3;
			this.bAddCar.TabStop = false;
			this.bAddCar.Click += new System.EventHandler(this.bAddCar_Click);
			// 
			// bEditMode
			// 
			this.bEditMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.bEditMode.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bEditMode.ButtonImage")));
			this.bEditMode.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bEditMode.ButtonImageClick")));
			this.bEditMode.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bEditMode.ButtonImageDisabled")));
			this.bEditMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
			this.bEditMode.ForeColor = System.Drawing.Color.Black;
			this.bEditMode.Location = new System.Drawing.Point(1, 238);
			this.bEditMode.Name = "bEditMode";
			this.bEditMode.Size = new System.Drawing.Size(30, 30);
			this.bEditMode.TabIndex = 0;
			this.bEditMode.TabStop = false;
			this.bEditMode.Click += new System.EventHandler(this.bEditMode_Click);
			// 
			// bDeleteMode
			// 
			this.bDeleteMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.bDeleteMode.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bDeleteMode.ButtonImage")));
			this.bDeleteMode.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bDeleteMode.ButtonImageClick")));
			this.bDeleteMode.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bDeleteMode.ButtonImageDisabled")));
			this.bDeleteMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
			this.bDeleteMode.ForeColor = System.Drawing.Color.Black;
			this.bDeleteMode.Location = new System.Drawing.Point(32, 238);
			this.bDeleteMode.Name = "bDeleteMode";
			this.bDeleteMode.Size = new System.Drawing.Size(30, 30);
			this.bDeleteMode.TabIndex = 1;
			this.bDeleteMode.TabStop = false;
			this.bDeleteMode.Click += new System.EventHandler(this.bDeleteMode_Click);
			// 
			// FormCars
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.bEditMode);
			this.Controls.Add(this.bDeleteMode);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bAddCar);
			this.Controls.Add(this.tcvCars);
			this.Name = "FormCars";
			this.Text = "FormCars";
			this.Load += new System.EventHandler(this.FormCars_Load);
			this.ResumeLayout(false);

		}

		#endregion

		private CysaRia.TouchedControlsView tcvCars;
		private CysaRia.ImageButton bClose;
		private CysaRia.ImageButton bAddCar;
		private CysaRia.ImageButton bEditMode;
		private CysaRia.ImageButton bDeleteMode;
	}
}
