namespace DriveShaft
{
    partial class TouchedPanelFuelEntry
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TouchedPanelFuelEntry));
            this.components = new System.ComponentModel.Container();
            this.timerAnim = new System.Windows.Forms.Timer(this.components);
            this.panelItems = new System.Windows.Forms.Panel();
            this.bConsumptionOn = new CysaRia.CheckImage();
            this.nsDateOrder = new CysaRia.NumberScrollerV();
            this.labelCurrentCost = new System.Windows.Forms.Label();
            this.labelCostCurrentCurrency = new System.Windows.Forms.Label();
            this.nsDistanceLong = new CysaRia.NumberEntryH();
            this.labelDefaultCost = new System.Windows.Forms.Label();
            this.labelCostDefaultCurrency = new System.Windows.Forms.Label();
            this.nsExchangeRate = new CysaRia.NumberEntryH();
            this.labelUnitDistanceShort = new System.Windows.Forms.Label();
            this.labelUnitDistanceTotal = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.contextMenuCopyPaste = new System.Windows.Forms.ContextMenu();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.menuItemCopyAll = new System.Windows.Forms.MenuItem();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.menuItemCutAll = new System.Windows.Forms.MenuItem();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            this.labelNotes = new System.Windows.Forms.Label();
            this.nsFuelUnitCost = new CysaRia.NumberEntryH();
            this.nsFuelAmount = new CysaRia.NumberEntryH();
            this.nsDistanceShort = new CysaRia.NumberEntryH();
            this.cbUnitsCapacityFuel = new System.Windows.Forms.ComboBox();
            this.cbCurrenciesUnitPrice = new System.Windows.Forms.ComboBox();
            this.dsDate = new CysaRia.DateScroller();
            this.labelFuelCapacity = new System.Windows.Forms.Label();
            this.labelUnitPrice = new System.Windows.Forms.Label();
            this.labelLastTankDistance = new System.Windows.Forms.Label();
            this.labelCarTotalDistance = new System.Windows.Forms.Label();
            this.labelExchangeRate = new System.Windows.Forms.Label();
            this.labelDateOrder = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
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
            this.panelItems.Controls.Add(this.bConsumptionOn);
            this.panelItems.Controls.Add(this.nsDateOrder);
            this.panelItems.Controls.Add(this.labelCurrentCost);
            this.panelItems.Controls.Add(this.labelCostCurrentCurrency);
            this.panelItems.Controls.Add(this.nsDistanceLong);
            this.panelItems.Controls.Add(this.labelDefaultCost);
            this.panelItems.Controls.Add(this.labelCostDefaultCurrency);
            this.panelItems.Controls.Add(this.nsExchangeRate);
            this.panelItems.Controls.Add(this.labelUnitDistanceShort);
            this.panelItems.Controls.Add(this.labelUnitDistanceTotal);
            this.panelItems.Controls.Add(this.tbNotes);
            this.panelItems.Controls.Add(this.labelNotes);
            this.panelItems.Controls.Add(this.nsFuelUnitCost);
            this.panelItems.Controls.Add(this.nsFuelAmount);
            this.panelItems.Controls.Add(this.nsDistanceShort);
            this.panelItems.Controls.Add(this.cbUnitsCapacityFuel);
            this.panelItems.Controls.Add(this.cbCurrenciesUnitPrice);
            this.panelItems.Controls.Add(this.dsDate);
            this.panelItems.Controls.Add(this.labelFuelCapacity);
            this.panelItems.Controls.Add(this.labelUnitPrice);
            this.panelItems.Controls.Add(this.labelLastTankDistance);
            this.panelItems.Controls.Add(this.labelCarTotalDistance);
            this.panelItems.Controls.Add(this.labelExchangeRate);
            this.panelItems.Controls.Add(this.labelDateOrder);
            this.panelItems.Controls.Add(this.labelDate);
            this.panelItems.Location = new System.Drawing.Point(0, 0);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(240, 480);
            // 
            // bConsumptionOn
            // 
            this.bConsumptionOn.Checked = false;
            this.bConsumptionOn.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bConsumptionOn.ImageFalse")));
            this.bConsumptionOn.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bConsumptionOn.ImageTrue")));
            this.bConsumptionOn.Location = new System.Drawing.Point(207, 170);
            this.bConsumptionOn.Name = "bConsumptionOn";
            this.bConsumptionOn.Size = new System.Drawing.Size(30, 30);
            this.bConsumptionOn.TabIndex = 18;
            this.bConsumptionOn.Click += new System.EventHandler(this.bConsumptionOn_Click);
            // 
            // nsDateOrder
            // 
            this.nsDateOrder.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.nsDateOrder.ForeColor = System.Drawing.Color.DimGray;
            this.nsDateOrder.IntervalLong = 150;
            this.nsDateOrder.IntervalShort = 10;
            this.nsDateOrder.Location = new System.Drawing.Point(207, 19);
            this.nsDateOrder.Name = "nsDateOrder";
            this.nsDateOrder.Pattern = "";
            this.nsDateOrder.Size = new System.Drawing.Size(30, 60);
            this.nsDateOrder.TabIndex = 24;
            this.nsDateOrder.Value = 1;
            this.nsDateOrder.ValueChangeDownImage = ((System.Drawing.Image)(resources.GetObject("nsDateOrder.ValueChangeDownImage")));
            this.nsDateOrder.ValueChangeUpImage = ((System.Drawing.Image)(resources.GetObject("nsDateOrder.ValueChangeUpImage")));
            this.nsDateOrder.ValueMax = 99;
            this.nsDateOrder.ValueMin = 1;
            // 
            // labelCurrentCost
            // 
            this.labelCurrentCost.ForeColor = System.Drawing.Color.LightGray;
            this.labelCurrentCost.Location = new System.Drawing.Point(3, 315);
            this.labelCurrentCost.Name = "labelCurrentCost";
            this.labelCurrentCost.Size = new System.Drawing.Size(93, 20);
            this.labelCurrentCost.Text = "Cost:";
            // 
            // labelCostCurrentCurrency
            // 
            this.labelCostCurrentCurrency.ForeColor = System.Drawing.Color.Gray;
            this.labelCostCurrentCurrency.Location = new System.Drawing.Point(109, 315);
            this.labelCostCurrentCurrency.Name = "labelCostCurrentCurrency";
            this.labelCostCurrentCurrency.Size = new System.Drawing.Size(80, 20);
            this.labelCostCurrentCurrency.Text = "$";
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
            this.nsDistanceLong.Location = new System.Drawing.Point(3, 103);
            this.nsDistanceLong.Name = "nsDistanceLong";
            this.nsDistanceLong.Size = new System.Drawing.Size(146, 30);
            this.nsDistanceLong.TabIndex = 2;
            this.nsDistanceLong.TabStop = false;
            this.nsDistanceLong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsDistanceLong.UseThousandsSeparator = true;
            this.nsDistanceLong.Value = 0D;
            this.nsDistanceLong.ValueMax = 9999999D;
            this.nsDistanceLong.ValueMin = 0D;
            this.nsDistanceLong.ValueStep = 1D;
            this.nsDistanceLong.ParentForm += new CysaRia.NumberEntryH.ParentFormHandler(this.Get_ParentForm);
            this.nsDistanceLong.NumberChanged += new CysaRia.NumberEntryH.NumberChangedHandler(this.nsDistanceTotal_NumberChanged);
            // 
            // labelDefaultCost
            // 
            this.labelDefaultCost.ForeColor = System.Drawing.Color.LightGray;
            this.labelDefaultCost.Location = new System.Drawing.Point(3, 371);
            this.labelDefaultCost.Name = "labelDefaultCost";
            this.labelDefaultCost.Size = new System.Drawing.Size(93, 20);
            this.labelDefaultCost.Text = "Cost:";
            // 
            // labelCostDefaultCurrency
            // 
            this.labelCostDefaultCurrency.ForeColor = System.Drawing.Color.Gray;
            this.labelCostDefaultCurrency.Location = new System.Drawing.Point(109, 371);
            this.labelCostDefaultCurrency.Name = "labelCostDefaultCurrency";
            this.labelCostDefaultCurrency.Size = new System.Drawing.Size(80, 20);
            this.labelCostDefaultCurrency.Text = "$";
            // 
            // nsExchangeRate
            // 
            this.nsExchangeRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nsExchangeRate.DigitsDecimalNumber = 2;
            this.nsExchangeRate.DigitsIntegerNumber = 3;
            this.nsExchangeRate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.nsExchangeRate.ForeColor = System.Drawing.Color.LightGray;
            this.nsExchangeRate.ImageDecrementClick = ((System.Drawing.Image)(resources.GetObject("nsExchangeRate.ImageDecrementClick")));
            this.nsExchangeRate.ImageDecrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsExchangeRate.ImageDecrementDisabled")));
            this.nsExchangeRate.ImageDecrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsExchangeRate.ImageDecrementEnabled")));
            this.nsExchangeRate.ImageIncrementClick = ((System.Drawing.Image)(resources.GetObject("nsExchangeRate.ImageIncrementClick")));
            this.nsExchangeRate.ImageIncrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsExchangeRate.ImageIncrementDisabled")));
            this.nsExchangeRate.ImageIncrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsExchangeRate.ImageIncrementEnabled")));
            this.nsExchangeRate.Location = new System.Drawing.Point(105, 337);
            this.nsExchangeRate.Name = "nsExchangeRate";
            this.nsExchangeRate.Size = new System.Drawing.Size(132, 30);
            this.nsExchangeRate.TabIndex = 5;
            this.nsExchangeRate.Tag = "5";
            this.nsExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsExchangeRate.UseThousandsSeparator = true;
            this.nsExchangeRate.Value = 999.99D;
            this.nsExchangeRate.ValueMax = 999.99D;
            this.nsExchangeRate.ValueMin = 0.01D;
            this.nsExchangeRate.ValueStep = 0.01D;
            this.nsExchangeRate.ParentForm += new CysaRia.NumberEntryH.ParentFormHandler(this.Get_ParentForm);
            this.nsExchangeRate.NumberChanged += new CysaRia.NumberEntryH.NumberChangedHandler(this.nsFuelUnitCost_NumberChanged);
            // 
            // labelUnitDistanceShort
            // 
            this.labelUnitDistanceShort.ForeColor = System.Drawing.Color.Gray;
            this.labelUnitDistanceShort.Location = new System.Drawing.Point(152, 178);
            this.labelUnitDistanceShort.Name = "labelUnitDistanceShort";
            this.labelUnitDistanceShort.Size = new System.Drawing.Size(50, 20);
            this.labelUnitDistanceShort.Text = "km";
            // 
            // labelUnitDistanceTotal
            // 
            this.labelUnitDistanceTotal.ForeColor = System.Drawing.Color.Gray;
            this.labelUnitDistanceTotal.Location = new System.Drawing.Point(152, 112);
            this.labelUnitDistanceTotal.Name = "labelUnitDistanceTotal";
            this.labelUnitDistanceTotal.Size = new System.Drawing.Size(50, 20);
            this.labelUnitDistanceTotal.Text = "km";
            // 
            // tbNotes
            // 
            this.tbNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbNotes.ContextMenu = this.contextMenuCopyPaste;
            this.tbNotes.ForeColor = System.Drawing.Color.LightGray;
            this.tbNotes.Location = new System.Drawing.Point(3, 418);
            this.tbNotes.MaxLength = 100;
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(234, 59);
            this.tbNotes.TabIndex = 8;
            this.tbNotes.TabStop = false;
            this.tbNotes.LostFocus += new System.EventHandler(this.tbNotes_LostFocus);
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
            // menuItemPaste
            // 
            this.menuItemPaste.Text = "Paste";
            this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
            // 
            // labelNotes
            // 
            this.labelNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelNotes.ForeColor = System.Drawing.Color.LightGray;
            this.labelNotes.Location = new System.Drawing.Point(3, 401);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(119, 20);
            this.labelNotes.Text = "Notes:";
            // 
            // nsFuelUnitCost
            // 
            this.nsFuelUnitCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nsFuelUnitCost.DigitsDecimalNumber = 3;
            this.nsFuelUnitCost.DigitsIntegerNumber = 3;
            this.nsFuelUnitCost.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.nsFuelUnitCost.ForeColor = System.Drawing.Color.LightGray;
            this.nsFuelUnitCost.ImageDecrementClick = ((System.Drawing.Image)(resources.GetObject("nsFuelUnitCost.ImageDecrementClick")));
            this.nsFuelUnitCost.ImageDecrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsFuelUnitCost.ImageDecrementDisabled")));
            this.nsFuelUnitCost.ImageDecrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsFuelUnitCost.ImageDecrementEnabled")));
            this.nsFuelUnitCost.ImageIncrementClick = ((System.Drawing.Image)(resources.GetObject("nsFuelUnitCost.ImageIncrementClick")));
            this.nsFuelUnitCost.ImageIncrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsFuelUnitCost.ImageIncrementDisabled")));
            this.nsFuelUnitCost.ImageIncrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsFuelUnitCost.ImageIncrementEnabled")));
            this.nsFuelUnitCost.Location = new System.Drawing.Point(3, 274);
            this.nsFuelUnitCost.Name = "nsFuelUnitCost";
            this.nsFuelUnitCost.Size = new System.Drawing.Size(132, 30);
            this.nsFuelUnitCost.TabIndex = 10;
            this.nsFuelUnitCost.TabStop = false;
            this.nsFuelUnitCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsFuelUnitCost.UseThousandsSeparator = true;
            this.nsFuelUnitCost.Value = 999.999D;
            this.nsFuelUnitCost.ValueMax = 999.999D;
            this.nsFuelUnitCost.ValueMin = 0D;
            this.nsFuelUnitCost.ValueStep = 0.001D;
            this.nsFuelUnitCost.ParentForm += new CysaRia.NumberEntryH.ParentFormHandler(this.Get_ParentForm);
            this.nsFuelUnitCost.NumberChanged += new CysaRia.NumberEntryH.NumberChangedHandler(this.nsFuelUnitCost_NumberChanged);
            // 
            // nsFuelAmount
            // 
            this.nsFuelAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nsFuelAmount.DigitsDecimalNumber = 2;
            this.nsFuelAmount.DigitsIntegerNumber = 3;
            this.nsFuelAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.nsFuelAmount.ForeColor = System.Drawing.Color.LightGray;
            this.nsFuelAmount.ImageDecrementClick = ((System.Drawing.Image)(resources.GetObject("nsFuelAmount.ImageDecrementClick")));
            this.nsFuelAmount.ImageDecrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsFuelAmount.ImageDecrementDisabled")));
            this.nsFuelAmount.ImageDecrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsFuelAmount.ImageDecrementEnabled")));
            this.nsFuelAmount.ImageIncrementClick = ((System.Drawing.Image)(resources.GetObject("nsFuelAmount.ImageIncrementClick")));
            this.nsFuelAmount.ImageIncrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsFuelAmount.ImageIncrementDisabled")));
            this.nsFuelAmount.ImageIncrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsFuelAmount.ImageIncrementEnabled")));
            this.nsFuelAmount.Location = new System.Drawing.Point(3, 222);
            this.nsFuelAmount.Name = "nsFuelAmount";
            this.nsFuelAmount.Size = new System.Drawing.Size(132, 30);
            this.nsFuelAmount.TabIndex = 11;
            this.nsFuelAmount.TabStop = false;
            this.nsFuelAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsFuelAmount.UseThousandsSeparator = true;
            this.nsFuelAmount.Value = 999.99D;
            this.nsFuelAmount.ValueMax = 999.99D;
            this.nsFuelAmount.ValueMin = 0D;
            this.nsFuelAmount.ValueStep = 0.01D;
            this.nsFuelAmount.ParentForm += new CysaRia.NumberEntryH.ParentFormHandler(this.Get_ParentForm);
            this.nsFuelAmount.NumberChanged += new CysaRia.NumberEntryH.NumberChangedHandler(this.nsFuelUnitCost_NumberChanged);
            // 
            // nsDistanceShort
            // 
            this.nsDistanceShort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nsDistanceShort.DigitsDecimalNumber = 1;
            this.nsDistanceShort.DigitsIntegerNumber = 4;
            this.nsDistanceShort.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.nsDistanceShort.ForeColor = System.Drawing.Color.LightGray;
            this.nsDistanceShort.ImageDecrementClick = ((System.Drawing.Image)(resources.GetObject("nsDistanceShort.ImageDecrementClick")));
            this.nsDistanceShort.ImageDecrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsDistanceShort.ImageDecrementDisabled")));
            this.nsDistanceShort.ImageDecrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsDistanceShort.ImageDecrementEnabled")));
            this.nsDistanceShort.ImageIncrementClick = ((System.Drawing.Image)(resources.GetObject("nsDistanceShort.ImageIncrementClick")));
            this.nsDistanceShort.ImageIncrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsDistanceShort.ImageIncrementDisabled")));
            this.nsDistanceShort.ImageIncrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsDistanceShort.ImageIncrementEnabled")));
            this.nsDistanceShort.Location = new System.Drawing.Point(3, 170);
            this.nsDistanceShort.Name = "nsDistanceShort";
            this.nsDistanceShort.Size = new System.Drawing.Size(146, 30);
            this.nsDistanceShort.TabIndex = 12;
            this.nsDistanceShort.TabStop = false;
            this.nsDistanceShort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsDistanceShort.UseThousandsSeparator = true;
            this.nsDistanceShort.Value = 9999.9D;
            this.nsDistanceShort.ValueMax = 9999.9D;
            this.nsDistanceShort.ValueMin = 0D;
            this.nsDistanceShort.ValueStep = 0.1D;
            this.nsDistanceShort.ParentForm += new CysaRia.NumberEntryH.ParentFormHandler(this.Get_ParentForm);
            // 
            // cbUnitsCapacityFuel
            // 
            this.cbUnitsCapacityFuel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbUnitsCapacityFuel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbUnitsCapacityFuel.ForeColor = System.Drawing.Color.LightGray;
            this.cbUnitsCapacityFuel.Location = new System.Drawing.Point(138, 224);
            this.cbUnitsCapacityFuel.Name = "cbUnitsCapacityFuel";
            this.cbUnitsCapacityFuel.Size = new System.Drawing.Size(99, 27);
            this.cbUnitsCapacityFuel.TabIndex = 13;
            this.cbUnitsCapacityFuel.TabStop = false;
            this.cbUnitsCapacityFuel.LostFocus += new System.EventHandler(this.ComboBox_LostFocus);
            // 
            // cbCurrenciesUnitPrice
            // 
            this.cbCurrenciesUnitPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbCurrenciesUnitPrice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbCurrenciesUnitPrice.ForeColor = System.Drawing.Color.LightGray;
            this.cbCurrenciesUnitPrice.Location = new System.Drawing.Point(138, 276);
            this.cbCurrenciesUnitPrice.Name = "cbCurrenciesUnitPrice";
            this.cbCurrenciesUnitPrice.Size = new System.Drawing.Size(99, 27);
            this.cbCurrenciesUnitPrice.TabIndex = 14;
            this.cbCurrenciesUnitPrice.TabStop = false;
            this.cbCurrenciesUnitPrice.LostFocus += new System.EventHandler(this.ComboBox_LostFocus);
            this.cbCurrenciesUnitPrice.SelectedIndexChanged += new System.EventHandler(this.cbCurrenciesUnitPrice_SelectedIndexChanged);
            // 
            // dsDate
            // 
            this.dsDate.BackColor = System.Drawing.Color.Black;
            this.dsDate.Location = new System.Drawing.Point(3, 19);
            this.dsDate.Name = "dsDate";
            this.dsDate.Size = new System.Drawing.Size(126, 60);
            this.dsDate.TabIndex = 18;
            this.dsDate.TabStop = false;
            this.dsDate.Value = new System.DateTime(2010, 12, 31, 0, 0, 0, 0);
            this.dsDate.DateChanged += new CysaRia.DateScroller.DateChangedHandler(this.dsDate_DateChanged);
            // 
            // labelFuelCapacity
            // 
            this.labelFuelCapacity.ForeColor = System.Drawing.Color.LightGray;
            this.labelFuelCapacity.Location = new System.Drawing.Point(3, 206);
            this.labelFuelCapacity.Name = "labelFuelCapacity";
            this.labelFuelCapacity.Size = new System.Drawing.Size(119, 20);
            this.labelFuelCapacity.Text = "Fuel capacity:";
            // 
            // labelUnitPrice
            // 
            this.labelUnitPrice.ForeColor = System.Drawing.Color.LightGray;
            this.labelUnitPrice.Location = new System.Drawing.Point(3, 258);
            this.labelUnitPrice.Name = "labelUnitPrice";
            this.labelUnitPrice.Size = new System.Drawing.Size(119, 20);
            this.labelUnitPrice.Text = "Unit price:";
            // 
            // labelLastTankDistance
            // 
            this.labelLastTankDistance.ForeColor = System.Drawing.Color.LightGray;
            this.labelLastTankDistance.Location = new System.Drawing.Point(3, 139);
            this.labelLastTankDistance.Name = "labelLastTankDistance";
            this.labelLastTankDistance.Size = new System.Drawing.Size(230, 35);
            this.labelLastTankDistance.Text = "Distance to include in consumption calculations:";
            // 
            // labelCarTotalDistance
            // 
            this.labelCarTotalDistance.ForeColor = System.Drawing.Color.LightGray;
            this.labelCarTotalDistance.Location = new System.Drawing.Point(3, 87);
            this.labelCarTotalDistance.Name = "labelCarTotalDistance";
            this.labelCarTotalDistance.Size = new System.Drawing.Size(119, 20);
            this.labelCarTotalDistance.Text = "Car total distance:";
            // 
            // labelExchangeRate
            // 
            this.labelExchangeRate.ForeColor = System.Drawing.Color.LightGray;
            this.labelExchangeRate.Location = new System.Drawing.Point(3, 343);
            this.labelExchangeRate.Name = "labelExchangeRate";
            this.labelExchangeRate.Size = new System.Drawing.Size(93, 20);
            this.labelExchangeRate.Text = "Exchange rate:";
            // 
            // labelDateOrder
            // 
            this.labelDateOrder.ForeColor = System.Drawing.Color.DimGray;
            this.labelDateOrder.Location = new System.Drawing.Point(137, 2);
            this.labelDateOrder.Name = "labelDateOrder";
            this.labelDateOrder.Size = new System.Drawing.Size(100, 20);
            this.labelDateOrder.Text = "Date order:";
            this.labelDateOrder.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelDate
            // 
            this.labelDate.ForeColor = System.Drawing.Color.LightGray;
            this.labelDate.Location = new System.Drawing.Point(3, 2);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(119, 20);
            this.labelDate.Text = "Date:";
            // 
            // TouchedPanelFuelEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panelItems);
            this.Name = "TouchedPanelFuelEntry";
            this.Size = new System.Drawing.Size(240, 480);
            this.panelItems.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerAnim;
        private System.Windows.Forms.Panel panelItems;
        private CysaRia.DateScroller dsDate;
        private System.Windows.Forms.Label labelCarTotalDistance;
        private System.Windows.Forms.Label labelUnitPrice;
        private System.Windows.Forms.ComboBox cbCurrenciesUnitPrice;
        private System.Windows.Forms.Label labelLastTankDistance;
        private System.Windows.Forms.Label labelFuelCapacity;
        private System.Windows.Forms.ComboBox cbUnitsCapacityFuel;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.Label labelUnitDistanceShort;
        private System.Windows.Forms.Label labelUnitDistanceTotal;
        private System.Windows.Forms.Label labelExchangeRate;
        private System.Windows.Forms.Label labelCostDefaultCurrency;
        private System.Windows.Forms.Label labelDefaultCost;
        private CysaRia.NumberEntryH nsDistanceLong;
        private CysaRia.NumberEntryH nsDistanceShort;
        private CysaRia.NumberEntryH nsFuelUnitCost;
        private CysaRia.NumberEntryH nsFuelAmount;
        private CysaRia.NumberEntryH nsExchangeRate;
        private System.Windows.Forms.Label labelCurrentCost;
        private System.Windows.Forms.Label labelCostCurrentCurrency;
        private CysaRia.NumberScrollerV nsDateOrder;
        private System.Windows.Forms.Label labelDateOrder;
        private System.Windows.Forms.Label labelDate;
        private CysaRia.CheckImage bConsumptionOn;
        private System.Windows.Forms.ContextMenu contextMenuCopyPaste;
        private System.Windows.Forms.MenuItem menuItemCopy;
        private System.Windows.Forms.MenuItem menuItemCopyAll;
        private System.Windows.Forms.MenuItem menuItemCut;
        private System.Windows.Forms.MenuItem menuItemCutAll;
        private System.Windows.Forms.MenuItem menuItemPaste;
    }
}
