namespace DriveShaft
{
    partial class FormFuelStats
    {
        private System.Windows.Forms.MainMenu mainMenu;
        private TouchedPanelFuelStats tpFuelStats;
        private CysaRia.ImageButton bClose;
        private System.Windows.Forms.Label labelTitle;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFuelStats));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.tpFuelStats = new DriveShaft.TouchedPanelFuelStats();
            this.bClose = new CysaRia.ImageButton();
            this.labelTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tpFuelStats
            // 
            this.tpFuelStats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tpFuelStats.Location = new System.Drawing.Point(0, 33);
            this.tpFuelStats.Name = "tpFuelStats";
            this.tpFuelStats.Size = new System.Drawing.Size(240, 235);
            this.tpFuelStats.TabIndex = 3;
            this.tpFuelStats.TabStop = false;
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.ButtonImage = (System.Drawing.Image)resources.GetObject("bClose.ButtonImage");
            this.bClose.ButtonImageClick = (System.Drawing.Image)resources.GetObject("bClose.ButtonImageClick");
            this.bClose.ButtonImageDisabled = (System.Drawing.Image)resources.GetObject("bClose.ButtonImageDisabled");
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
            this.labelTitle.Text = "fuel statistics";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormFuelStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.tpFuelStats);
            this.Menu = this.mainMenu;
            this.Name = "FormFuelStats";
            this.Text = "FormFuelStats";
            this.Load += new System.EventHandler(this.FormFuelStats_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
