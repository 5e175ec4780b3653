/*
 * Presents an editable maintenance reminder as a vertically scrolling touch panel. Its controls
 * sit in panelItems, which a TouchedPanelFunctionality built around timerAnim moves and lays out.
 * Callers fill and read the reminder through the public properties. Setting ReminderType reruns
 * the type handler, which picks number or date entry for the interval, relabels the units and
 * enables the scheduler button. Editing operation types, sending the reminder to the scheduler and
 * finding the host form are left to event subscribers. Notes copy and paste go through
 * AssemblyTools._Clipboard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AssemblyTools = QuaraTec.Utils;
using CysaRia;
using QuaraTec;

namespace DriveShaft
{
    /// <summary>
    /// Implements ITouchedPanel by handing out the single panel-functionality instance kept in
    /// _TPVF.
    /// </summary>
    public class TouchedPanelReminderEntry : UserControl, ITouchedPanel
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: nsIntervalNumber and panelDate share the point (3, 121), so
        /// ReminderIntervalNumberVisible shows exactly one of them at a time.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TouchedPanelReminderEntry));
            this.components = new System.ComponentModel.Container();
            this.timerAnim = new System.Windows.Forms.Timer(this.components);
            this.panelItems = new System.Windows.Forms.Panel();
            this.bAdd2MobileScheduler = new CysaRia.ImageButton();
            this.bOperTypeEdit = new CysaRia.ImageButton();
            this.labelIntervalUnits = new System.Windows.Forms.Label();
            this.nsValue = new CysaRia.NumberEntryH();
            this.cbActive = new System.Windows.Forms.ComboBox();
            this.labelActive = new System.Windows.Forms.Label();
            this.cbOperationTypes = new System.Windows.Forms.ComboBox();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.contextMenuCopyPaste = new System.Windows.Forms.ContextMenu();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.menuItemCopyAll = new System.Windows.Forms.MenuItem();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.menuItemCutAll = new System.Windows.Forms.MenuItem();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            this.cbReminderTypes = new System.Windows.Forms.ComboBox();
            this.labelOperationType = new System.Windows.Forms.Label();
            this.labelNotes = new System.Windows.Forms.Label();
            this.labelReminderValue = new System.Windows.Forms.Label();
            this.labelReminderType = new System.Windows.Forms.Label();
            this.labelInterval = new System.Windows.Forms.Label();
            this.nsIntervalNumber = new CysaRia.NumberEntryH();
            this.panelDate = new System.Windows.Forms.Panel();
            this.dtIntervalDate = new System.Windows.Forms.DateTimePicker();
            this.panelItems.SuspendLayout();
            this.panelDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerAnim
            // 
            this.timerAnim.Enabled = true;
            this.timerAnim.Interval = 50;
            // 
            // panelItems
            // 
            this.panelItems.Anchor = (System.Windows.Forms.AnchorStyles.Top)
            | (System.Windows.Forms.AnchorStyles.Bottom)
            | (System.Windows.Forms.AnchorStyles.Left)
            | (System.Windows.Forms.AnchorStyles.Right);
            this.panelItems.BackColor = System.Drawing.Color.Black;
            this.panelItems.Controls.Add(this.bAdd2MobileScheduler);
            this.panelItems.Controls.Add(this.bOperTypeEdit);
            this.panelItems.Controls.Add(this.labelIntervalUnits);
            this.panelItems.Controls.Add(this.nsValue);
            this.panelItems.Controls.Add(this.cbActive);
            this.panelItems.Controls.Add(this.labelActive);
            this.panelItems.Controls.Add(this.cbOperationTypes);
            this.panelItems.Controls.Add(this.tbNotes);
            this.panelItems.Controls.Add(this.cbReminderTypes);
            this.panelItems.Controls.Add(this.labelOperationType);
            this.panelItems.Controls.Add(this.labelNotes);
            this.panelItems.Controls.Add(this.labelReminderValue);
            this.panelItems.Controls.Add(this.labelReminderType);
            this.panelItems.Controls.Add(this.labelInterval);
            this.panelItems.Controls.Add(this.nsIntervalNumber);
            this.panelItems.Controls.Add(this.panelDate);
            this.panelItems.Location = new System.Drawing.Point(0, 0);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(240, 298);
            // 
            // bAdd2MobileScheduler
            // 
            this.bAdd2MobileScheduler.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bAdd2MobileScheduler.ButtonImage")));
            this.bAdd2MobileScheduler.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bAdd2MobileScheduler.ButtonImageClick")));
            this.bAdd2MobileScheduler.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bAdd2MobileScheduler.ButtonImageDisabled")));
            this.bAdd2MobileScheduler.Location = new System.Drawing.Point(201, 178);
            this.bAdd2MobileScheduler.Name = "bAdd2MobileScheduler";
            this.bAdd2MobileScheduler.Size = new System.Drawing.Size(35, 35);
            this.bAdd2MobileScheduler.TabIndex = 22;
            this.bAdd2MobileScheduler.Click += new System.EventHandler(this.bAdd2MobileScheduler_Click);
            // 
            // bOperTypeEdit
            // 
            this.bOperTypeEdit.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bOperTypeEdit.ButtonImage")));
            this.bOperTypeEdit.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bOperTypeEdit.ButtonImageClick")));
            this.bOperTypeEdit.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bOperTypeEdit.ButtonImageDisabled")));
            this.bOperTypeEdit.Location = new System.Drawing.Point(209, 19);
            this.bOperTypeEdit.Name = "bOperTypeEdit";
            this.bOperTypeEdit.Size = new System.Drawing.Size(27, 27);
            this.bOperTypeEdit.TabIndex = 13;
            this.bOperTypeEdit.TabStop = false;
            this.bOperTypeEdit.Click += new System.EventHandler(this.bOperTypeEdit_Click);
            // 
            // labelIntervalUnits
            // 
            this.labelIntervalUnits.ForeColor = System.Drawing.Color.Gray;
            this.labelIntervalUnits.Location = new System.Drawing.Point(137, 129);
            this.labelIntervalUnits.Name = "labelIntervalUnits";
            this.labelIntervalUnits.Size = new System.Drawing.Size(85, 20);
            this.labelIntervalUnits.Text = "days";
            // 
            // nsValue
            // 
            this.nsValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nsValue.DigitsDecimalNumber = 0;
            this.nsValue.DigitsIntegerNumber = 5;
            this.nsValue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.nsValue.ForeColor = System.Drawing.Color.LightGray;
            this.nsValue.ImageDecrementClick = ((System.Drawing.Image)(resources.GetObject("nsValue.ImageDecrementClick")));
            this.nsValue.ImageDecrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsValue.ImageDecrementDisabled")));
            this.nsValue.ImageDecrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsValue.ImageDecrementEnabled")));
            this.nsValue.ImageIncrementClick = ((System.Drawing.Image)(resources.GetObject("nsValue.ImageIncrementClick")));
            this.nsValue.ImageIncrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsValue.ImageIncrementDisabled")));
            this.nsValue.ImageIncrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsValue.ImageIncrementEnabled")));
            this.nsValue.Location = new System.Drawing.Point(3, 178);
            this.nsValue.Name = "nsValue";
            this.nsValue.Size = new System.Drawing.Size(122, 30);
            this.nsValue.TabIndex = 1;
            this.nsValue.TabStop = false;
            this.nsValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsValue.UseThousandsSeparator = true;
            this.nsValue.Value = 99999;
            this.nsValue.ValueMax = 99999;
            this.nsValue.ValueMin = 0;
            this.nsValue.ValueStep = 1;
            this.nsValue.ParentForm += new CysaRia.NumberEntryH.ParentFormHandler(this.Get_ParentForm);
            // 
            // cbActive
            // 
            this.cbActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbActive.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbActive.ForeColor = System.Drawing.Color.LightGray;
            this.cbActive.Location = new System.Drawing.Point(167, 69);
            this.cbActive.Name = "cbActive";
            this.cbActive.Size = new System.Drawing.Size(70, 27);
            this.cbActive.TabIndex = 2;
            this.cbActive.TabStop = false;
            this.cbActive.LostFocus += new System.EventHandler(this.ComboBox_LostFocus);
            // 
            // labelActive
            // 
            this.labelActive.ForeColor = System.Drawing.Color.LightGray;
            this.labelActive.Location = new System.Drawing.Point(167, 53);
            this.labelActive.Name = "labelActive";
            this.labelActive.Size = new System.Drawing.Size(70, 20);
            this.labelActive.Text = "Active:";
            // 
            // cbOperationTypes
            // 
            this.cbOperationTypes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbOperationTypes.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbOperationTypes.ForeColor = System.Drawing.Color.LightGray;
            this.cbOperationTypes.Location = new System.Drawing.Point(3, 19);
            this.cbOperationTypes.Name = "cbOperationTypes";
            this.cbOperationTypes.Size = new System.Drawing.Size(203, 27);
            this.cbOperationTypes.TabIndex = 4;
            this.cbOperationTypes.TabStop = false;
            this.cbOperationTypes.LostFocus += new System.EventHandler(this.ComboBox_LostFocus);
            // 
            // tbNotes
            // 
            this.tbNotes.Anchor = (System.Windows.Forms.AnchorStyles.Bottom)
            | (System.Windows.Forms.AnchorStyles.Left);
            this.tbNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbNotes.ContextMenu = this.contextMenuCopyPaste;
            this.tbNotes.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.tbNotes.ForeColor = System.Drawing.Color.LightGray;
            this.tbNotes.Location = new System.Drawing.Point(3, 233);
            this.tbNotes.MaxLength = 150;
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(234, 62);
            this.tbNotes.TabIndex = 5;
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
            // cbReminderTypes
            // 
            this.cbReminderTypes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbReminderTypes.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.cbReminderTypes.ForeColor = System.Drawing.Color.LightGray;
            this.cbReminderTypes.Location = new System.Drawing.Point(3, 69);
            this.cbReminderTypes.Name = "cbReminderTypes";
            this.cbReminderTypes.Size = new System.Drawing.Size(161, 27);
            this.cbReminderTypes.TabIndex = 6;
            this.cbReminderTypes.TabStop = false;
            this.cbReminderTypes.LostFocus += new System.EventHandler(this.ComboBox_LostFocus);
            this.cbReminderTypes.SelectedIndexChanged += new System.EventHandler(this.cbReminderTypes_SelectedIndexChanged);
            // 
            // labelOperationType
            // 
            this.labelOperationType.ForeColor = System.Drawing.Color.LightGray;
            this.labelOperationType.Location = new System.Drawing.Point(3, 3);
            this.labelOperationType.Name = "labelOperationType";
            this.labelOperationType.Size = new System.Drawing.Size(119, 20);
            this.labelOperationType.Text = "Operation type:";
            // 
            // labelNotes
            // 
            this.labelNotes.Anchor = (System.Windows.Forms.AnchorStyles.Bottom)
            | (System.Windows.Forms.AnchorStyles.Left);
            this.labelNotes.ForeColor = System.Drawing.Color.LightGray;
            this.labelNotes.Location = new System.Drawing.Point(3, 217);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(119, 20);
            this.labelNotes.Text = "Notes:";
            // 
            // labelReminderValue
            // 
            this.labelReminderValue.ForeColor = System.Drawing.Color.LightGray;
            this.labelReminderValue.Location = new System.Drawing.Point(3, 160);
            this.labelReminderValue.Name = "labelReminderValue";
            this.labelReminderValue.Size = new System.Drawing.Size(179, 20);
            this.labelReminderValue.Text = "Remind before:";
            // 
            // labelReminderType
            // 
            this.labelReminderType.ForeColor = System.Drawing.Color.LightGray;
            this.labelReminderType.Location = new System.Drawing.Point(3, 53);
            this.labelReminderType.Name = "labelReminderType";
            this.labelReminderType.Size = new System.Drawing.Size(126, 20);
            this.labelReminderType.Text = "Reminder type:";
            // 
            // labelInterval
            // 
            this.labelInterval.ForeColor = System.Drawing.Color.LightGray;
            this.labelInterval.Location = new System.Drawing.Point(3, 103);
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.Size = new System.Drawing.Size(131, 20);
            this.labelInterval.Text = "Interval:";
            // 
            // nsIntervalNumber
            // 
            this.nsIntervalNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nsIntervalNumber.DigitsDecimalNumber = 0;
            this.nsIntervalNumber.DigitsIntegerNumber = 6;
            this.nsIntervalNumber.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.nsIntervalNumber.ForeColor = System.Drawing.Color.LightGray;
            this.nsIntervalNumber.ImageDecrementClick = ((System.Drawing.Image)(resources.GetObject("nsIntervalNumber.ImageDecrementClick")));
            this.nsIntervalNumber.ImageDecrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsIntervalNumber.ImageDecrementDisabled")));
            this.nsIntervalNumber.ImageDecrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsIntervalNumber.ImageDecrementEnabled")));
            this.nsIntervalNumber.ImageIncrementClick = ((System.Drawing.Image)(resources.GetObject("nsIntervalNumber.ImageIncrementClick")));
            this.nsIntervalNumber.ImageIncrementDisabled = ((System.Drawing.Image)(resources.GetObject("nsIntervalNumber.ImageIncrementDisabled")));
            this.nsIntervalNumber.ImageIncrementEnabled = ((System.Drawing.Image)(resources.GetObject("nsIntervalNumber.ImageIncrementEnabled")));
            this.nsIntervalNumber.Location = new System.Drawing.Point(3, 121);
            this.nsIntervalNumber.Name = "nsIntervalNumber";
            this.nsIntervalNumber.Size = new System.Drawing.Size(131, 30);
            this.nsIntervalNumber.TabIndex = 11;
            this.nsIntervalNumber.TabStop = false;
            this.nsIntervalNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nsIntervalNumber.UseThousandsSeparator = true;
            this.nsIntervalNumber.Value = 999999;
            this.nsIntervalNumber.ValueMax = 999999;
            this.nsIntervalNumber.ValueMin = 0;
            this.nsIntervalNumber.ValueStep = 1;
            this.nsIntervalNumber.ParentForm += new CysaRia.NumberEntryH.ParentFormHandler(this.Get_ParentForm);
            // 
            // panelDate
            // 
            this.panelDate.Controls.Add(this.dtIntervalDate);
            this.panelDate.Location = new System.Drawing.Point(3, 121);
            this.panelDate.Name = "panelDate";
            this.panelDate.Size = new System.Drawing.Size(101, 22);
            // 
            // dtIntervalDate
            // 
            this.dtIntervalDate.CustomFormat = "yyyy-MM-dd";
            this.dtIntervalDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtIntervalDate.Location = new System.Drawing.Point(0, 0);
            this.dtIntervalDate.Name = "dtIntervalDate";
            this.dtIntervalDate.Size = new System.Drawing.Size(101, 22);
            this.dtIntervalDate.TabIndex = 13;
            this.dtIntervalDate.TabStop = false;
            // 
            // TouchedPanelReminderEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panelItems);
            this.Name = "TouchedPanelReminderEntry";
            this.Size = new System.Drawing.Size(240, 298);
            this.panelItems.ResumeLayout(false);
            this.panelDate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private CysaRia.TouchedPanelFunctionality _TPVF = null;
        /// <summary>
        /// Backing field for ReminderIntervalNumberVisible; the constructor sets it to true through
        /// the property.
        /// </summary>
        private bool _ReminderIntervalNumberVisible = false;
        /// <summary>
        /// Read only inside cbReminderTypes_SelectedIndexChanged, so it must be set before
        /// ReminderType; left empty, a distance type shows "Reminder starts before ():".
        /// </summary>
        private string _ReminderDistanceUnit = "";

        private System.Windows.Forms.Timer timerAnim;
        private System.Windows.Forms.Panel panelItems;
        private CysaRia.NumberEntryH nsValue;
        private System.Windows.Forms.ComboBox cbActive;
        private System.Windows.Forms.Label labelActive;
        private System.Windows.Forms.ComboBox cbOperationTypes;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.ComboBox cbReminderTypes;
        private System.Windows.Forms.Label labelOperationType;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.Label labelReminderValue;
        private System.Windows.Forms.Label labelReminderType;
		private System.Windows.Forms.Label labelInterval;
		private CysaRia.NumberEntryH nsIntervalNumber;
        private System.Windows.Forms.Label labelIntervalUnits;
        private System.Windows.Forms.DateTimePicker dtIntervalDate;
        private System.Windows.Forms.Panel panelDate;
        private CysaRia.ImageButton bOperTypeEdit;
        private CysaRia.ImageButton bAdd2MobileScheduler;
        private ContextMenu contextMenuCopyPaste;
        private MenuItem menuItemCopy;
        private MenuItem menuItemCopyAll;
        private MenuItem menuItemCut;
        private MenuItem menuItemCutAll;
        private MenuItem menuItemPaste;

        // CTor ****************************************************************
        public TouchedPanelReminderEntry()
        {
            // Must run first: TPVF wraps panelItems and timerAnim, which exist only after this
            // call.
            InitializeComponent();

            // TPVF
            TPVF.ResetPosition();

            // Starts with the number entry shown and the date panel hidden before any reminder
            // type is chosen.
            ReminderIntervalNumberVisible = true;

            // cb's
            Business.TableOperationTypes.LoadOperTypesToComboBox(cbOperationTypes, Business.TableOperationTypes.GetAllOperationTypes(), -1);
            // Passes the same -1 key that bOperTypeEdit_Click treats as having no existing
            // operation type.
            Business.VirtualTableReminderTypes.LoadReminderTypesToComboBox(cbReminderTypes, Business.VirtualTableReminderTypes.GetAllReminderTypes(), -1);

            // cbActive
            cbActive.BeginUpdate();
            cbActive.Items.Clear();
            cbActive.Items.Add("yes");
            cbActive.Items.Add("no");
            // Item order matters: ReminderActive maps true to index 0 ("yes") and false to index 1
            // ("no").
            cbActive.SelectedIndex = 0;
            cbActive.EndUpdate();
        }

        // TouchedPanel functionality *******
        public TouchedPanelFunctionality TPVF
        {
            get
            {
                // Created on first use, so every caller shares one instance bound to this panel.
                if (_TPVF == null)
                    _TPVF = new TouchedPanelFunctionality(this, this.panelItems, timerAnim, TouchedPanelFunctionality.AxeMovement.Vertical);
                return _TPVF;
            }
        }

        // Events **************************************************************
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Lets the panel functionality adapt to the new size after the base class has resized
            // the control.
            TPVF.PerformOnResize();
        }

        // public **************************************************************
        public long ReminderType
        {
            set
            {
                Business.VirtualTableReminderTypes.SetComboBoxItemSelected(cbReminderTypes, value);
                // because if combobox has index 0 already selected then cbReminderTypes_SelectedIndexChanged not called on Set (and intervals not displayed)
                cbReminderTypes_SelectedIndexChanged(cbReminderTypes, null);
            }
            get
            {
                return Business.VirtualTableReminderTypes.GetComboBoxItemSelected(cbReminderTypes);
            }
        }
        public long ReminderOperationType
        {
            set
            {
                Business.TableOperationTypes.SetComboBoxItemSelected(cbOperationTypes, value);
            }
            get
            {
                return Business.TableOperationTypes.GetComboBoxItemSelected(cbOperationTypes);
            }
        }
        public bool ReminderActive
        {
            set
            {
                // true selects index 0 ("yes"), false selects index 1 ("no").
                cbActive.SelectedIndex = (value) ? 0 : 1;
            }
            get
            {
                // Any index other than 0, including -1 when nothing is selected, reads as
                // inactive.
                return (cbActive.SelectedIndex == 0);
            }
        }
        public long ReminderIntervalNumber
        {
            set
            {
                // nsIntervalNumber accepts 0 to 999999 with no decimals, as set in
                // InitializeComponent.
                nsIntervalNumber.Value = (double)value;
            }
            get
            {
                // The cast drops any fraction; with DigitsDecimalNumber 0 the value is a whole
                // number anyway.
                return (long)nsIntervalNumber.Value;
            }
        }
        public DateTime ReminderIntervalDate
        {
            set
            {
                dtIntervalDate.Value = value;
            }
            get
            {
                return dtIntervalDate.Value;
            }
        }
        public long ReminderValue
        {
            set
            {
                // nsValue accepts 0 to 99999 with no decimals, as set in InitializeComponent.
                nsValue.Value = (double)value;
            }
            get
            {
                return (long)nsValue.Value;
            }
        }
        public string ReminderNotes
        {
            set
            {
                tbNotes.Text = value;
            }
            get
            {
                return tbNotes.Text;
            }
        }
        public bool ReminderIntervalNumberVisible
        {
            set
            {
                _ReminderIntervalNumberVisible = value;
                // The two controls overlap, so one is always hidden when the other is shown.
                if (value)
                {
                    nsIntervalNumber.Show();
                    panelDate.Hide();
                }
                else
                {
                    nsIntervalNumber.Hide();
                    panelDate.Show();
                }
            }
            get
            {
                return _ReminderIntervalNumberVisible;
            }
        }

        /// <summary>
        /// Set-only; the value reaches the labels only the next time the reminder type is applied.
        /// </summary>
        public string ReminderDistanceUnit
        {
            set
            {
                _ReminderDistanceUnit = value;
            }
        }

        // Events **************************************************************
        private void cbReminderTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The three date types take their interval from the date picker; every
            // other type takes a number.
            switch (((Business.ReminderTypeItem)cbReminderTypes.SelectedItem).ReminderType)
            {
                case Business.ReminderTypeItem.EReminderType.ExactDate:
                case Business.ReminderTypeItem.EReminderType.RepeatedMonthly:
                case Business.ReminderTypeItem.EReminderType.RepeatedYearly:
                    ReminderIntervalNumberVisible = false;
                    break;
                default:
                    ReminderIntervalNumberVisible = true;
                    break;
            }
            switch (((Business.ReminderTypeItem)cbReminderTypes.SelectedItem).ReminderType)
            {
                // Types not named in this switch keep whatever label texts were set before.
                case Business.ReminderTypeItem.EReminderType.DaysElapsed:
                    labelIntervalUnits.Text = "days";
                    labelReminderValue.Text = "Reminder starts before (days):";
                    break;
                case Business.ReminderTypeItem.EReminderType.RepeatedYearly:
                case Business.ReminderTypeItem.EReminderType.ExactDate:
                case Business.ReminderTypeItem.EReminderType.RepeatedMonthly:
                    labelIntervalUnits.Text = "";
                    labelReminderValue.Text = "Reminder starts before (days):";
                    break;
                case Business.ReminderTypeItem.EReminderType.DistanceElapsed:
                case Business.ReminderTypeItem.EReminderType.ExactDistance:
                    // For example, with unit "km" a DistanceElapsed reminder shows "km" beside the
                    // interval and "Reminder starts before (km):".
                    labelIntervalUnits.Text = _ReminderDistanceUnit;
                    labelReminderValue.Text = "Reminder starts before (" + _ReminderDistanceUnit + "):";
                    break;
            }
            // The scheduler button is enabled only while the date picker is shown, that is, for
            // the three date types.
            bAdd2MobileScheduler.Enabled = !ReminderIntervalNumberVisible;
        }

        // ITouchedPanel interface
        public CysaRia.TouchedPanelFunctionality GetTouchedPanelFunctionality()
        {
            return TPVF;
        }

        // ParentForm
        public delegate Form ParentFormHandler();
        public event ParentFormHandler ParentForm;
        private Form ParentFormPtr
        {
            get
            {
                // Returns null when nothing subscribes; with several subscribers, the delegate
                // returns the last one's form.
                if (ParentForm != null) return ParentForm.Invoke();
                else return null;
            }
        }
        /// <summary>
        /// Hooked to both NumberEntryH.ParentForm events, so the number entries reach the same host
        /// form as this panel.
        /// </summary>
        private Form Get_ParentForm()
        {
            return ParentFormPtr;
        }

        // ComboBox_LostFocus
        private void ComboBox_LostFocus(object sender, EventArgs e)
        {
            // Shared by all three combo boxes: once one loses focus, the panel functionality
            // rechecks its scroll position.
            TPVF.ScrollCheck();
        }
        // tbNotes_LostFocus
        private void tbNotes_LostFocus(object sender, EventArgs e)
        {
            // Only a host that is a FormBase has its input panel switched off when the notes box
            // loses focus; other hosts are left untouched.
            if (ParentFormPtr != null)
            {
                FormBase formBase = ParentFormPtr as FormBase;
                if (formBase != null) formBase.InputPanelEnabled = FormBase.SIPMode.Disabled;
            }
        }

        // OperationTypeEdition
        public event OperationTypeEditionHandler OperationTypeEdition;
        private void bOperTypeEdit_Click(object sender, EventArgs e)
        {
            // get operation
            long _pk = Business.TableOperationTypes.GetComboBoxItemSelected(cbOperationTypes);
            Business.OperationTypeItem item = null;
            FormOperationTypeEntry.EMode mode = FormOperationTypeEntry.EMode.Edit;
            // The key -1 means no operation type is selected, so the dialog gets a blank item in
            // New mode.
            if (_pk == -1) // new
            {
                item = new Business.OperationTypeItem();
                mode = FormOperationTypeEntry.EMode.New;
            }
            else // edit a copy read from storage, so the editor's New leaves the combo box item as it is
            {
                item = Business.TableOperationTypes.GetSingleOperationType(_pk);
                mode = FormOperationTypeEntry.EMode.Edit;
            }
            // With no subscriber the button does nothing.
            if (OperationTypeEdition != null)
            {
                // The list is reloaded only on DialogResult.Yes. The key is read from item after
                // the dialog, so a newly created type is selected once the combo refills.
                if (OperationTypeEdition.Invoke(mode, item) == DialogResult.Yes)
                {
                    // refresh
                    _pk = item.PKOperationType;
                    List<Business.OperationTypeItem> list = Business.TableOperationTypes.GetAllOperationTypes();
                    // Reset combo
                    Business.TableOperationTypes.LoadOperTypesToComboBox(cbOperationTypes, list, _pk);
                }
            }
        }

        // Add2MobileScheduler
        public delegate void Add2MobileSchedulerHandler();
        public event Add2MobileSchedulerHandler Add2MobileScheduler;
        private void bAdd2MobileScheduler_Click(object sender, EventArgs e)
        {
            // Does nothing when no one has subscribed.
            if (Add2MobileScheduler != null) Add2MobileScheduler.Invoke();
        }

        // Cut, Copy, Paste
        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            // SourceControl is the control the menu was opened on; only tbNotes uses this menu,
            // and the null check covers anything else.
            TextBox tb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null) AssemblyTools._Clipboard = tb.SelectedText;
        }
        private void menuItemCopyAll_Click(object sender, EventArgs e)
        {
            TextBox tb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null) AssemblyTools._Clipboard = tb.Text;
        }
        private void menuItemCut_Click(object sender, EventArgs e)
        {
            TextBox tb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
            {
                AssemblyTools._Clipboard = tb.SelectedText;
                // With an empty selection the clipboard becomes empty and the text stays
                // unchanged; otherwise the selected span is removed from the text.
                if (tb.SelectedText.Length > 0)
                    tb.Text = tb.Text.Remove(tb.SelectionStart, tb.SelectionLength);
            }
        }
        private void menuItemCutAll_Click(object sender, EventArgs e)
        {
            TextBox tb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
            {
                AssemblyTools._Clipboard = tb.Text;
                // The whole text goes to the clipboard before the box is emptied.
                tb.Text = "";
            }
        }
        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            TextBox tb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tb != null)
            {
                // Appends when the caret is outside the text; otherwise inserts at the caret and
                // leaves any selection in place. For example, with "abc", the caret at 1 and
                // clipboard "X", the result is "aXbc".
                if ((tb.SelectionStart < 0) || (tb.SelectionStart >= tb.Text.Length))
                    tb.Text += AssemblyTools._Clipboard;
                else tb.Text = tb.Text.Insert(tb.SelectionStart, AssemblyTools._Clipboard);
            }
        }
    }
}
