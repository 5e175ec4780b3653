namespace DriveShaft
{
    partial class FormFuelChart
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFuelChart));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.tpFuelChart = new DriveShaft.TouchedPanelFuelChart();
            this.bClose = new CysaRia.ImageButton();
            this.labelTitle = new System.Windows.Forms.Label();
            this.bZoomIn = new CysaRia.ImageButton();
            this.bZoomOut = new CysaRia.ImageButton();
            this.labelZoom = new System.Windows.Forms.Label();
            this.bRotate = new CysaRia.CheckImage();
            this.bScrollBottom = new CysaRia.ImageButton();
            this.bScrollTop = new CysaRia.ImageButton();
            this.SuspendLayout();
            // 
            // tpFuelChart
            // 
            this.tpFuelChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tpFuelChart.Location = new System.Drawing.Point(0, 33);
            this.tpFuelChart.Name = "tpFuelChart";
            this.tpFuelChart.Size = new System.Drawing.Size(240, 202);
            this.tpFuelChart.TabIndex = 3;
            this.tpFuelChart.TabStop = false;
            this.tpFuelChart.ParentForm += new DriveShaft.TouchedPanelFuelChart.ParentFormHandler(this.tpFuelChart_ParentForm);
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
            this.labelTitle.Text = "fuel chart";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bZoomIn
            // 
            this.bZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bZoomIn.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bZoomIn.ButtonImage")));
            this.bZoomIn.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bZoomIn.ButtonImageClick")));
            this.bZoomIn.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bZoomIn.ButtonImageDisabled")));
            this.bZoomIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bZoomIn.ForeColor = System.Drawing.Color.Black;
            this.bZoomIn.Location = new System.Drawing.Point(208, 236);
            this.bZoomIn.Name = "bZoomIn";
            this.bZoomIn.Size = new System.Drawing.Size(30, 30);
            this.bZoomIn.TabIndex = 4;
            this.bZoomIn.TabStop = false;
            this.bZoomIn.Click += new System.EventHandler(this.bZoomIn_Click);
            // 
            // bZoomOut
            // 
            this.bZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bZoomOut.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bZoomOut.ButtonImage")));
            this.bZoomOut.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bZoomOut.ButtonImageClick")));
            this.bZoomOut.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bZoomOut.ButtonImageDisabled")));
            this.bZoomOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bZoomOut.ForeColor = System.Drawing.Color.Black;
            this.bZoomOut.Location = new System.Drawing.Point(176, 236);
            this.bZoomOut.Name = "bZoomOut";
            this.bZoomOut.Size = new System.Drawing.Size(30, 30);
            this.bZoomOut.TabIndex = 5;
            this.bZoomOut.TabStop = false;
            this.bZoomOut.Click += new System.EventHandler(this.bZoomOut_Click);
            // 
            // labelZoom
            // 
            this.labelZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelZoom.ForeColor = System.Drawing.Color.LightGray;
            this.labelZoom.Location = new System.Drawing.Point(100, 244);
            this.labelZoom.Name = "labelZoom";
            this.labelZoom.Size = new System.Drawing.Size(77, 20);
            this.labelZoom.Text = "Zoom: 100%";
            this.labelZoom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bRotate
            // 
            this.bRotate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bRotate.Checked = false;
            this.bRotate.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bRotate.ImageFalse")));
            this.bRotate.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bRotate.ImageTrue")));
            this.bRotate.Location = new System.Drawing.Point(2, 236);
            this.bRotate.Name = "bRotate";
            this.bRotate.Size = new System.Drawing.Size(30, 30);
            this.bRotate.TabIndex = 8;
            this.bRotate.Click += new System.EventHandler(this.bRotate_Click);
            // 
            // bScrollBottom
            // 
            this.bScrollBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bScrollBottom.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bScrollBottom.ButtonImage")));
            this.bScrollBottom.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bScrollBottom.ButtonImageClick")));
            this.bScrollBottom.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bScrollBottom.ButtonImageDisabled")));
            this.bScrollBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bScrollBottom.ForeColor = System.Drawing.Color.Black;
            this.bScrollBottom.Location = new System.Drawing.Point(64, 236);
            this.bScrollBottom.Name = "bScrollBottom";
            this.bScrollBottom.Size = new System.Drawing.Size(30, 30);
            this.bScrollBottom.TabIndex = 11;
            this.bScrollBottom.TabStop = false;
            this.bScrollBottom.Click += new System.EventHandler(this.bScrollBottom_Click);
            // 
            // bScrollTop
            // 
            this.bScrollTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bScrollTop.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bScrollTop.ButtonImage")));
            this.bScrollTop.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bScrollTop.ButtonImageClick")));
            this.bScrollTop.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bScrollTop.ButtonImageDisabled")));
            this.bScrollTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bScrollTop.ForeColor = System.Drawing.Color.Black;
            this.bScrollTop.Location = new System.Drawing.Point(33, 236);
            this.bScrollTop.Name = "bScrollTop";
            this.bScrollTop.Size = new System.Drawing.Size(30, 30);
            this.bScrollTop.TabIndex = 12;
            this.bScrollTop.TabStop = false;
            this.bScrollTop.Click += new System.EventHandler(this.bScrollTop_Click);
            // 
            // FormFuelChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.bScrollBottom);
            this.Controls.Add(this.bScrollTop);
            this.Controls.Add(this.bRotate);
            this.Controls.Add(this.bZoomOut);
            this.Controls.Add(this.bZoomIn);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.tpFuelChart);
            this.Controls.Add(this.labelZoom);
            this.Menu = this.mainMenu;
            this.Name = "FormFuelChart";
            this.Text = "FormFuelChart";
            this.Load += new System.EventHandler(this.FormFuelChart_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
