namespace DriveShaft
{
	partial class FormOperationsFilter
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
			if ((disposing) && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOperationsFilter));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.bSave = new CysaRia.ImageButton();
            this.bClose = new CysaRia.ImageButton();
            this.labelTitle = new System.Windows.Forms.Label();
            this.cbOperationTypes = new System.Windows.Forms.ComboBox();
            this.labelOperationTypes = new System.Windows.Forms.Label();
            this.labelDateFrom = new System.Windows.Forms.Label();
            this.labelDateTo = new System.Windows.Forms.Label();
            this.dsDateFrom = new CysaRia.DateScroller();
            this.dsDateTo = new CysaRia.DateScroller();
            this.SuspendLayout();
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
            this.bSave.TabIndex = 1;
            this.bSave.TabStop = false;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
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
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.labelTitle.Location = new System.Drawing.Point(32, 7);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(175, 20);
            this.labelTitle.Text = "operations filter";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbOperationTypes
            // 
            this.cbOperationTypes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbOperationTypes.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbOperationTypes.ForeColor = System.Drawing.Color.LightGray;
            this.cbOperationTypes.Location = new System.Drawing.Point(1, 59);
            this.cbOperationTypes.Name = "cbOperationTypes";
            this.cbOperationTypes.Size = new System.Drawing.Size(204, 27);
            this.cbOperationTypes.TabIndex = 7;
            this.cbOperationTypes.TabStop = false;
            // 
            // labelOperationTypes
            // 
            this.labelOperationTypes.ForeColor = System.Drawing.Color.LightGray;
            this.labelOperationTypes.Location = new System.Drawing.Point(2, 43);
            this.labelOperationTypes.Name = "labelOperationTypes";
            this.labelOperationTypes.Size = new System.Drawing.Size(119, 20);
            this.labelOperationTypes.Text = "Operation type:";
            // 
            // labelDateFrom
            // 
            this.labelDateFrom.ForeColor = System.Drawing.Color.LightGray;
            this.labelDateFrom.Location = new System.Drawing.Point(3, 90);
            this.labelDateFrom.Name = "labelDateFrom";
            this.labelDateFrom.Size = new System.Drawing.Size(119, 20);
            this.labelDateFrom.Text = "Date from:";
            // 
            // labelDateTo
            // 
            this.labelDateTo.ForeColor = System.Drawing.Color.LightGray;
            this.labelDateTo.Location = new System.Drawing.Point(3, 174);
            this.labelDateTo.Name = "labelDateTo";
            this.labelDateTo.Size = new System.Drawing.Size(119, 20);
            this.labelDateTo.Text = "Date to:";
            // 
            // dsDateFrom
            // 
            this.dsDateFrom.BackColor = System.Drawing.Color.Black;
            this.dsDateFrom.Location = new System.Drawing.Point(3, 110);
            this.dsDateFrom.Name = "dsDateFrom";
            this.dsDateFrom.Size = new System.Drawing.Size(126, 60);
            this.dsDateFrom.TabIndex = 20;
            this.dsDateFrom.Value = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            // 
            // dsDateTo
            // 
            this.dsDateTo.BackColor = System.Drawing.Color.Black;
            this.dsDateTo.Location = new System.Drawing.Point(3, 194);
            this.dsDateTo.Name = "dsDateTo";
            this.dsDateTo.Size = new System.Drawing.Size(126, 60);
            this.dsDateTo.TabIndex = 21;
            this.dsDateTo.Value = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            // 
            // FormOperationsFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.labelDateTo);
            this.Controls.Add(this.labelDateFrom);
            this.Controls.Add(this.cbOperationTypes);
            this.Controls.Add(this.labelOperationTypes);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.dsDateFrom);
            this.Controls.Add(this.dsDateTo);
            this.Menu = this.mainMenu;
            this.Name = "FormOperationsFilter";
            this.Text = "FormOperationsFilter";
            this.Load += new System.EventHandler(this.FormOperationsFilter_Load);
            this.ResumeLayout(false);

		}
		#endregion

        private System.Windows.Forms.MainMenu mainMenu;
        private CysaRia.ImageButton bSave;
        private CysaRia.ImageButton bClose;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.ComboBox cbOperationTypes;
        private System.Windows.Forms.Label labelOperationTypes;
        private System.Windows.Forms.Label labelDateFrom;
        private System.Windows.Forms.Label labelDateTo;
        private CysaRia.DateScroller dsDateFrom;
        private CysaRia.DateScroller dsDateTo;
	}
}
