using System;
using System.Windows.Forms;

namespace DriveShaft
{
    public partial class FormFuel : FormBase
    {
        private MainMenu mainMenu;
        private System.ComponentModel.IContainer components = null;
        private CysaRia.ImageButton bAddFuel;
        private CysaRia.ImageButton bClose;
        private CysaRia.ImageButton bStats;
        private CysaRia.ImageButton bChart;
        private CysaRia.TouchedControlsView tcvFuel;
        private CysaRia.ImageButton bDeleteMode;
        private CysaRia.ImageButton bEditMode;
        private CysaRia.ImageButton bFilter;
        private CysaRia.CheckImage bFilterOn;
        private CysaRia.ImageButton bScrollTop;
        private CysaRia.ImageButton bScrollBottom;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFuel));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.bScrollBottom = new CysaRia.ImageButton();
            this.bScrollTop = new CysaRia.ImageButton();
            this.bFilter = new CysaRia.ImageButton();
            this.bFilterOn = new CysaRia.CheckImage();
            this.bEditMode = new CysaRia.ImageButton();
            this.bDeleteMode = new CysaRia.ImageButton();
            this.tcvFuel = new CysaRia.TouchedControlsView();
            this.bChart = new CysaRia.ImageButton();
            this.bStats = new CysaRia.ImageButton();
            this.bClose = new CysaRia.ImageButton();
            this.bAddFuel = new CysaRia.ImageButton();
            this.SuspendLayout();
            // 
            // bScrollBottom
            // 
            this.bScrollBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bScrollBottom.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bScrollBottom.ButtonImage")));
            this.bScrollBottom.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bScrollBottom.ButtonImageClick")));
            this.bScrollBottom.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bScrollBottom.ButtonImageDisabled")));
            this.bScrollBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bScrollBottom.ForeColor = System.Drawing.Color.Black;
            this.bScrollBottom.Location = new System.Drawing.Point(209, 238);
            this.bScrollBottom.Name = "bScrollBottom";
            this.bScrollBottom.Size = new System.Drawing.Size(30, 30);
            this.bScrollBottom.TabIndex = 0;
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
            this.bScrollTop.Location = new System.Drawing.Point(178, 238);
            this.bScrollTop.Name = "bScrollTop";
            this.bScrollTop.Size = new System.Drawing.Size(30, 30);
            this.bScrollTop.TabIndex = 1;
            this.bScrollTop.TabStop = false;
            this.bScrollTop.Click += new System.EventHandler(this.bScrollTop_Click);
            // 
            // bFilter
            // 
            this.bFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bFilter.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bFilter.ButtonImage")));
            this.bFilter.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bFilter.ButtonImageClick")));
            this.bFilter.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bFilter.ButtonImageDisabled")));
            this.bFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bFilter.ForeColor = System.Drawing.Color.Black;
            this.bFilter.Location = new System.Drawing.Point(91, 238);
            this.bFilter.Name = "bFilter";
            this.bFilter.Size = new System.Drawing.Size(30, 30);
            this.bFilter.TabIndex = 1;
            this.bFilter.TabStop = false;
            this.bFilter.Click += new System.EventHandler(this.bFilter_Click);
            // 
            // bFilterOn
            // 
            this.bFilterOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bFilterOn.Checked = false;
            this.bFilterOn.ImageFalse = ((System.Drawing.Image)(resources.GetObject("bFilterOn.ImageFalse")));
            this.bFilterOn.ImageTrue = ((System.Drawing.Image)(resources.GetObject("bFilterOn.ImageTrue")));
            this.bFilterOn.Location = new System.Drawing.Point(120, 238);
            this.bFilterOn.Name = "bFilterOn";
            this.bFilterOn.Size = new System.Drawing.Size(30, 30);
            this.bFilterOn.TabIndex = 17;
            this.bFilterOn.Click += new System.EventHandler(this.bFilterOn_Click);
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
            this.bEditMode.TabIndex = 2;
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
            this.bDeleteMode.TabIndex = 3;
            this.bDeleteMode.TabStop = false;
            this.bDeleteMode.Click += new System.EventHandler(this.bDeleteMode_Click);
            // 
            // tcvFuel
            // 
            this.tcvFuel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tcvFuel.BackColor = System.Drawing.Color.Black;
            this.tcvFuel.Image = ((System.Drawing.Image)(resources.GetObject("tcvFuel.Image")));
            this.tcvFuel.ImageDock = System.Windows.Forms.DockStyle.Bottom;
            this.tcvFuel.ImageHeight = 150;
            this.tcvFuel.Location = new System.Drawing.Point(0, 53);
            this.tcvFuel.Name = "tcvFuel";
            this.tcvFuel.Size = new System.Drawing.Size(240, 184);
            this.tcvFuel.TabIndex = 4;
            this.tcvFuel.TabStop = false;
            this.tcvFuel.ItemClicked += new CysaRia.TouchedControlClickHandler(this.tcvFuel_ItemClicked);
            // 
            // bChart
            // 
            this.bChart.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bChart.ButtonImage")));
            this.bChart.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bChart.ButtonImageClick")));
            this.bChart.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bChart.ButtonImageDisabled")));
            this.bChart.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.bChart.ForeColor = System.Drawing.Color.Black;
            this.bChart.Location = new System.Drawing.Point(118, 1);
            this.bChart.Name = "bChart";
            this.bChart.Size = new System.Drawing.Size(50, 50);
            this.bChart.TabIndex = 5;
            this.bChart.TabStop = false;
            this.bChart.Click += new System.EventHandler(this.bChart_Click);
            // 
            // bStats
            // 
            this.bStats.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bStats.ButtonImage")));
            this.bStats.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bStats.ButtonImageClick")));
            this.bStats.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bStats.ButtonImageDisabled")));
            this.bStats.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.bStats.ForeColor = System.Drawing.Color.Black;
            this.bStats.Location = new System.Drawing.Point(62, 1);
            this.bStats.Name = "bStats";
            this.bStats.Size = new System.Drawing.Size(50, 50);
            this.bStats.TabIndex = 6;
            this.bStats.TabStop = false;
            this.bStats.Click += new System.EventHandler(this.bStats_Click);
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
            this.bClose.TabIndex = 7;
            this.bClose.TabStop = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bAddFuel
            // 
            this.bAddFuel.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bAddFuel.ButtonImage")));
            this.bAddFuel.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bAddFuel.ButtonImageClick")));
            this.bAddFuel.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bAddFuel.ButtonImageDisabled")));
            this.bAddFuel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.bAddFuel.ForeColor = System.Drawing.Color.Black;
            this.bAddFuel.Location = new System.Drawing.Point(6, 1);
            this.bAddFuel.Name = "bAddFuel";
            this.bAddFuel.Size = new System.Drawing.Size(50, 50);
            this.bAddFuel.TabIndex = 8;
            this.bAddFuel.TabStop = false;
            this.bAddFuel.Click += new System.EventHandler(this.bAddFuel_Click);
            // 
            // FormFuel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.bScrollBottom);
            this.Controls.Add(this.bScrollTop);
            this.Controls.Add(this.bFilter);
            this.Controls.Add(this.bFilterOn);
            this.Controls.Add(this.bEditMode);
            this.Controls.Add(this.bDeleteMode);
            this.Controls.Add(this.tcvFuel);
            this.Controls.Add(this.bChart);
            this.Controls.Add(this.bStats);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bAddFuel);
            this.Menu = this.mainMenu;
            this.Name = "FormFuel";
            this.Text = "FormFuel";
            this.Load += new System.EventHandler(this.FormFuel_Load);
            this.ResumeLayout(false);

        }
    }
}
