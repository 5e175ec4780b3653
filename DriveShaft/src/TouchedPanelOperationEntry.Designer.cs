namespace DriveShaft
{
    partial class TouchedPanelOperationEntry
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TouchedPanelOperationEntry));
            this.components = new System.ComponentModel.Container();
            this.timerAnim = new System.Windows.Forms.Timer(this.components);
            this.panelItems = new System.Windows.Forms.Panel();
            this.nsDateOrder = new CysaRia.NumberScrollerV();
            this.labelCost2 = new System.Windows.Forms.Label();
            this.labelDistanceUnitName = new System.Windows.Forms.Label();
            this.labelExchangeRate = new System.Windows.Forms.Label();
            this.nsExchangeRate = new CysaRia.NumberEntryH();
            this.bOperTypeEdit = new CysaRia.ImageButton();
            this.cbOperationTypes = new System.Windows.Forms.ComboBox();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.contextMenuCopyPaste = new System.Windows.Forms.ContextMenu();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.menuItemCopyAll = new System.Windows.Forms.MenuItem();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.menuItemCutAll = new System.Windows.Forms.MenuItem();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            this.labelDecription = new System.Windows.Forms.Label();
            this.nsOperationCost = new CysaRia.NumberEntryH();
            this.nsDistanceLong = new CysaRia.NumberEntryH();
            this.cbCurrencyUnitCost = new System.Windows.Forms.ComboBox();
            this.dsDate = new CysaRia.DateScroller();
            this.labelCost = new System.Windows.Forms.Label();
            this.labelCarTotalDistance = new System.Windows.Forms.Label();
            this.labelLastTankDistance = new System.Windows.Forms.Label();
            this.labelCostDefaultCurrency = new System.Windows.Forms.Label();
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
            this.panelItems.Controls.Add(this.nsDateOrder);
            this.panelItems.Controls.Add(this.labelCost2);
            this.panelItems.Controls.Add(this.labelDistanceUnitName);
            this.panelItems.Controls.Add(this.labelExchangeRate);
            this.panelItems.Controls.Add(this.nsExchangeRate);
            this.panelItems.Controls.Add(this.bOperTypeEdit);
            this.panelItems.Controls.Add(this.cbOperationTypes);
            this.panelItems.Controls.Add(this.tbDescription);
            this.panelItems.Controls.Add(this.labelDecription);
            this.panelItems.Controls.Add(this.nsOperationCost);
            this.panelItems.Controls.Add(this.nsDistanceLong);
            this.panelItems.Controls.Add(this.cbCurrencyUnitCost);
            this.panelItems.Controls.Add(this.dsDate);
            this.panelItems.Controls.Add(this.labelCost);
            this.panelItems.Controls.Add(this.labelCarTotalDistance);
            this.panelItems.Controls.Add(this.labelLastTankDistance);
            this.panelItems.Controls.Add(this.labelCostDefaultCurrency);
            this.panelItems.Controls.Add(this.labelDateOrder);
            this.panelItems.Controls.Add(this.labelDate);
            this.panelItems.Location = new System.Drawing.Point(0, 0);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(240, 416);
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
            this.nsDateOrder.TabIndex = 27;
            this.nsDateOrder.Value = 1;
            this.nsDateOrder.ValueChangeDownImage = ((System.Drawing.Image)(resources.GetObject("nsDateOrder.ValueChangeDownImage")));
            this.nsDateOrder.ValueChangeUpImage = ((System.Drawing.Image)(resources.GetObject("nsDateOrder.ValueChangeUpImage")));
            this.nsDateOrder.ValueMax = 99;
            this.nsDateOrder.ValueMin = 1;
            // 
            // labelCost2
            // 
            this.labelCost2.ForeColor = System.Drawing.Color.LightGray;
            this.labelCost2.Location = new System.Drawing.Point(3, 320);
            this.labelCost2.Name = "labelCost2";
            this.labelCost2.Size = new System.Drawing.Size(93, 20);
            this.labelCost2.Text = "Cost:";
            // 
            // labelDistanceUnitName
            // 
            this.labelDistanceUnitName.ForeColor = System.Drawing.Color.Gray;
            this.labelDistanceUnitName.Location = new System.Drawing.Point(175, 163);
            this.labelDistanceUnitName.Name = "labelDistanceUnitName";
            this.labelDistanceUnitName.Size = new System.Drawing.Size(56, 20);
            this.labelDistanceUnitName.Text = "km";
            // 
            // labelExchangeRate
            // 
            this.labelExchangeRate.ForeColor = System.Drawing.Color.LightGray;
            this.labelExchangeRate.Location = new System.Drawing.Point(3, 292);
            this.labelExchangeRate.Name = "labelExchangeRate";
            this.labelExchangeRate.Size = new System.Drawing.Size(93, 20);
            this.labelExchangeRate.Text = "Exchange rate:";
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
            this.nsExchangeRate.Location = new System.Drawing.Point(105, 284);
            this.nsExchangeRate.Name = "nsExchangeRate";
            this.nsExchangeRate.Size = new System.Drawing.Size(132, 30);
            this.nsExchangeRate.TabIndex = 3;
            this.nsExchangeRate.TabStop = false;
            this.nsExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsExchangeRate.UseThousandsSeparator = true;
            this.nsExchangeRate.Value = 999.99D;
            this.nsExchangeRate.ValueMax = 999.99D;
            this.nsExchangeRate.ValueMin = 0.01D;
            this.nsExchangeRate.ValueStep = 0.01D;
            this.nsExchangeRate.ParentForm += new CysaRia.NumberEntryH.ParentFormHandler(this.Get_ParentForm);
            this.nsExchangeRate.NumberChanged += new CysaRia.NumberEntryH.NumberChangedHandler(this.nsOperationCost_NumberChanged);
            // 
            // bOperTypeEdit
            // 
            this.bOperTypeEdit.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bOperTypeEdit.ButtonImage")));
            this.bOperTypeEdit.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bOperTypeEdit.ButtonImageClick")));
            this.bOperTypeEdit.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bOperTypeEdit.ButtonImageDisabled")));
            this.bOperTypeEdit.Location = new System.Drawing.Point(210, 103);
            this.bOperTypeEdit.Name = "bOperTypeEdit";
            this.bOperTypeEdit.Size = new System.Drawing.Size(27, 27);
            this.bOperTypeEdit.TabIndex = 4;
            this.bOperTypeEdit.TabStop = false;
            this.bOperTypeEdit.Click += new System.EventHandler(this.bOperTypeEdit_Click);
            // 
            // cbOperationTypes
            // 
            this.cbOperationTypes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbOperationTypes.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbOperationTypes.ForeColor = System.Drawing.Color.LightGray;
            this.cbOperationTypes.Location = new System.Drawing.Point(3, 103);
            this.cbOperationTypes.Name = "cbOperationTypes";
            this.cbOperationTypes.Size = new System.Drawing.Size(204, 27);
            this.cbOperationTypes.TabIndex = 5;
            this.cbOperationTypes.TabStop = false;
            this.cbOperationTypes.LostFocus += new System.EventHandler(this.ComboBox_LostFocus);
            // 
            // tbDescription
            // 
            this.tbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDescription.ContextMenu = this.contextMenuCopyPaste;
            this.tbDescription.ForeColor = System.Drawing.Color.LightGray;
            this.tbDescription.Location = new System.Drawing.Point(3, 365);
            this.tbDescription.MaxLength = 100;
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(234, 48);
            this.tbDescription.TabIndex = 6;
            this.tbDescription.TabStop = false;
            this.tbDescription.LostFocus += new System.EventHandler(this.tbDescription_LostFocus);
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
            // labelDecription
            // 
            this.labelDecription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDecription.ForeColor = System.Drawing.Color.LightGray;
            this.labelDecription.Location = new System.Drawing.Point(3, 348);
            this.labelDecription.Name = "labelDecription";
            this.labelDecription.Size = new System.Drawing.Size(119, 20);
            this.labelDecription.Text = "Notes:";
            // 
            // nsOperationCost
            // 
            this.nsOperationCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nsOperationCost.DigitsDecimalNumber = 2;
            this.nsOperationCost.DigitsIntegerNumber = 7;
            this.nsOperationCost.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.nsOperationCost.ForeColor = System.Drawing.Color.LightGray;
            this.nsOperationCost.ImageDecrementClick = ((System.Drawing.Image)(resources.GetObject("nsOperationCost.ImageDecrementClick")));
            this.nsOperationCost.ImageDecrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsOperationCost.ImageDecrementDisabled")));
            this.nsOperationCost.ImageDecrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsOperationCost.ImageDecrementEnabled")));
            this.nsOperationCost.ImageIncrementClick = ((System.Drawing.Image)(resources.GetObject("nsOperationCost.ImageIncrementClick")));
            this.nsOperationCost.ImageIncrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsOperationCost.ImageIncrementDisabled")));
            this.nsOperationCost.ImageIncrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsOperationCost.ImageIncrementEnabled")));
            this.nsOperationCost.Location = new System.Drawing.Point(3, 234);
            this.nsOperationCost.Name = "nsOperationCost";
            this.nsOperationCost.Size = new System.Drawing.Size(168, 30);
            this.nsOperationCost.TabIndex = 8;
            this.nsOperationCost.TabStop = false;
            this.nsOperationCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsOperationCost.UseThousandsSeparator = true;
            this.nsOperationCost.Value = 0D;
            this.nsOperationCost.ValueMax = 9999999.99D;
            this.nsOperationCost.ValueMin = 0D;
            this.nsOperationCost.ValueStep = 0.01D;
            this.nsOperationCost.ParentForm += new CysaRia.NumberEntryH.ParentFormHandler(this.Get_ParentForm);
            this.nsOperationCost.NumberChanged += new CysaRia.NumberEntryH.NumberChangedHandler(this.nsOperationCost_NumberChanged);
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
            this.nsDistanceLong.Location = new System.Drawing.Point(3, 155);
            this.nsDistanceLong.Name = "nsDistanceLong";
            this.nsDistanceLong.Size = new System.Drawing.Size(169, 30);
            this.nsDistanceLong.TabIndex = 9;
            this.nsDistanceLong.TabStop = false;
            this.nsDistanceLong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsDistanceLong.UseThousandsSeparator = true;
            this.nsDistanceLong.Value = 0D;
            this.nsDistanceLong.ValueMax = 9999999D;
            this.nsDistanceLong.ValueMin = 0D;
            this.nsDistanceLong.ValueStep = 1D;
            this.nsDistanceLong.ParentForm += new CysaRia.NumberEntryH.ParentFormHandler(this.Get_ParentForm);
            // 
            // cbCurrencyUnitCost
            // 
            this.cbCurrencyUnitCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbCurrencyUnitCost.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbCurrencyUnitCost.ForeColor = System.Drawing.Color.LightGray;
            this.cbCurrencyUnitCost.Location = new System.Drawing.Point(73, 204);
            this.cbCurrencyUnitCost.Name = "cbCurrencyUnitCost";
            this.cbCurrencyUnitCost.Size = new System.Drawing.Size(99, 27);
            this.cbCurrencyUnitCost.TabIndex = 10;
            this.cbCurrencyUnitCost.TabStop = false;
            this.cbCurrencyUnitCost.LostFocus += new System.EventHandler(this.ComboBox_LostFocus);
            this.cbCurrencyUnitCost.SelectedIndexChanged += new System.EventHandler(this.cbCurrencyUnitCost_SelectedIndexChanged);
            // 
            // dsDate
            // 
            this.dsDate.BackColor = System.Drawing.Color.Black;
            this.dsDate.Location = new System.Drawing.Point(3, 19);
            this.dsDate.Name = "dsDate";
            this.dsDate.Size = new System.Drawing.Size(126, 60);
            this.dsDate.TabIndex = 14;
            this.dsDate.TabStop = false;
            this.dsDate.Value = new System.DateTime(2010, 12, 31, 0, 0, 0, 0);
            this.dsDate.DateChanged += new CysaRia.DateScroller.DateChangedHandler(this.dsDate_DateChanged);
            // 
            // labelCost
            // 
            this.labelCost.ForeColor = System.Drawing.Color.LightGray;
            this.labelCost.Location = new System.Drawing.Point(3, 218);
            this.labelCost.Name = "labelCost";
            this.labelCost.Size = new System.Drawing.Size(64, 20);
            this.labelCost.Text = "Cost:";
            // 
            // labelCarTotalDistance
            // 
            this.labelCarTotalDistance.ForeColor = System.Drawing.Color.LightGray;
            this.labelCarTotalDistance.Location = new System.Drawing.Point(3, 139);
            this.labelCarTotalDistance.Name = "labelCarTotalDistance";
            this.labelCarTotalDistance.Size = new System.Drawing.Size(119, 20);
            this.labelCarTotalDistance.Text = "Car total distance:";
            // 
            // labelLastTankDistance
            // 
            this.labelLastTankDistance.ForeColor = System.Drawing.Color.LightGray;
            this.labelLastTankDistance.Location = new System.Drawing.Point(3, 87);
            this.labelLastTankDistance.Name = "labelLastTankDistance";
            this.labelLastTankDistance.Size = new System.Drawing.Size(119, 20);
            this.labelLastTankDistance.Text = "Operation type:";
            // 
            // labelCostDefaultCurrency
            // 
            this.labelCostDefaultCurrency.ForeColor = System.Drawing.Color.Gray;
            this.labelCostDefaultCurrency.Location = new System.Drawing.Point(109, 320);
            this.labelCostDefaultCurrency.Name = "labelCostDefaultCurrency";
            this.labelCostDefaultCurrency.Size = new System.Drawing.Size(80, 20);
            this.labelCostDefaultCurrency.Text = "$";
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
            // TouchedPanelOperationEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panelItems);
            this.Name = "TouchedPanelOperationEntry";
            this.Size = new System.Drawing.Size(240, 416);
            this.panelItems.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerAnim;
        private System.Windows.Forms.Panel panelItems;
        private CysaRia.DateScroller dsDate;
        private System.Windows.Forms.Label labelCarTotalDistance;
        private System.Windows.Forms.Label labelCost;
        private System.Windows.Forms.ComboBox cbCurrencyUnitCost;
        private System.Windows.Forms.Label labelLastTankDistance;
        private System.Windows.Forms.TextBox tbDescription;
        private CysaRia.NumberEntryH nsDistanceLong;
        private CysaRia.NumberEntryH nsOperationCost;
        private System.Windows.Forms.Label labelDecription;
        private CysaRia.ImageButton bOperTypeEdit;
        private System.Windows.Forms.ComboBox cbOperationTypes;
        private CysaRia.NumberEntryH nsExchangeRate;
        private System.Windows.Forms.Label labelCostDefaultCurrency;
        private System.Windows.Forms.Label labelExchangeRate;
        private System.Windows.Forms.Label labelDistanceUnitName;
        private System.Windows.Forms.Label labelCost2;
        private System.Windows.Forms.Label labelDateOrder;
        private CysaRia.NumberScrollerV nsDateOrder;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.ContextMenu contextMenuCopyPaste;
        private System.Windows.Forms.MenuItem menuItemCopy;
        private System.Windows.Forms.MenuItem menuItemCopyAll;
        private System.Windows.Forms.MenuItem menuItemCut;
        private System.Windows.Forms.MenuItem menuItemCutAll;
        private System.Windows.Forms.MenuItem menuItemPaste;
    }
}
