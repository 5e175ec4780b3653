/*
 * Fills a touch list with the reminders of the default car on load, then keeps that list, the
 * reminder table and the screen in step as the user adds, edits or deletes entries. Every handler
 * fetches the same ReminderItemCollection from tcvReminder, changes it, and calls LayoutItems so
 * the view redraws. A DeleteMode flag on the collection, set by the two mode buttons, decides
 * whether tapping an item's pbButton deletes it or whether a tap opens the entry dialog. New and
 * edited reminders go through FormReminderEntry and are put back into the list only when it
 * returns Yes.
 */
using System;

using Business;

namespace DriveShaft
{
    public partial class FormReminders : FormBase
    {
        public FormReminders()
        {
            InitializeComponent();

            if (Menu != null)
                Menu.Dispose(); // the if is required because of the case when we use a menu on this form

            // Every handler reads this collection back through GetItems with an as cast, and only
            // the item click checks it for null, so the view must keep holding a
            // ReminderItemCollection.
            tcvReminder.SetItems(new ReminderItemCollection());
        }

        #region Events
        private void FormReminders_Load(object sender, EventArgs e)
        {
            // Every load starts in edit mode, so DeleteMode and the button images agree. This runs
            // before the default car check, so it happens even when the form then closes at once.
            bEditMode_Click(sender, e);

            var item = TableSettings.GetSettings(); // READ
            // A negative DefaultCar means no car is chosen, and the form closes without loading
            // any reminders.
            if (item.DefaultCar < 0)
            {
                Close();
                return;
            }

            var itemCollection = tcvReminder.GetItems() as ReminderItemCollection; // HOOK

            var list = TableReminders.GetAllRemindersByCar(item.DefaultCar); // READ
            for (int i = 0; i < list.Count; i++)
            {
                var dataItem = new ReminderDataItem();

                dataItem.SetItem(list[i]);
                itemCollection.Add(dataItem);
            }

            // The list is sorted once after all reminders are added, not once per reminder.
            itemCollection.Sort();

            tcvReminder.LayoutItems();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bAddReminder_Click(object sender, EventArgs e)
        {
            var itemCollection = tcvReminder.GetItems() as ReminderItemCollection; // HOOK

            var t = new ReminderItem();
            // With an empty list the new reminder keeps ReminderItem's own defaults. Otherwise it
            // copies type, operation and value from the last item in sorted order.
            if (itemCollection.Count() > 0)
            {
                ReminderItem lastReminder = itemCollection[itemCollection.Count() - 1].ReminderItem;

                t.FKReminderType = lastReminder.FKReminderType;
                t.FKOperationType = lastReminder.FKOperationType;
                // The three date types copy the date interval and every other type copies the
                // number interval, so only one interval field is carried over.
                switch (VirtualTableReminderTypes.GetSingleReminderType(t.FKReminderType).ReminderType)
                {
                    case ReminderTypeItem.EReminderType.ExactDate:
                    case ReminderTypeItem.EReminderType.RepeatedMonthly:
                    case ReminderTypeItem.EReminderType.RepeatedYearly:
                        t.ReminderIntervalDate = lastReminder.ReminderIntervalDate;
                        break;
                    default:
                        t.ReminderIntervalNumber = lastReminder.ReminderIntervalNumber;
                        break;
                }
                t.ReminderValue = lastReminder.ReminderValue;
            }

            var f = new FormReminderEntry(FormReminderEntry.EMode.New, t);
            var res = ChildShowDialog(f);

            if (res == System.Windows.Forms.DialogResult.Yes)
            {
                var dataItem = new ReminderDataItem();

                dataItem.SetItem(t);
                itemCollection.Add(dataItem);
                itemCollection.Sort();

                // IndexOf is taken after Sort because sorting moves the new item. Scrolling to the
                // slot where it was added, the last one, could show the wrong row.
                int index = itemCollection.IndexOf(dataItem);
                tcvReminder.ScrollToItem(index);

                tcvReminder.LayoutItems();
            }
        }

        private void bEditMode_Click(object sender, EventArgs e)
        {
            var itemCollection = tcvReminder.GetItems() as ReminderItemCollection; // HOOK

            itemCollection.DeleteMode = false;
            tcvReminder.LayoutItems();

            bEditMode.ButtonImage = Properties.Resources.ButtonPenGreen;
            bEditMode.ButtonImageClick = Properties.Resources.ButtonPenGreenClick;

            bDeleteMode.ButtonImage = Properties.Resources.ButtonBinRed;
            bDeleteMode.ButtonImageClick = Properties.Resources.ButtonBinRedClick;
        }

        private void bDeleteMode_Click(object sender, EventArgs e)
        {
            var itemCollection = tcvReminder.GetItems() as ReminderItemCollection; // HOOK

            itemCollection.DeleteMode = true;
            tcvReminder.LayoutItems();

            bEditMode.ButtonImage = Properties.Resources.ButtonPenRed;
            bEditMode.ButtonImageClick = Properties.Resources.ButtonPenRedClick;

            bDeleteMode.ButtonImage = Properties.Resources.ButtonBinGreen;
            bDeleteMode.ButtonImageClick = Properties.Resources.ButtonBinGreenClick;
        }

        private void bScrollTop_Click(object sender, EventArgs e)
        {
            tcvReminder.ScrollTop();
        }

        private void bScrollBottom_Click(object sender, EventArgs e)
        {
            tcvReminder.ScrollBottom();
        }

        private void tcvReminder_ItemClicked(CysaRia.TouchedControlsView sender, System.Windows.Forms.Control parentControl, System.Windows.Forms.Control control, int itemIndex)
        {
            var itemCollection = tcvReminder.GetItems() as ReminderItemCollection; // HOOK

            if (itemCollection != null)
            {
                // In delete mode only a tap on the item's pbButton deletes it. A tap anywhere else
                // on the item falls through to the edit dialog.
                if (itemCollection.DeleteMode && control.Name == "pbButton")
                {
                    if (DeletionConfirmed())
                    {
                        // The row is deleted from the table before it leaves the list, using the
                        // key read while itemIndex still points at it.
                        TableReminders.DeleteReminder(itemCollection[itemIndex].ReminderItem.PKReminder);
                        itemCollection.RemoveAt(itemIndex);
                    }
                }
                else
                {
                    // The dialog gets the list's own ReminderItem, so after Yes, SetItem and Sort
                    // refresh that entry's display and its place in the order.
                    var t = itemCollection[itemIndex].ReminderItem;

                    var f = new FormReminderEntry(FormReminderEntry.EMode.Edit, t);
                    var res = ChildShowDialog(f);

                    if (res == System.Windows.Forms.DialogResult.Yes)
                    {
                        itemCollection[itemIndex].SetItem(t);
                        itemCollection.Sort();
                    }
                }
                tcvReminder.LayoutItems();
            }
        }


        #endregion

        #region Private Methods
        private bool DeletionConfirmed()
        {
            var settings = TableSettings.GetSettingsSet1();
            var confirmDeletion = settings.ConfirmDeletion;

            // When ConfirmDeletion is off, every delete goes ahead without asking. Otherwise only
            // a Yes answer returns true, and Button1 makes Yes the default choice.
            if (confirmDeletion)
            {
                var message = "Delete the record?";
                if (System.Windows.Forms.MessageBox.Show(message,
                    "Confirmation",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    return true;
                else
                    return false;
            }
            else
                return true;
        }
        #endregion
    }
}
