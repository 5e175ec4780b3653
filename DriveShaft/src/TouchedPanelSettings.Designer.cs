namespace DriveShaft
{
    partial class TouchedPanelSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TouchedPanelSettings)); 
            this.components = new System.ComponentModel.Container();
            this.timerAnim = new System.Windows.Forms.Timer(this.components);
            this.panelItems = new System.Windows.Forms.Panel();
            this.bConfirmDeletion = new CysaRia.CheckImage();
            this.bDateFormatOrder1 = new CysaRia.CheckImage();
            this.bDateFormatOrder2 = new CysaRia.CheckImage();
            this.bDateFormatOrder3 = new CysaRia.CheckImage();
            this.bDateFormatDelim1 = new CysaRia.CheckImage();
            this.bDateFormatDelim2 = new CysaRia.CheckImage();
            this.bDateFormatDelim3 = new CysaRia.CheckImage();
            this.bDateFormatShort = new CysaRia.CheckImage();
            this.bDateFormatLong = new CysaRia.CheckImage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelDeleteConfirm = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelExportImport = new System.Windows.Forms.Label();
            this.bExportImport = new CysaRia.ImageButton();
            this.panelSplit = new System.Windows.Forms.Panel();
            this.labelDateFormatOrder1 = new System.Windows.Forms.Label();
            this.labelDateFormatOrder2 = new System.Windows.Forms.Label();
            this.labelDateFormatOrder3 = new System.Windows.Forms.Label();
            this.labelDateFormatLong = new System.Windows.Forms.Label();
            this.labelDateFormatShort = new System.Windows.Forms.Label();
            this.labelDateFormatDelim1 = new System.Windows.Forms.Label();
            this.labelDateFormatDelim2 = new System.Windows.Forms.Label();
            this.labelDateFormatDelim3 = new System.Windows.Forms.Label();
            this.labelDateFormat = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelDateFormatExample = new System.Windows.Forms.Label();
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
            this.panelItems.Controls.Add(this.labelDateFormatExample);
            this.panelItems.Controls.Add(this.panel3);
            this.panelItems.Controls.Add(this.labelDateFormat);
            this.panelItems.Controls.Add(this.labelDateFormatDelim3);
            this.panelItems.Controls.Add(this.labelDateFormatDelim2);
            this.panelItems.Controls.Add(this.labelDateFormatDelim1);
            this.panelItems.Controls.Add(this.labelDateFormatShort);
            this.panelItems.Controls.Add(this.labelDateFormatLong);
            this.panelItems.Controls.Add(this.labelDateFormatOrder3);
            this.panelItems.Controls.Add(this.labelDateFormatOrder2);
            this.panelItems.Controls.Add(this.labelDateFormatOrder1);
            this.panelItems.Controls.Add(this.bConfirmDeletion);
            this.panelItems.Controls.Add(this.bDateFormatOrder1);
            this.panelItems.Controls.Add(this.bDateFormatOrder2);
            this.panelItems.Controls.Add(this.bDateFormatOrder3);
            this.panelItems.Controls.Add(this.bDateFormatDelim1);
            this.panelItems.Controls.Add(this.bDateFormatDelim2);
            this.panelItems.Controls.Add(this.bDateFormatDelim3);
            this.panelItems.Controls.Add(this.bDateFormatShort);
            this.panelItems.Controls.Add(this.bDateFormatLong);
            this.panelItems.Controls.Add(this.panel2);
            this.panelItems.Controls.Add(this.labelDeleteConfirm);
            this.panelItems.Controls.Add(this.panel1);
            this.panelItems.Controls.Add(this.labelExportImport);
            this.panelItems.Controls.Add(this.bExportImport);
            this.panelItems.Controls.Add(this.panelSplit);
            this.panelItems.Location = new System.Drawing.Point(0, 0);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(240, 232); 
            //
            // bConfirmDeletion
            // 
            this.bConfirmDeletion.Checked = false;
            this.bConfirmDeletion.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bConfirmDeletion.ImageFalse")));
            this.bConfirmDeletion.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bConfirmDeletion.ImageTrue")));
            this.bConfirmDeletion.Location = new System.Drawing.Point(5, 52);
            this.bConfirmDeletion.Name = "bConfirmDeletion";
            this.bConfirmDeletion.Size = new System.Drawing.Size(30, 30);
            this.bConfirmDeletion.TabIndex = 7;  
            this.bConfirmDeletion.Click += new System.EventHandler(this.bConfirmDeletion_Click); 
            // 
            // bDateFormatOrder1
            // 
            this.bDateFormatOrder1.Checked = false;
            this.bDateFormatOrder1.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bDateFormatOrder1.ImageFalse")));
            this.bDateFormatOrder1.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bDateFormatOrder1.ImageTrue")));
            this.bDateFormatOrder1.Location = new System.Drawing.Point(5, 119);
            this.bDateFormatOrder1.Name = "bDateFormatOrder1";
            this.bDateFormatOrder1.Size = new System.Drawing.Size(30, 30);
            this.bDateFormatOrder1.TabIndex = 7;  
            this.bDateFormatOrder1.Click += new System.EventHandler(this.bDateFormatOrder_Click); 
            // 
            // bDateFormatOrder2
            // 
            this.bDateFormatOrder2.Checked = false;
            this.bDateFormatOrder2.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bDateFormatOrder2.ImageFalse")));
            this.bDateFormatOrder2.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bDateFormatOrder2.ImageTrue")));
            this.bDateFormatOrder2.Location = new System.Drawing.Point(5, 148);
            this.bDateFormatOrder2.Name = "bDateFormatOrder2";
            this.bDateFormatOrder2.Size = new System.Drawing.Size(30, 30);
            this.bDateFormatOrder2.TabIndex = 7;  
            this.bDateFormatOrder2.Click += new System.EventHandler(this.bDateFormatOrder_Click); 
            // 
            // bDateFormatOrder3
            // 
            this.bDateFormatOrder3.Checked = false;
            this.bDateFormatOrder3.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bDateFormatOrder3.ImageFalse")));
            this.bDateFormatOrder3.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bDateFormatOrder3.ImageTrue")));
            this.bDateFormatOrder3.Location = new System.Drawing.Point(5, 177);
            this.bDateFormatOrder3.Name = "bDateFormatOrder3";
            this.bDateFormatOrder3.Size = new System.Drawing.Size(30, 30);
            this.bDateFormatOrder3.TabIndex = 7;  
            this.bDateFormatOrder3.Click += new System.EventHandler(this.bDateFormatOrder_Click); 
            // 
            // bDateFormatDelim1
            // 
            this.bDateFormatDelim1.Checked = false;
            this.bDateFormatDelim1.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bDateFormatDelim1.ImageFalse")));
            this.bDateFormatDelim1.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bDateFormatDelim1.ImageTrue")));
            this.bDateFormatDelim1.Location = new System.Drawing.Point(188, 119);
            this.bDateFormatDelim1.Name = "bDateFormatDelim1";
            this.bDateFormatDelim1.Size = new System.Drawing.Size(30, 30);
            this.bDateFormatDelim1.TabIndex = 7;  
            this.bDateFormatDelim1.Click += new System.EventHandler(this.bDateFormatDelim_Click); 
            // 
            // bDateFormatDelim2
            // 
            this.bDateFormatDelim2.Checked = false;
            this.bDateFormatDelim2.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bDateFormatDelim2.ImageFalse")));
            this.bDateFormatDelim2.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bDateFormatDelim2.ImageTrue")));
            this.bDateFormatDelim2.Location = new System.Drawing.Point(188, 148);
            this.bDateFormatDelim2.Name = "bDateFormatDelim2";
            this.bDateFormatDelim2.Size = new System.Drawing.Size(30, 30);
            this.bDateFormatDelim2.TabIndex = 7;  
            this.bDateFormatDelim2.Click += new System.EventHandler(this.bDateFormatDelim_Click); 
            // 
            // bDateFormatDelim3
            // 
            this.bDateFormatDelim3.Checked = false;
            this.bDateFormatDelim3.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bDateFormatDelim3.ImageFalse")));
            this.bDateFormatDelim3.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bDateFormatDelim3.ImageTrue")));
            this.bDateFormatDelim3.Location = new System.Drawing.Point(188, 177);
            this.bDateFormatDelim3.Name = "bDateFormatDelim3";
            this.bDateFormatDelim3.Size = new System.Drawing.Size(30, 30);
            this.bDateFormatDelim3.TabIndex = 7;  
            this.bDateFormatDelim3.Click += new System.EventHandler(this.bDateFormatDelim_Click); 
            // 
            // bDateFormatShort
            // 
            this.bDateFormatShort.Checked = false;
            this.bDateFormatShort.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bDateFormatShort.ImageFalse")));
            this.bDateFormatShort.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bDateFormatShort.ImageTrue")));
            this.bDateFormatShort.Location = new System.Drawing.Point(118, 177);
            this.bDateFormatShort.Name = "bDateFormatShort";
            this.bDateFormatShort.Size = new System.Drawing.Size(30, 30);
            this.bDateFormatShort.TabIndex = 7;  
            this.bDateFormatShort.Click += new System.EventHandler(this.bDateFormatShort_Click); 
            // 
            // bDateFormatLong
            // 
            this.bDateFormatLong.Checked = false;
            this.bDateFormatLong.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bDateFormatLong.ImageFalse")));
            this.bDateFormatLong.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bDateFormatLong.ImageTrue")));
            this.bDateFormatLong.Location = new System.Drawing.Point(118, 148);
            this.bDateFormatLong.Name = "bDateFormatLong";
            this.bDateFormatLong.Size = new System.Drawing.Size(30, 30);
            this.bDateFormatLong.TabIndex = 7;  
            this.bDateFormatLong.Click += new System.EventHandler(this.bDateFormatShort_Click); 
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Location = new System.Drawing.Point(5, 87);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(230, 1);
            // 
            // labelDeleteConfirm
            // 
            this.labelDeleteConfirm.ForeColor = System.Drawing.Color.LightGray;
            this.labelDeleteConfirm.Location = new System.Drawing.Point(39, 59);
            this.labelDeleteConfirm.Name = "labelDeleteConfirm";
            this.labelDeleteConfirm.Size = new System.Drawing.Size(197, 20);
            this.labelDeleteConfirm.Text = "Confirmation on record deletion";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Location = new System.Drawing.Point(5, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 1); 
            // 
            // labelExportImport
            // 
            this.labelExportImport.ForeColor = System.Drawing.Color.LightGray;
            this.labelExportImport.Location = new System.Drawing.Point(39, 17);
            this.labelExportImport.Name = "labelExportImport";
            this.labelExportImport.Size = new System.Drawing.Size(197, 20);
            this.labelExportImport.Text = "Export / Import data ...";
            // 
            // bExportImport
            // 
            this.bExportImport.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bExportImport.ButtonImage")));
            this.bExportImport.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bExportImport.ButtonImageClick")));
            this.bExportImport.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bExportImport.ButtonImageDisabled")));
            this.bExportImport.Location = new System.Drawing.Point(5, 10);
            this.bExportImport.Name = "bExportImport";
            this.bExportImport.Size = new System.Drawing.Size(30, 30);
            this.bExportImport.TabIndex = 1;
            this.bExportImport.Click += new System.EventHandler(this.bExportImport_Click); 
            // 
            // panelSplit
            // 
            this.panelSplit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSplit.BackColor = System.Drawing.Color.DimGray;
            this.panelSplit.Location = new System.Drawing.Point(5, 46);
            this.panelSplit.Name = "panelSplit";
            this.panelSplit.Size = new System.Drawing.Size(230, 1); 
            // 
            // labelDateFormatOrder1
            // 
            this.labelDateFormatOrder1.ForeColor = System.Drawing.Color.LightGray;
            this.labelDateFormatOrder1.Location = new System.Drawing.Point(38, 125);
            this.labelDateFormatOrder1.Name = "labelDateFormatOrder1";
            this.labelDateFormatOrder1.Size = new System.Drawing.Size(73, 20);
            this.labelDateFormatOrder1.Text = "yyyy mm dd";
            // 
            // labelDateFormatOrder2
            // 
            this.labelDateFormatOrder2.ForeColor = System.Drawing.Color.LightGray;
            this.labelDateFormatOrder2.Location = new System.Drawing.Point(38, 153);
            this.labelDateFormatOrder2.Name = "labelDateFormatOrder2";
            this.labelDateFormatOrder2.Size = new System.Drawing.Size(73, 20);
            this.labelDateFormatOrder2.Text = "dd mm yyyy";
            // 
            // labelDateFormatOrder3
            // 
            this.labelDateFormatOrder3.ForeColor = System.Drawing.Color.LightGray;
            this.labelDateFormatOrder3.Location = new System.Drawing.Point(38, 181);
            this.labelDateFormatOrder3.Name = "labelDateFormatOrder3";
            this.labelDateFormatOrder3.Size = new System.Drawing.Size(73, 20);
            this.labelDateFormatOrder3.Text = "mm dd yyyy";
            // 
            // labelDateFormatLong
            // 
            this.labelDateFormatLong.ForeColor = System.Drawing.Color.LightGray;
            this.labelDateFormatLong.Location = new System.Drawing.Point(150, 153);
            this.labelDateFormatLong.Name = "labelDateFormatLong";
            this.labelDateFormatLong.Size = new System.Drawing.Size(35, 20);
            this.labelDateFormatLong.Text = "long";
            // 
            // labelDateFormatShort
            // 
            this.labelDateFormatShort.ForeColor = System.Drawing.Color.LightGray;
            this.labelDateFormatShort.Location = new System.Drawing.Point(150, 181);
            this.labelDateFormatShort.Name = "labelDateFormatShort";
            this.labelDateFormatShort.Size = new System.Drawing.Size(35, 20);
            this.labelDateFormatShort.Text = "short";
            // 
            // labelDateFormatDelim1
            // 
            this.labelDateFormatDelim1.ForeColor = System.Drawing.Color.LightGray;
            this.labelDateFormatDelim1.Location = new System.Drawing.Point(224, 125);
            this.labelDateFormatDelim1.Name = "labelDateFormatDelim1";
            this.labelDateFormatDelim1.Size = new System.Drawing.Size(11, 20);
            this.labelDateFormatDelim1.Text = "-";
            // 
            // labelDateFormatDelim2
            // 
            this.labelDateFormatDelim2.ForeColor = System.Drawing.Color.LightGray;
            this.labelDateFormatDelim2.Location = new System.Drawing.Point(224, 153);
            this.labelDateFormatDelim2.Name = "labelDateFormatDelim2";
            this.labelDateFormatDelim2.Size = new System.Drawing.Size(11, 20);
            this.labelDateFormatDelim2.Text = ".";
            // 
            // labelDateFormatDelim3
            // 
            this.labelDateFormatDelim3.ForeColor = System.Drawing.Color.LightGray;
            this.labelDateFormatDelim3.Location = new System.Drawing.Point(224, 181);
            this.labelDateFormatDelim3.Name = "labelDateFormatDelim3";
            this.labelDateFormatDelim3.Size = new System.Drawing.Size(11, 20);
            this.labelDateFormatDelim3.Text = "/";
            // 
            // labelDateFormat
            // 
            this.labelDateFormat.ForeColor = System.Drawing.Color.LightGray;
            this.labelDateFormat.Location = new System.Drawing.Point(5, 96);
            this.labelDateFormat.Name = "labelDateFormat";
            this.labelDateFormat.Size = new System.Drawing.Size(106, 20);
            this.labelDateFormat.Text = "Date format     i.e.";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.DimGray;
            this.panel3.Location = new System.Drawing.Point(5, 211);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(230, 1); 
            // 
            // labelDateFormatExample
            // 
            this.labelDateFormatExample.ForeColor = System.Drawing.Color.Gray;
            this.labelDateFormatExample.Location = new System.Drawing.Point(115, 96);
            this.labelDateFormatExample.Name = "labelDateFormatExample";
            this.labelDateFormatExample.Size = new System.Drawing.Size(114, 20);
            this.labelDateFormatExample.Text = "1999-12-31"; 
            // 
            // control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panelItems);
            this.Name = "TouchedPanelSettings";
            this.Size = new System.Drawing.Size(240, 232);
            this.panelItems.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timerAnim;
        private System.Windows.Forms.Panel panelItems;
        private CysaRia.ImageButton bExportImport;
        private System.Windows.Forms.Label labelExportImport;
        private System.Windows.Forms.Panel panelSplit;
        private System.Windows.Forms.Panel panel1;
        private CysaRia.CheckImage bConfirmDeletion;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelDeleteConfirm;
        private CysaRia.CheckImage bDateFormatOrder1;
        private CysaRia.CheckImage bDateFormatOrder2;
        private CysaRia.CheckImage bDateFormatOrder3;
        private CysaRia.CheckImage bDateFormatDelim1;
        private CysaRia.CheckImage bDateFormatDelim2;
        private CysaRia.CheckImage bDateFormatDelim3;
        private CysaRia.CheckImage bDateFormatShort;
        private CysaRia.CheckImage bDateFormatLong;
        private System.Windows.Forms.Label labelDateFormatExample;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelDateFormat;
        private System.Windows.Forms.Label labelDateFormatDelim3;
        private System.Windows.Forms.Label labelDateFormatDelim2;
        private System.Windows.Forms.Label labelDateFormatDelim1;
        private System.Windows.Forms.Label labelDateFormatShort;
        private System.Windows.Forms.Label labelDateFormatLong;
        private System.Windows.Forms.Label labelDateFormatOrder3;
        private System.Windows.Forms.Label labelDateFormatOrder2;
        private System.Windows.Forms.Label labelDateFormatOrder1;
    }
}
