namespace DriveShaft
{
  partial class TouchedPanelExportImport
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TouchedPanelExportImport));
      this.components = new System.ComponentModel.Container();
      this.timerAnim = new System.Windows.Forms.Timer(this.components);
      this.panelItems = new System.Windows.Forms.Panel();
      this.bRemindersImport = new CysaRia.ImageButton();
      this.bOperationsImport = new CysaRia.ImageButton();
      this.bRemindersExport = new CysaRia.ImageButton();
      this.bOperationsExport = new CysaRia.ImageButton();
      this.panelSplit = new System.Windows.Forms.Panel();
      this.labelImportTitle = new System.Windows.Forms.Label();
      this.labelExportTitle = new System.Windows.Forms.Label();
      this.bFuelImport = new CysaRia.ImageButton();
      this.bFuelExport = new CysaRia.ImageButton();
      this.labelImport = new System.Windows.Forms.Label();
      this.labelExport = new System.Windows.Forms.Label();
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
      this.panelItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.panelItems.BackColor = System.Drawing.Color.Black;
      this.panelItems.Controls.Add(this.bRemindersImport);
      this.panelItems.Controls.Add(this.bOperationsImport);
      this.panelItems.Controls.Add(this.bRemindersExport);
      this.panelItems.Controls.Add(this.bOperationsExport);
      this.panelItems.Controls.Add(this.panelSplit);
      this.panelItems.Controls.Add(this.labelImportTitle);
      this.panelItems.Controls.Add(this.labelExportTitle);
      this.panelItems.Controls.Add(this.bFuelImport);
      this.panelItems.Controls.Add(this.bFuelExport);
      this.panelItems.Controls.Add(this.labelImport);
      this.panelItems.Controls.Add(this.labelExport);
      this.panelItems.Location = new System.Drawing.Point(0, 0);
      this.panelItems.Name = "panelItems";
      this.panelItems.Size = new System.Drawing.Size(240, 307);
      //
      // bRemindersImport
      //
      this.bRemindersImport.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bRemindersImport.ButtonImage")));
      this.bRemindersImport.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bRemindersImport.ButtonImageClick")));
      this.bRemindersImport.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bRemindersImport.ButtonImageDisabled")));
      this.bRemindersImport.Location = new System.Drawing.Point(208, 164);
      this.bRemindersImport.Name = "bRemindersImport";
      this.bRemindersImport.Size = new System.Drawing.Size(30, 30);
      this.bRemindersImport.TabIndex = 8;
      this.bRemindersImport.Click += new System.EventHandler(this.bRemindersImport_Click);
      //
      // bOperationsImport
      //
      this.bOperationsImport.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bOperationsImport.ButtonImage")));
      this.bOperationsImport.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bOperationsImport.ButtonImageClick")));
      this.bOperationsImport.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bOperationsImport.ButtonImageDisabled")));
      this.bOperationsImport.Location = new System.Drawing.Point(175, 164);
      this.bOperationsImport.Name = "bOperationsImport";
      this.bOperationsImport.Size = new System.Drawing.Size(30, 30);
      this.bOperationsImport.TabIndex = 7;
      this.bOperationsImport.Click += new System.EventHandler(this.bOperationsImport_Click);
      //
      // bRemindersExport
      //
      this.bRemindersExport.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bRemindersExport.ButtonImage")));
      this.bRemindersExport.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bRemindersExport.ButtonImageClick")));
      this.bRemindersExport.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bRemindersExport.ButtonImageDisabled")));
      this.bRemindersExport.Location = new System.Drawing.Point(208, 3);
      this.bRemindersExport.Name = "bRemindersExport";
      this.bRemindersExport.Size = new System.Drawing.Size(30, 30);
      this.bRemindersExport.TabIndex = 6;
      this.bRemindersExport.Click += new System.EventHandler(this.bRemindersExport_Click);
      //
      // bOperationsExport
      //
      this.bOperationsExport.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bOperationsExport.ButtonImage")));
      this.bOperationsExport.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bOperationsExport.ButtonImageClick")));
      this.bOperationsExport.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bOperationsExport.ButtonImageDisabled")));
      this.bOperationsExport.Location = new System.Drawing.Point(175, 3);
      this.bOperationsExport.Name = "bOperationsExport";
      this.bOperationsExport.Size = new System.Drawing.Size(30, 30);
      this.bOperationsExport.TabIndex = 5;
      this.bOperationsExport.Click += new System.EventHandler(this.bOperationsExport_Click);
      //
      // panelSplit
      //
      this.panelSplit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.panelSplit.BackColor = System.Drawing.Color.DimGray;
      this.panelSplit.Location = new System.Drawing.Point(5, 161);
      this.panelSplit.Name = "panelSplit";
      this.panelSplit.Size = new System.Drawing.Size(230, 1);
      //
      // labelImportTitle
      //
      this.labelImportTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.labelImportTitle.ForeColor = System.Drawing.Color.Red;
      this.labelImportTitle.Location = new System.Drawing.Point(5, 168);
      this.labelImportTitle.Name = "labelImportTitle";
      this.labelImportTitle.Size = new System.Drawing.Size(100, 20);
      this.labelImportTitle.Text = "Import data";
      //
      // labelExportTitle
      //
      this.labelExportTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.labelExportTitle.ForeColor = System.Drawing.Color.DeepSkyBlue;
      this.labelExportTitle.Location = new System.Drawing.Point(5, 5);
      this.labelExportTitle.Name = "labelExportTitle";
      this.labelExportTitle.Size = new System.Drawing.Size(100, 20);
      this.labelExportTitle.Text = "Export data";
      //
      // bFuelImport
      //
      this.bFuelImport.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bFuelImport.ButtonImage")));
      this.bFuelImport.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bFuelImport.ButtonImageClick")));
      this.bFuelImport.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bFuelImport.ButtonImageDisabled")));
      this.bFuelImport.Location = new System.Drawing.Point(142, 164);
      this.bFuelImport.Name = "bFuelImport";
      this.bFuelImport.Size = new System.Drawing.Size(30, 30);
      this.bFuelImport.TabIndex = 2;
      this.bFuelImport.Click += new System.EventHandler(this.bFuelImport_Click);
      //
      // bFuelExport
      //
      this.bFuelExport.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bFuelExport.ButtonImage")));
      this.bFuelExport.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bFuelExport.ButtonImageClick")));
      this.bFuelExport.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bFuelExport.ButtonImageDisabled")));
      this.bFuelExport.Location = new System.Drawing.Point(142, 3);
      this.bFuelExport.Name = "bFuelExport";
      this.bFuelExport.Size = new System.Drawing.Size(30, 30);
      this.bFuelExport.TabIndex = 1;
      this.bFuelExport.Click += new System.EventHandler(this.bFuelExport_Click);
      //
      // labelImport
      //
      this.labelImport.ForeColor = System.Drawing.Color.LightGray;
      this.labelImport.Location = new System.Drawing.Point(5, 198);
      this.labelImport.Name = "labelImport";
      this.labelImport.Size = new System.Drawing.Size(230, 105);
      this.labelImport.Text = resources.GetString("labelImport.Text");
      //
      // labelExport
      //
      this.labelExport.ForeColor = System.Drawing.Color.LightGray;
      this.labelExport.Location = new System.Drawing.Point(5, 35);
      this.labelExport.Name = "labelExport";
      this.labelExport.Size = new System.Drawing.Size(230, 84);
      this.labelExport.Text = "Data will be saved into the following files located in the application folder:\r\n- for fuel export - fuelExport.csv\r\n- for operations export - operExport.csv\r\n- for reminders export - remExport.csv";
      //
      // TouchedPanelExportImport
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.Black;
      this.Controls.Add(this.panelItems);
      this.Name = "TouchedPanelExportImport";
      this.Size = new System.Drawing.Size(240, 307);
      this.panelItems.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Timer timerAnim;
    private System.Windows.Forms.Panel panelItems;
    private System.Windows.Forms.Label labelImport;
    private System.Windows.Forms.Label labelExport;
    private CysaRia.ImageButton bFuelImport;
    private CysaRia.ImageButton bFuelExport;
    private System.Windows.Forms.Label labelImportTitle;
    private System.Windows.Forms.Label labelExportTitle;
    private System.Windows.Forms.Panel panelSplit;
    private CysaRia.ImageButton bRemindersImport;
    private CysaRia.ImageButton bOperationsImport;
    private CysaRia.ImageButton bRemindersExport;
    private CysaRia.ImageButton bOperationsExport;
  }
}
