namespace DriveShaft
{
    partial class TouchedPanelCarEntry
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timerAnim;
        private System.Windows.Forms.Panel panelItems;
        private System.Windows.Forms.ComboBox cbUnitsCurrency;
        private System.Windows.Forms.TextBox tbRegistration;
        private System.Windows.Forms.TextBox tbCarName;
        private System.Windows.Forms.ComboBox cbUnitsCapacity;
        private System.Windows.Forms.ComboBox cbUnitsDistance;
        private System.Windows.Forms.Label labelCarName;
        private System.Windows.Forms.Label labelUnitsCapacity;
        private System.Windows.Forms.Label labelUnitsCurrency;
        private System.Windows.Forms.Label labelRegNumber;
        private System.Windows.Forms.Label labelUnitsDistance;
        private System.Windows.Forms.ComboBox cbUnitsConsumption;
        private System.Windows.Forms.Label labelUnitsConsumption;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.Label labelDistanceTotal;
        private CysaRia.NumberEntryH nsDistanceLong;
        private System.Windows.Forms.ContextMenu contextMenuCopyPaste;
        private System.Windows.Forms.MenuItem menuItemCopy;
        private System.Windows.Forms.MenuItem menuItemCopyAll;
        private System.Windows.Forms.MenuItem menuItemPaste;
        private System.Windows.Forms.MenuItem menuItemCut;
        private System.Windows.Forms.MenuItem menuItemCutAll;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TouchedPanelCarEntry));
            this.components = new System.ComponentModel.Container();
            this.timerAnim = new System.Windows.Forms.Timer(this.components);
            this.panelItems = new System.Windows.Forms.Panel();
            this.labelDistanceTotal = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.contextMenuCopyPaste = new System.Windows.Forms.ContextMenu();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.menuItemCopyAll = new System.Windows.Forms.MenuItem();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            this.labelNotes = new System.Windows.Forms.Label();
            this.cbUnitsConsumption = new System.Windows.Forms.ComboBox();
            this.labelUnitsConsumption = new System.Windows.Forms.Label();
            this.cbUnitsCurrency = new System.Windows.Forms.ComboBox();
            this.tbRegistration = new System.Windows.Forms.TextBox();
            this.tbCarName = new System.Windows.Forms.TextBox();
            this.cbUnitsCapacity = new System.Windows.Forms.ComboBox();
            this.cbUnitsDistance = new System.Windows.Forms.ComboBox();
            this.labelCarName = new System.Windows.Forms.Label();
            this.labelUnitsCapacity = new System.Windows.Forms.Label();
            this.labelUnitsCurrency = new System.Windows.Forms.Label();
            this.labelRegNumber = new System.Windows.Forms.Label();
            this.labelUnitsDistance = new System.Windows.Forms.Label();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.menuItemCutAll = new System.Windows.Forms.MenuItem();
            this.nsDistanceLong = new CysaRia.NumberEntryH();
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
            this.panelItems.Controls.Add(this.nsDistanceLong);
            this.panelItems.Controls.Add(this.labelDistanceTotal);
            this.panelItems.Controls.Add(this.tbNotes);
            this.panelItems.Controls.Add(this.labelNotes);
            this.panelItems.Controls.Add(this.cbUnitsConsumption);
            this.panelItems.Controls.Add(this.labelUnitsConsumption);
            this.panelItems.Controls.Add(this.cbUnitsCurrency);
            this.panelItems.Controls.Add(this.tbRegistration);
            this.panelItems.Controls.Add(this.tbCarName);
            this.panelItems.Controls.Add(this.cbUnitsCapacity);
            this.panelItems.Controls.Add(this.cbUnitsDistance);
            this.panelItems.Controls.Add(this.labelCarName);
            this.panelItems.Controls.Add(this.labelUnitsCapacity);
            this.panelItems.Controls.Add(this.labelUnitsCurrency);
            this.panelItems.Controls.Add(this.labelRegNumber);
            this.panelItems.Controls.Add(this.labelUnitsDistance);
            this.panelItems.Location = new System.Drawing.Point(0, 0);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(240, 375);
            // 
            // labelDistanceTotal
            // 
            this.labelDistanceTotal.ForeColor = System.Drawing.Color.LightGray;
            this.labelDistanceTotal.Location = new System.Drawing.Point(3, 103);
            this.labelDistanceTotal.Name = "labelDistanceTotal";
            this.labelDistanceTotal.Size = new System.Drawing.Size(234, 20);
            this.labelDistanceTotal.Text = "The most current mileage:";
            // 
            // tbNotes
            // 
            this.tbNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbNotes.ContextMenu = this.contextMenuCopyPaste;
            this.tbNotes.ForeColor = System.Drawing.Color.LightGray;
            this.tbNotes.Location = new System.Drawing.Point(3, 324);
            this.tbNotes.MaxLength = 100;
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(234, 48);
            this.tbNotes.TabIndex = 14;
            this.tbNotes.TabStop = false;
            // 
            // contextMenuCopyPaste
            // 
            this.contextMenuCopyPaste.MenuItems.Add(this.menuItemCopy);
            this.contextMenuCopyPaste.MenuItems.Add(this.menuItemCopyAll);
            this.contextMenuCopyPaste.MenuItems.Add(this.menuItemCut);
            this.contextMenuCopyPaste.MenuItems.Add(this.menuItemCutAll);
            this.contextMenuCopyPaste.MenuItems.Add(this.menuItemPaste);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Text = "Copy";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
            // 
            // menuItemCopyAll
            // 
            this.menuItemCopyAll.Text = "Copy All";
            this.menuItemCopyAll.Click += new System.EventHandler(this.menuItemCopyAll_Click);
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Text = "Paste";
            this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
            // 
            // labelNotes
            // 
            this.labelNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelNotes.ForeColor = System.Drawing.Color.LightGray;
            this.labelNotes.Location = new System.Drawing.Point(3, 307);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(119, 20);
            this.labelNotes.Text = "Notes:";
            // 
            // cbUnitsConsumption
            // 
            this.cbUnitsConsumption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbUnitsConsumption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbUnitsConsumption.ForeColor = System.Drawing.Color.LightGray;
            this.cbUnitsConsumption.Location = new System.Drawing.Point(3, 273);
            this.cbUnitsConsumption.Name = "cbUnitsConsumption";
            this.cbUnitsConsumption.Size = new System.Drawing.Size(184, 27);
            this.cbUnitsConsumption.TabIndex = 11;
            this.cbUnitsConsumption.TabStop = false;
            // 
            // labelUnitsConsumption
            // 
            this.labelUnitsConsumption.ForeColor = System.Drawing.Color.LightGray;
            this.labelUnitsConsumption.Location = new System.Drawing.Point(3, 257);
            this.labelUnitsConsumption.Name = "labelUnitsConsumption";
            this.labelUnitsConsumption.Size = new System.Drawing.Size(184, 20);
            this.labelUnitsConsumption.Text = "Consumption unit:";
            // 
            // cbUnitsCurrency
            // 
            this.cbUnitsCurrency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbUnitsCurrency.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbUnitsCurrency.ForeColor = System.Drawing.Color.LightGray;
            this.cbUnitsCurrency.Location = new System.Drawing.Point(3, 223);
            this.cbUnitsCurrency.Name = "cbUnitsCurrency";
            this.cbUnitsCurrency.Size = new System.Drawing.Size(102, 27);
            this.cbUnitsCurrency.TabIndex = 0;
            this.cbUnitsCurrency.TabStop = false;
            // 
            // tbRegistration
            // 
            this.tbRegistration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbRegistration.ContextMenu = this.contextMenuCopyPaste;
            this.tbRegistration.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.tbRegistration.ForeColor = System.Drawing.Color.LightGray;
            this.tbRegistration.Location = new System.Drawing.Point(3, 69);
            this.tbRegistration.MaxLength = 15;
            this.tbRegistration.Name = "tbRegistration";
            this.tbRegistration.Size = new System.Drawing.Size(109, 26);
            this.tbRegistration.TabIndex = 1;
            this.tbRegistration.TabStop = false;
            // 
            // tbCarName
            // 
            this.tbCarName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbCarName.ContextMenu = this.contextMenuCopyPaste;
            this.tbCarName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.tbCarName.ForeColor = System.Drawing.Color.LightGray;
            this.tbCarName.Location = new System.Drawing.Point(3, 19);
            this.tbCarName.MaxLength = 50;
            this.tbCarName.Name = "tbCarName";
            this.tbCarName.Size = new System.Drawing.Size(184, 26);
            this.tbCarName.TabIndex = 2;
            this.tbCarName.TabStop = false;
            // 
            // cbUnitsCapacity
            // 
            this.cbUnitsCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbUnitsCapacity.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbUnitsCapacity.ForeColor = System.Drawing.Color.LightGray;
            this.cbUnitsCapacity.Location = new System.Drawing.Point(118, 173);
            this.cbUnitsCapacity.Name = "cbUnitsCapacity";
            this.cbUnitsCapacity.Size = new System.Drawing.Size(102, 27);
            this.cbUnitsCapacity.TabIndex = 3;
            this.cbUnitsCapacity.TabStop = false;
            // 
            // cbUnitsDistance
            // 
            this.cbUnitsDistance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbUnitsDistance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbUnitsDistance.ForeColor = System.Drawing.Color.LightGray;
            this.cbUnitsDistance.Location = new System.Drawing.Point(3, 173);
            this.cbUnitsDistance.Name = "cbUnitsDistance";
            this.cbUnitsDistance.Size = new System.Drawing.Size(102, 27);
            this.cbUnitsDistance.TabIndex = 4;
            this.cbUnitsDistance.TabStop = false;
            // 
            // labelCarName
            // 
            this.labelCarName.ForeColor = System.Drawing.Color.LightGray;
            this.labelCarName.Location = new System.Drawing.Point(3, 3);
            this.labelCarName.Name = "labelCarName";
            this.labelCarName.Size = new System.Drawing.Size(119, 20);
            this.labelCarName.Text = "Car name:";
            // 
            // labelUnitsCapacity
            // 
            this.labelUnitsCapacity.ForeColor = System.Drawing.Color.LightGray;
            this.labelUnitsCapacity.Location = new System.Drawing.Point(118, 157);
            this.labelUnitsCapacity.Name = "labelUnitsCapacity";
            this.labelUnitsCapacity.Size = new System.Drawing.Size(119, 20);
            this.labelUnitsCapacity.Text = "Capacity unit:";
            // 
            // labelUnitsCurrency
            // 
            this.labelUnitsCurrency.ForeColor = System.Drawing.Color.LightGray;
            this.labelUnitsCurrency.Location = new System.Drawing.Point(3, 207);
            this.labelUnitsCurrency.Name = "labelUnitsCurrency";
            this.labelUnitsCurrency.Size = new System.Drawing.Size(119, 20);
            this.labelUnitsCurrency.Text = "Currency:";
            // 
            // labelRegNumber
            // 
            this.labelRegNumber.ForeColor = System.Drawing.Color.LightGray;
            this.labelRegNumber.Location = new System.Drawing.Point(3, 53);
            this.labelRegNumber.Name = "labelRegNumber";
            this.labelRegNumber.Size = new System.Drawing.Size(126, 20);
            this.labelRegNumber.Text = "Registration number:";
            // 
            // labelUnitsDistance
            // 
            this.labelUnitsDistance.ForeColor = System.Drawing.Color.LightGray;
            this.labelUnitsDistance.Location = new System.Drawing.Point(3, 157);
            this.labelUnitsDistance.Name = "labelUnitsDistance";
            this.labelUnitsDistance.Size = new System.Drawing.Size(109, 20);
            this.labelUnitsDistance.Text = "Distance unit:";
            // 
            // menuItemCut
            // 
            this.menuItemCut.Text = "Cut";
            this.menuItemCut.Click += new System.EventHandler(this.menuItemCut_Click);
            // 
            // menuItemCutAll
            // 
            this.menuItemCutAll.Text = "Cut All";
            this.menuItemCutAll.Click += new System.EventHandler(this.menuItemCutAll_Click);
            // 
            // nsDistanceLong
            // 
            this.nsDistanceLong.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nsDistanceLong.DigitsDecimalNumber = 0;
            this.nsDistanceLong.DigitsIntegerNumber = 7;
            this.nsDistanceLong.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.nsDistanceLong.ForeColor = System.Drawing.Color.LightGray;
            this.nsDistanceLong.ImageDecrementClick = ((System.Drawing.Image)(resources.GetObject("nsDistanceLong.ImageDecrementClick")));
            this.nsDistanceLong.ImageDecrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsDistanceLong.ImageDecrementDisabled")));
            this.nsDistanceLong.ImageDecrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsDistanceLong.ImageDecrementEnabled")));
            this.nsDistanceLong.ImageIncrementClick = ((System.Drawing.Image)(resources.GetObject("nsDistanceLong.ImageIncrementClick")));
            this.nsDistanceLong.ImageIncrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsDistanceLong.ImageIncrementDisabled")));
            this.nsDistanceLong.ImageIncrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsDistanceLong.ImageIncrementEnabled")));
            this.nsDistanceLong.Location = new System.Drawing.Point(3, 119);
            this.nsDistanceLong.Name = "nsDistanceLong";
            this.nsDistanceLong.Size = new System.Drawing.Size(146, 30);
            this.nsDistanceLong.TabIndex = 25;
            this.nsDistanceLong.TabStop = false;
            this.nsDistanceLong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsDistanceLong.UseThousandsSeparator = true;
            this.nsDistanceLong.Value = 0;
            this.nsDistanceLong.ValueMax = 9999999;
            this.nsDistanceLong.ValueMin = 0;
            this.nsDistanceLong.ValueStep = 1;
            // 
            // TouchedPanelCarEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panelItems);
            this.Name = "TouchedPanelCarEntry";
            this.Size = new System.Drawing.Size(240, 375);
            this.panelItems.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
