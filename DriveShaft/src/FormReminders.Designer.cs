namespace DriveShaft
{
    partial class FormReminders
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReminders));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.bScrollBottom = new CysaRia.ImageButton();
            this.bScrollTop = new CysaRia.ImageButton();
            this.bEditMode = new CysaRia.ImageButton();
            this.bDeleteMode = new CysaRia.ImageButton();
            this.tcvReminder = new CysaRia.TouchedControlsView();
            this.bClose = new CysaRia.ImageButton();
            this.bAddReminder = new CysaRia.ImageButton();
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
            // tcvReminder
            // 
            this.tcvReminder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tcvReminder.BackColor = System.Drawing.Color.Black;
            this.tcvReminder.Image = ((System.Drawing.Image)(resources.GetObject("tcvReminder.Image")));
            this.tcvReminder.ImageDock = System.Windows.Forms.DockStyle.Bottom;
            this.tcvReminder.ImageHeight = 150;
            this.tcvReminder.Location = new System.Drawing.Point(0, 53);
            this.tcvReminder.Name = "tcvReminder";
            this.tcvReminder.Size = new System.Drawing.Size(240, 184);
            this.tcvReminder.TabIndex = 4;
            this.tcvReminder.TabStop = false;
            this.tcvReminder.ItemClicked += new CysaRia.TouchedControlClickHandler(this.tcvReminder_ItemClicked);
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
            this.bClose.TabIndex = 5;
            this.bClose.TabStop = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bAddReminder
            // 
            this.bAddReminder.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bAddReminder.ButtonImage")));
            this.bAddReminder.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bAddReminder.ButtonImageClick")));
            this.bAddReminder.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bAddReminder.ButtonImageDisabled")));
            this.bAddReminder.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.bAddReminder.ForeColor = System.Drawing.Color.Black;
            this.bAddReminder.Location = new System.Drawing.Point(6, 1);
            this.bAddReminder.Name = "bAddReminder";
            this.bAddReminder.Size = new System.Drawing.Size(50, 50);
            this.bAddReminder.TabIndex = 6;
            this.bAddReminder.TabStop = false;
            this.bAddReminder.Click += new System.EventHandler(this.bAddReminder_Click);
            // 
            // FormReminders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.bScrollBottom);
            this.Controls.Add(this.bScrollTop);
            this.Controls.Add(this.bEditMode);
            this.Controls.Add(this.bDeleteMode);
            this.Controls.Add(this.tcvReminder);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bAddReminder);
            this.Menu = this.mainMenu;
            this.Name = "FormReminders";
            this.Text = "FormReminders";
            this.Load += new System.EventHandler(this.FormReminders_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu;
        private CysaRia.ImageButton bAddReminder;
        private CysaRia.ImageButton bClose;
        private CysaRia.TouchedControlsView tcvReminder;
        private CysaRia.ImageButton bDeleteMode;
        private CysaRia.ImageButton bEditMode;
        private CysaRia.ImageButton bScrollTop;
        private CysaRia.ImageButton bScrollBottom;
    }
}
