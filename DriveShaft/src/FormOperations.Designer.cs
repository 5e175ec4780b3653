namespace DriveShaft
{
    partial class FormOperations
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOperations));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.bScrollBottom = new CysaRia.ImageButton();
            this.bScrollTop = new CysaRia.ImageButton();
            this.bFilter = new CysaRia.ImageButton();
            this.bFilterOn = new CysaRia.CheckImage();
            this.bEditMode = new CysaRia.ImageButton();
            this.bDeleteMode = new CysaRia.ImageButton();
            this.tcvOperations = new CysaRia.TouchedControlsView();
            this.bClose = new CysaRia.ImageButton();
            this.bAddOperation = new CysaRia.ImageButton();
            this.bReminders = new CysaRia.ImageButton();
            this.SuspendLayout();
            // 
            // bScrollBottom
            // 
            this.bScrollBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bScrollBottom.ButtonImage = (global::System.Drawing.Image)resources.GetObject("bScrollBottom.ButtonImage");
            this.bScrollBottom.ButtonImageClick = (global::System.Drawing.Image)resources.GetObject("bScrollBottom.ButtonImageClick");
            this.bScrollBottom.ButtonImageDisabled = (global::System.Drawing.Image)resources.GetObject("bScrollBottom.ButtonImageDisabled");
            this.bScrollBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bScrollBottom.ForeColor = System.Drawing.Color.Black;
            this.bScrollBottom.Location = new System.Drawing.Point(209, 238);
            this.bScrollBottom.Name = "bScrollBottom";
            this.bScrollBottom.Size = new System.Drawing.Size(30, 30);
            this.bScrollBottom.TabIndex = 1;
            this.bScrollBottom.TabStop = false;
            this.bScrollBottom.Click += new System.EventHandler(bScrollBottom_Click);
            // 
            // bScrollTop
            // 
            this.bScrollTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bScrollTop.ButtonImage = (global::System.Drawing.Image)resources.GetObject("bScrollTop.ButtonImage");
            this.bScrollTop.ButtonImageClick = (global::System.Drawing.Image)resources.GetObject("bScrollTop.ButtonImageClick");
            this.bScrollTop.ButtonImageDisabled = (global::System.Drawing.Image)resources.GetObject("bScrollTop.ButtonImageDisabled");
            this.bScrollTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bScrollTop.ForeColor = System.Drawing.Color.Black;
            this.bScrollTop.Location = new System.Drawing.Point(178, 238);
            this.bScrollTop.Name = "bScrollTop";
            this.bScrollTop.Size = new System.Drawing.Size(30, 30);
            this.bScrollTop.TabIndex = 2;
            this.bScrollTop.TabStop = false;
            this.bScrollTop.Click += new System.EventHandler(bScrollTop_Click);
            // 
            // bFilter
            // 
            this.bFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bFilter.ButtonImage = (global::System.Drawing.Image)resources.GetObject("bFilter.ButtonImage");
            this.bFilter.ButtonImageClick = (global::System.Drawing.Image)resources.GetObject("bFilter.ButtonImageClick");
            this.bFilter.ButtonImageDisabled = (global::System.Drawing.Image)resources.GetObject("bFilter.ButtonImageDisabled");
            this.bFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bFilter.ForeColor = System.Drawing.Color.Black;
            this.bFilter.Location = new System.Drawing.Point(90, 238);
            this.bFilter.Name = "bFilter";
            this.bFilter.Size = new System.Drawing.Size(30, 30);
            this.bFilter.TabIndex = 1;
            this.bFilter.TabStop = false;
            this.bFilter.Click += new System.EventHandler(bFilter_Click);
            // 
            // bFilterOn
            // 
            this.bFilterOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bFilterOn.Checked = false;
            this.bFilterOn.ImageFalse = (global::System.Drawing.Image)resources.GetObject("bFilterOn.ImageFalse");
            this.bFilterOn.ImageTrue = (global::System.Drawing.Image)resources.GetObject("bFilterOn.ImageTrue");
            this.bFilterOn.Location = new System.Drawing.Point(119, 238);
            this.bFilterOn.Name = "bFilterOn";
            this.bFilterOn.Size = new System.Drawing.Size(30, 30);
            this.bFilterOn.TabIndex = 17;
            this.bFilterOn.Click += new System.EventHandler(bFilterOn_Click);
            // 
            // bEditMode
            // 
            this.bEditMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bEditMode.ButtonImage = (global::System.Drawing.Image)resources.GetObject("bEditMode.ButtonImage");
            this.bEditMode.ButtonImageClick = (global::System.Drawing.Image)resources.GetObject("bEditMode.ButtonImageClick");
            this.bEditMode.ButtonImageDisabled = (global::System.Drawing.Image)resources.GetObject("bEditMode.ButtonImageDisabled");
            this.bEditMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bEditMode.ForeColor = System.Drawing.Color.Black;
            this.bEditMode.Location = new System.Drawing.Point(1, 238);
            this.bEditMode.Name = "bEditMode";
            this.bEditMode.Size = new System.Drawing.Size(30, 30);
            this.bEditMode.TabIndex = 3;
            this.bEditMode.TabStop = false;
            this.bEditMode.Click += new System.EventHandler(bEditMode_Click);
            // 
            // bDeleteMode
            // 
            this.bDeleteMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bDeleteMode.ButtonImage = (global::System.Drawing.Image)resources.GetObject("bDeleteMode.ButtonImage");
            this.bDeleteMode.ButtonImageClick = (global::System.Drawing.Image)resources.GetObject("bDeleteMode.ButtonImageClick");
            this.bDeleteMode.ButtonImageDisabled = (global::System.Drawing.Image)resources.GetObject("bDeleteMode.ButtonImageDisabled");
            this.bDeleteMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bDeleteMode.ForeColor = System.Drawing.Color.Black;
            this.bDeleteMode.Location = new System.Drawing.Point(32, 238);
            this.bDeleteMode.Name = "bDeleteMode";
            this.bDeleteMode.Size = new System.Drawing.Size(30, 30);
            this.bDeleteMode.TabIndex = 4;
            this.bDeleteMode.TabStop = false;
            this.bDeleteMode.Click += new System.EventHandler(bDeleteMode_Click);
            // 
            // tcvOperations
            // 
            this.tcvOperations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcvOperations.BackColor = System.Drawing.Color.Black;
            this.tcvOperations.Image = (global::System.Drawing.Image)resources.GetObject("tcvOperations.Image");
            this.tcvOperations.ImageDock = System.Windows.Forms.DockStyle.Bottom;
            this.tcvOperations.ImageHeight = 150;
            this.tcvOperations.Location = new System.Drawing.Point(0, 53);
            this.tcvOperations.Name = "tcvOperations";
            this.tcvOperations.Size = new System.Drawing.Size(240, 184);
            this.tcvOperations.TabIndex = 5;
            this.tcvOperations.TabStop = false;
            this.tcvOperations.ItemClicked += new CysaRia.TouchedControlClickHandler(tcvOperations_ItemClicked);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.ButtonImage = (global::System.Drawing.Image)resources.GetObject("bClose.ButtonImage");
            this.bClose.ButtonImageClick = (global::System.Drawing.Image)resources.GetObject("bClose.ButtonImageClick");
            this.bClose.ButtonImageDisabled = (global::System.Drawing.Image)resources.GetObject("bClose.ButtonImageDisabled");
            this.bClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bClose.ForeColor = System.Drawing.Color.Black;
            this.bClose.Location = new System.Drawing.Point(209, 1);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(30, 30);
            this.bClose.TabIndex = 6;
            this.bClose.TabStop = false;
            this.bClose.Click += new System.EventHandler(bClose_Click);
            // 
            // bAddOperation
            // 
            this.bAddOperation.ButtonImage = (global::System.Drawing.Image)resources.GetObject("bAddOperation.ButtonImage");
            this.bAddOperation.ButtonImageClick = (global::System.Drawing.Image)resources.GetObject("bAddOperation.ButtonImageClick");
            this.bAddOperation.ButtonImageDisabled = (global::System.Drawing.Image)resources.GetObject("bAddOperation.ButtonImageDisabled");
            this.bAddOperation.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.bAddOperation.ForeColor = System.Drawing.Color.Black;
            this.bAddOperation.Location = new System.Drawing.Point(6, 1);
            this.bAddOperation.Name = "bAddOperation";
            this.bAddOperation.Size = new System.Drawing.Size(50, 50);
            this.bAddOperation.TabIndex = 7;
            this.bAddOperation.TabStop = false;
            this.bAddOperation.Click += new System.EventHandler(bAddOperation_Click);
            // 
            // bReminders
            // 
            this.bReminders.ButtonImage = (global::System.Drawing.Image)resources.GetObject("bReminders.ButtonImage");
            this.bReminders.ButtonImageClick = (global::System.Drawing.Image)resources.GetObject("bReminders.ButtonImageClick");
            this.bReminders.ButtonImageDisabled = (global::System.Drawing.Image)resources.GetObject("bReminders.ButtonImageDisabled");
            this.bReminders.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.bReminders.ForeColor = System.Drawing.Color.Black;
            this.bReminders.Location = new System.Drawing.Point(62, 1);
            this.bReminders.Name = "bReminders";
            this.bReminders.Size = new System.Drawing.Size(50, 50);
            this.bReminders.TabIndex = 0;
            this.bReminders.TabStop = false;
            this.bReminders.Click += new System.EventHandler(bReminders_Click);
            // 
            // FormOperations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.bReminders);
            this.Controls.Add(this.bScrollBottom);
            this.Controls.Add(this.bScrollTop);
            this.Controls.Add(this.bFilter);
            this.Controls.Add(this.bFilterOn);
            this.Controls.Add(this.bEditMode);
            this.Controls.Add(this.bDeleteMode);
            this.Controls.Add(this.tcvOperations);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bAddOperation);
            this.Menu = this.mainMenu;
            this.Name = "FormOperations";
            this.Text = "FormOperations";
            this.Load += new System.EventHandler(FormOperations_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu;
        private CysaRia.ImageButton bAddOperation;
        private CysaRia.ImageButton bClose;
        private CysaRia.TouchedControlsView tcvOperations;
        private CysaRia.ImageButton bDeleteMode;
        private CysaRia.ImageButton bEditMode;
        private CysaRia.ImageButton bFilter;
        private CysaRia.CheckImage bFilterOn;
        private CysaRia.ImageButton bScrollTop;
        private CysaRia.ImageButton bScrollBottom;
        private CysaRia.ImageButton bReminders;
    }
}
