namespace DriveShaft
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.PictureBox pLogo;
        private CysaRia.ImageButton bCars;
        private CysaRia.ImageButton bSettings;
        private CysaRia.ImageButton bOperations;
        private CysaRia.ImageButton bFuel;
        private CysaRia.ImageButton bClose;
        private CysaRia.TouchedControlsView tcvNotification;
        private System.Windows.Forms.Label labelCurrentCar;
        private System.Windows.Forms.Label labelSelectedCarName;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.pLogo = new System.Windows.Forms.PictureBox();
            this.tcvNotification = new CysaRia.TouchedControlsView();
            this.bClose = new CysaRia.ImageButton();
            this.bFuel = new CysaRia.ImageButton();
            this.bOperations = new CysaRia.ImageButton();
            this.bSettings = new CysaRia.ImageButton();
            this.bCars = new CysaRia.ImageButton();
            this.labelCurrentCar = new System.Windows.Forms.Label();
            this.labelSelectedCarName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pLogo
            // 
            this.pLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLogo.BackColor = System.Drawing.Color.Black;
            this.pLogo.Image = ((System.Drawing.Image)(resources.GetObject("pLogo.Image")));
            this.pLogo.Location = new System.Drawing.Point(0, 0);
            this.pLogo.Name = "pLogo";
            this.pLogo.Size = new System.Drawing.Size(240, 72);
            this.pLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pLogo.Click += new System.EventHandler(this.pLogo_Click);
            // 
            // tcvNotification
            // 
            this.tcvNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcvNotification.BackColor = System.Drawing.Color.Black;
            this.tcvNotification.Image = ((System.Drawing.Image)(resources.GetObject("tcvNotification.Image")));
            this.tcvNotification.ImageDock = System.Windows.Forms.DockStyle.Bottom;
            this.tcvNotification.ImageHeight = 120;
            this.tcvNotification.Location = new System.Drawing.Point(0, 72);
            this.tcvNotification.Name = "tcvNotification";
            this.tcvNotification.Size = new System.Drawing.Size(240, 140);
            this.tcvNotification.TabIndex = 0;
            this.tcvNotification.TabStop = false;
            this.tcvNotification.ItemClicked += new CysaRia.TouchedControlClickHandler(this.tcvNotification_ItemClicked);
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
            this.bClose.TabIndex = 1;
            this.bClose.TabStop = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bFuel
            // 
            this.bFuel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bFuel.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bFuel.ButtonImage")));
            this.bFuel.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bFuel.ButtonImageClick")));
            this.bFuel.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bFuel.ButtonImageDisabled")));
            this.bFuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bFuel.ForeColor = System.Drawing.Color.Black;
            this.bFuel.Location = new System.Drawing.Point(66, 215);
            this.bFuel.Name = "bFuel";
            this.bFuel.Size = new System.Drawing.Size(50, 50);
            this.bFuel.TabIndex = 2;
            this.bFuel.TabStop = false;
            this.bFuel.Click += new System.EventHandler(this.bFuel_Click);
            // 
            // bOperations
            // 
            this.bOperations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bOperations.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bOperations.ButtonImage")));
            this.bOperations.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bOperations.ButtonImageClick")));
            this.bOperations.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bOperations.ButtonImageDisabled")));
            this.bOperations.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bOperations.ForeColor = System.Drawing.Color.Black;
            this.bOperations.Location = new System.Drawing.Point(125, 215);
            this.bOperations.Name = "bOperations";
            this.bOperations.Size = new System.Drawing.Size(50, 50);
            this.bOperations.TabIndex = 3;
            this.bOperations.TabStop = false;
            this.bOperations.Click += new System.EventHandler(this.bOperations_Click);
            // 
            // bSettings
            // 
            this.bSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bSettings.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bSettings.ButtonImage")));
            this.bSettings.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bSettings.ButtonImageClick")));
            this.bSettings.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bSettings.ButtonImageDisabled")));
            this.bSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bSettings.ForeColor = System.Drawing.Color.Black;
            this.bSettings.Location = new System.Drawing.Point(184, 215);
            this.bSettings.Name = "bSettings";
            this.bSettings.Size = new System.Drawing.Size(50, 50);
            this.bSettings.TabIndex = 4;
            this.bSettings.TabStop = false;
            this.bSettings.Click += new System.EventHandler(this.bSettings_Click);
            // 
            // bCars
            // 
            this.bCars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCars.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bCars.ButtonImage")));
            this.bCars.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bCars.ButtonImageClick")));
            this.bCars.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bCars.ButtonImageDisabled")));
            this.bCars.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bCars.ForeColor = System.Drawing.Color.Black;
            this.bCars.Location = new System.Drawing.Point(7, 215);
            this.bCars.Name = "bCars";
            this.bCars.Size = new System.Drawing.Size(50, 50);
            this.bCars.TabIndex = 6;
            this.bCars.TabStop = false;
            this.bCars.Click += new System.EventHandler(this.bCars_Click);
            // 
            // labelCurrentCar
            // 
            this.labelCurrentCar.BackColor = System.Drawing.Color.Black;
            this.labelCurrentCar.ForeColor = System.Drawing.Color.DimGray;
            this.labelCurrentCar.Location = new System.Drawing.Point(0, 58);
            this.labelCurrentCar.Name = "labelCurrentCar";
            this.labelCurrentCar.Size = new System.Drawing.Size(76, 15);
            this.labelCurrentCar.Text = "Selected car:";
            // 
            // labelSelectedCarName
            // 
            this.labelSelectedCarName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSelectedCarName.BackColor = System.Drawing.Color.Black;
            this.labelSelectedCarName.ForeColor = System.Drawing.Color.LightGray;
            this.labelSelectedCarName.Location = new System.Drawing.Point(76, 58);
            this.labelSelectedCarName.Name = "labelSelectedCarName";
            this.labelSelectedCarName.Size = new System.Drawing.Size(160, 15);
            this.labelSelectedCarName.Text = "Maserati from Karatee";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.tcvNotification);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bFuel);
            this.Controls.Add(this.bOperations);
            this.Controls.Add(this.bSettings);
            this.Controls.Add(this.bCars);
            this.Controls.Add(this.labelSelectedCarName);
            this.Controls.Add(this.labelCurrentCar);
            this.Controls.Add(this.pLogo);
            this.Name = "FormMain";
            this.Text = "DriveShaft";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
