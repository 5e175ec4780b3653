/*
 * Lets the user create, rename or delete one operation type held in _OperationTypeItem, whose name
 * is edited through the tpOperationType panel. Mode drives everything: it resets the item for a
 * new entry, sets the title, and picks the validation and the TableOperationTypes call that Save
 * uses. Save validates, copies the panel's name into the item, writes to the table, then closes
 * with DialogResult.Yes. A failed check returns early and leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Business;
using CysaRia;


namespace DriveShaft
{
  public class FormOperationTypeEntry : FormBase
  {
    public enum EMode
    {
      New,
      Edit,
      Delete
    }
    private EMode _Mode;
    /// <summary>
    /// Setting Mode also relabels the title. New additionally blanks the item and hides the New and
    /// Delete buttons, while Edit and Delete leave the item untouched.
    /// </summary>
    public EMode Mode 
    { 
      get { return _Mode; }
      set 
      { 
        _Mode = value; 
        switch (_Mode)
        {
          case EMode.New:
            // -1 marks an item with no stored key yet; Save replaces it with the key returned by
            // InsertOperationType.
            _OperationTypeItem.PKOperationType = -1;
            _OperationTypeItem.Name = "";
            bNew.Visible = false;
            bDelete.Visible = false;
            break;
          case EMode.Edit:
            break;
          case EMode.Delete:
            break;
        }
        UpdateTitleName();
      }
    }

    private OperationTypeItem _OperationTypeItem;

    public FormOperationTypeEntry(EMode mode, OperationTypeItem operationTypeItem)
    {
      InitializeComponent();
      if (Menu != null) Menu.MenuItems.Clear();
      _OperationTypeItem = operationTypeItem;
      // Mode is set last because its setter writes to _OperationTypeItem, which is only assigned
      // on the line above.
      Mode = mode;
    }

    private void UpdateTitleName()
    {
      switch (Mode)
      {
        case EMode.New:
          labelTitle.Text = "new operation type"; break;
        case EMode.Edit:
          labelTitle.Text = "edit operation type"; break;
        case EMode.Delete:
          labelTitle.Text = "delete operation type"; break;
      }
    }

    /// <summary>
    /// Runs on Load and again from bNew_Click, so the panel shows the item's current name, which is
    /// empty after a switch to New.
    /// </summary>
    private void FormOperationTypeEntry_Load(object sender, EventArgs e)
    {
      tpOperationType.OperationTypeName = _OperationTypeItem.Name;
    }

    private void bClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void bNew_Click(object sender, EventArgs e)
    {
      bNew.Visible = false;
      bDelete.Visible = false;
      Mode = EMode.New;
      FormOperationTypeEntry_Load(this, null);
    }

    private void bSave_Click(object sender, EventArgs e)
    {
      Save();
    }

    private void bDelete_Click(object sender, EventArgs e)
    {
      Mode = EMode.Delete;
      Save();
    }

    private void Save()
    {
      switch (_Mode)
      {
        case EMode.New: if (!ValidateNew()) return; break;
        case EMode.Edit: if (!ValidateExisting()) return; break;
        case EMode.Delete: if (!ValidateForDeletion()) { Mode = EMode.Edit; return; } break;
      }
      _OperationTypeItem.Name = tpOperationType.OperationTypeName;
      switch (_Mode)
      {
        case EMode.New: _OperationTypeItem.PKOperationType = TableOperationTypes.InsertOperationType(_OperationTypeItem); break;
        case EMode.Edit: TableOperationTypes.UpdateOperationType(_OperationTypeItem); break;
        case EMode.Delete: TableOperationTypes.DeleteOperationType(_OperationTypeItem.PKOperationType); break;
      }
      // Yes is set only after a write, so callers can tell a saved change from a plain close.
      DialogResult = DialogResult.Yes;
      Close();
    }

    private bool ValidateNew()
    {
      if (tpOperationType.OperationTypeName.Length == 0) { return ValidationErrorMessage("Please provide a correct value for Operation Type name"); }
      return true;
    }

    private bool ValidateExisting()
    {
      return ValidateNew();
    }

    /// <summary>
    /// Checks every operation and every reminder for a matching foreign key. The first match blocks
    /// deletion, so a type with one reminder and no operations is still kept.
    /// </summary>
    private bool ValidateForDeletion()
    {
      List<OperationItem> operations = TableOperations.GetAllOperations();
      foreach (OperationItem operationItem in operations)
      {
        if (operationItem.FKOperationType == _OperationTypeItem.PKOperationType) return ValidationErrorMessage("Unable to delete. Operation records for this operation type exist");
      }
      List<ReminderItem> reminders = TableReminders.GetAllReminders();
      foreach (ReminderItem reminderItem in reminders)
      {
        if (reminderItem.FKOperationType == _OperationTypeItem.PKOperationType) return ValidationErrorMessage("Unable to delete. Reminder records for this operation type exist");
      }
      return true;
    }

    private IContainer components = null;
    private MainMenu mainMenu;
    private ImageButton bClose;
    private ImageButton bSave;
    private ImageButton bDelete;
    private ImageButton bNew;
    private TouchedPanelOperationTypeEntry tpOperationType;
    private Label labelTitle;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a 240x268 form with Save and Close at the top, the edit panel in between, and
    /// Delete and New anchored bottom left.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormOperationTypeEntry));
      mainMenu = new MainMenu();
      bClose = new ImageButton();
      bSave = new ImageButton();
      bDelete = new ImageButton();
      bNew = new ImageButton();
      tpOperationType = new TouchedPanelOperationTypeEntry();
      labelTitle = new Label();
      SuspendLayout();
      // 
      // bClose
      // 
      bClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      bClose.ButtonImage = (Image)resources.GetObject("bClose.ButtonImage");
      bClose.ButtonImageClick = (Image)resources.GetObject("bClose.ButtonImageClick");
      bClose.ButtonImageDisabled = (Image)resources.GetObject("bClose.ButtonImageDisabled");
      bClose.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
      bClose.ForeColor = Color.Black;
      bClose.Location = new Point(209, 1);
      bClose.Name = "bClose";
      bClose.Size = new Size(30, 30);
      bClose.TabIndex = 5;
      bClose.TabStop = false;
      bClose.Click += new EventHandler(bClose_Click);
      // 
      // bSave
      // 
      bSave.ButtonImage = (Image)resources.GetObject("bSave.ButtonImage");
      bSave.ButtonImageClick = (Image)resources.GetObject("bSave.ButtonImageClick");
      bSave.ButtonImageDisabled = (Image)resources.GetObject("bSave.ButtonImageDisabled");
      bSave.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
      bSave.ForeColor = Color.Black;
      bSave.Location = new Point(1, 1);
      bSave.Name = "bSave";
      bSave.Size = new Size(30, 30);
      bSave.TabIndex = 4;
      bSave.TabStop = false;
      bSave.Click += new EventHandler(bSave_Click);
      // 
      // bDelete
      // 
      bDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      bDelete.ButtonImage = (Image)resources.GetObject("bDelete.ButtonImage");
      bDelete.ButtonImageClick = (Image)resources.GetObject("bDelete.ButtonImageClick");
      bDelete.ButtonImageDisabled = (Image)resources.GetObject("bDelete.ButtonImageDisabled");
      bDelete.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
      bDelete.ForeColor = Color.Black;
      bDelete.Location = new Point(3, 236);
      bDelete.Name = "bDelete";
      bDelete.Size = new Size(30, 30);
      bDelete.TabIndex = 3;
      bDelete.TabStop = false;
      bDelete.Click += new EventHandler(bDelete_Click);
      // 
      // bNew
      // 
      bNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      bNew.ButtonImage = (Image)resources.GetObject("bNew.ButtonImage");
      bNew.ButtonImageClick = (Image)resources.GetObject("bNew.ButtonImageClick");
      bNew.ButtonImageDisabled = (Image)resources.GetObject("bNew.ButtonImageDisabled");
      bNew.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
      bNew.ForeColor = Color.Black;
      bNew.Location = new Point(39, 236);
      bNew.Name = "bNew";
      bNew.Size = new Size(30, 30);
      bNew.TabIndex = 2;
      bNew.TabStop = false;
      bNew.Click += new EventHandler(bNew_Click);
      // 
      // tpOperationType
      // 
      tpOperationType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      tpOperationType.Location = new Point(0, 31);
      tpOperationType.Name = "tpOperationType";
      tpOperationType.Size = new Size(240, 205);
      tpOperationType.TabIndex = 1;
      tpOperationType.TabStop = false;
      // 
      // labelTitle
      // 
      labelTitle.Font = new Font("Tahoma", 11F, FontStyle.Bold);
      labelTitle.ForeColor = Color.CornflowerBlue;
      labelTitle.Location = new Point(32, 7);
      labelTitle.Name = "labelTitle";
      labelTitle.Size = new Size(175, 20);
      labelTitle.Text = "operation type";
      labelTitle.TextAlign = ContentAlignment.TopCenter;
      // 
      // FormOperationTypeEntry
      // 
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      AutoScroll = true;
      BackColor = Color.Black;
      ClientSize = new Size(240, 268);
      ControlBox = false;
      Controls.Add(labelTitle);
      Controls.Add(tpOperationType);
      Controls.Add(bNew);
      Controls.Add(bDelete);
      Controls.Add(bSave);
      Controls.Add(bClose);
      Menu = mainMenu;
      Name = "FormOperationTypeEntry";
      Text = "FormOperationTypeEntry";
      Load += new EventHandler(FormOperationTypeEntry_Load);
      ResumeLayout(false);
    }
  }
}
