/*
 * Runs the main screen. The constructor prepares storage and makes sure a default car exists, and
 * it closes the form if either step fails. On load, the form fills the selected-car label and the
 * notification list, then a one-shot timer hides the input panel icon. Each toolbar button opens a
 * modal child form and rebuilds the screen once it returns. Tapping a notification opens a new
 * operation prefilled from that notification and its reminder. Settings.DefaultCar holds the
 * selected car's key, and a negative value means no car.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Business;
using CysaRia;
using QuaraTec;

namespace DriveShaft
{
    /// <summary>
    /// Defines the <see cref="FormMain" />
    /// </summary>
    public partial class FormMain : FormBase
    {
        //==========================================================================================

        /// <summary>
        /// Defines the _TimerRefresh
        /// </summary>
        private Timer _TimerRefresh = new Timer();

        // ---------------------------------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="FormMain"/> class.
        /// </summary>
        public FormMain()
        {
            // This must run first, because the steps below use tcvNotification, which it creates.
            InitializeComponent();

            // Remove menu
            if (Menu != null)
                Menu.Dispose();

            // Empty notifications
            tcvNotification.SetItems(new NotificationItemCollection());

            // Ensure database exists
            if (!DBSetup.Initialize(Tools.ApplicationPath))
            {
                // The return keeps FirstRunProcedure from running after storage setup has reported
                // failure.
                Close();
                return;
            }

            // Setup application for first time use
            if (!FirstRunProcedure())
            {
                // FirstRunProcedure returns false when settings cannot be read or the user cancels
                // the first car entry, so the app does not run without a default car.
                Close();
                return;
            }
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The FormMain_Load
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Load comes after the constructor, so the label and list already reflect any car
            // chosen or created during the first-run check.
            RefreshMainScreen();

            // Start timer to hide input panel icon
            _TimerRefresh.Tick += _TimerRefresh_Tick;
            // The 50 ms delay lets the hiding happen just after the form has loaded instead of
            // inside Load itself.
            _TimerRefresh.Interval = 50;
            _TimerRefresh.Enabled = true;
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The _TimerRefresh_Tick
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void _TimerRefresh_Tick(object sender, EventArgs e)
        {
            // Disabling the timer before anything else makes it act only once.
            _TimerRefresh.Enabled = false;

            // Hide input panel
            InputPanelHideIcon();
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The RefreshMainScreen
        /// </summary>
        private void RefreshMainScreen()
        {
            // Every dialog-opening handler calls this afterwards so that the label and the list
            // follow any changed data.
            DisplaySelectedCarName();
            ReloadNotifications();
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The DisplaySelectedCarName
        /// </summary>
        private void DisplaySelectedCarName()
        {
            // The placeholder stays when DefaultCar is negative or names a car GetSingleCar cannot
            // find, because car is null in both cases.
            labelSelectedCarName.Text = "--- not selected ---";

            // Settings are read fresh on each refresh, so a default car changed in another form
            // shows at once.
            SettingsItem settings = TableSettings.GetSettings();
            CarItem car = TableCars.GetSingleCar(settings.DefaultCar);
            if (car != null)
                labelSelectedCarName.Text = car.Name;
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The ReloadNotifications
        /// </summary>
        private void ReloadNotifications()
        {
            // This is the collection the constructor installed; it is refilled in place rather
            // than replaced.
            NotificationItemCollection notificationItems = tcvNotification.GetItems() as NotificationItemCollection;

            // Load notifications

            List<NotificationItem> notifications = VirtualTableNotifications.GetAllNotifications();
            // Clearing first keeps repeated refreshes from stacking duplicate entries.
            notificationItems.Clear();
            foreach (NotificationItem notification in notifications)
            {
                // Each stored notification is wrapped in a NotificationDataItem, the element type
                // this collection holds.
                NotificationDataItem notificationData = new NotificationDataItem();
                notificationData.NotificationItem = notification;

                notificationItems.Add(notificationData);
            }

            // Sort notifications

            notificationItems.Sort();

            // Setup layout

            tcvNotification.LayoutItems();
        }

        // ===========================================================================================
        // EVENTs
        // ===========================================================================================

        /// <summary>
        /// The bClose_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void bClose_Click(object sender, EventArgs e)
        {
            // Closing the main form is the only exit offered on screen, since the constructor
            // disposes the menu.
            Close();
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The bCars_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void bCars_Click(object sender, EventArgs e)
        {
            FormCars formCars = new FormCars();
            ChildShowDialog(formCars);

            // The refresh runs whatever the dialog returned, because the user may have changed
            // cars or entries before leaving.
            RefreshMainScreen();
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The bFuel_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void bFuel_Click(object sender, EventArgs e)
        {
            FormFuel formFuel = new FormFuel();
            ChildShowDialog(formFuel);

            RefreshMainScreen();
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The bOperations_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void bOperations_Click(object sender, EventArgs e)
        {
            FormOperations formOperations = new FormOperations();
            ChildShowDialog(formOperations);

            RefreshMainScreen();
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The bSettings_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void bSettings_Click(object sender, EventArgs e)
        {
            FormSettings formSettings = new FormSettings();
            ChildShowDialog(formSettings);

            // The settings form may change DefaultCar, which DisplaySelectedCarName reads.
            RefreshMainScreen();
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The menuMenu_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void menuMenu_Click(object sender, EventArgs e)
        {
            // This has the same effect as the close button.
            Close();
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The tcvNotification_ItemClicked
        /// </summary>
        /// <param name="sender">The sender<see cref="TouchedControlsView"/></param>
        /// <param name="parentControl">The parentControl<see cref="Control"/></param>
        /// <param name="control">The control<see cref="Control"/></param>
        /// <param name="itemIndex">The itemIndex<see cref="int"/></param>
        private void tcvNotification_ItemClicked(TouchedControlsView sender, Control parentControl, Control control, int itemIndex)
        {
            // itemIndex refers to the list as ReloadNotifications last filled and sorted it, so
            // the tapped row maps to its notification here.
            NotificationItemCollection notificationItems = tcvNotification.GetItems() as NotificationItemCollection;
            if (notificationItems != null)
            {
                // Create operation entry
                OperationItem operation = new OperationItem();
                // The new operation takes its car and operation type from the tapped notification.
                operation.FKCar = notificationItems[itemIndex].NotificationItem.FKCar;
                operation.FKOperationType = notificationItems[itemIndex].NotificationItem.FKOperationType;

                // Prefill notes with reminder notes
                ReminderItem reminder = TableReminders.GetSingleReminder(notificationItems[itemIndex].NotificationItem.FKReminder);
                // The reminder's notes are copied in, so the entry form opens with them already
                // filled.
                operation.Notes = reminder.Notes;

                // New mode, with the prefilled operation passed in as the item to edit.
                FormOperationEntry formOperationEntry = new FormOperationEntry(FormOperationEntry.EMode.New, operation);
                DialogResult res = ChildShowDialog(formOperationEntry);
                // Only Yes counts as saved; any other result leaves the reminder and the screen
                // untouched.
                if (res == DialogResult.Yes)
                {
                    ReminderTypeItem reminderType = VirtualTableReminderTypes.GetSingleReminderType(reminder.FKReminderType);
                    // Only the one-shot types ExactDate and ExactDistance are switched off;
                    // reminders of other types stay active and can come due again.
                    if (reminderType.ReminderType == ReminderTypeItem.EReminderType.ExactDate ||
                        reminderType.ReminderType == ReminderTypeItem.EReminderType.ExactDistance)
                    {
                        reminder.Active = false;

                        // Setting Active to false takes effect only once this update is written.
                        TableReminders.UpdateReminder(reminder);
                    }

                    // Reloading shows the state after the saved operation and any deactivated
                    // reminder.
                    RefreshMainScreen();
                }
            }
        }

        // ---------------------------------------------------------

        /// <summary>
        /// The pLogo_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void pLogo_Click(object sender, EventArgs e)
        {
            FormAbout formAbout = new FormAbout();
            // No refresh follows, unlike the toolbar buttons.
            ChildShowDialog(formAbout);
        }

        // ===========================================================================================
        // OPERATIONS
        // ===========================================================================================

        /// <summary>
        /// The FirstRunProcedure
        /// </summary>
        /// <returns>The <see cref="bool"/></returns>
        private bool FirstRunProcedure()
        {
            SettingsItem settings = TableSettings.GetSettings();
            // Without readable settings no default car can be tracked, so startup fails.
            if (settings == null)
                return false;

            // A stored key can point to a car that no longer exists. For example, if DefaultCar is
            // 5 and car 5 is gone, it is reset to -1 and saved, and the next block picks a
            // replacement.
            if (settings.DefaultCar >= 0)
            {
                if (TableCars.GetSingleCar(settings.DefaultCar) == null)
                {
                    settings.DefaultCar = -1;
                    TableSettings.UpdateSettings(settings);
                }
            }

            if (settings.DefaultCar < 0)
            {
                List<CarItem> cars = TableCars.GetAllCars();

                // When cars exist, the first one in the order GetAllCars returns becomes the
                // default, with no prompt.
                if (cars.Count > 0)
                {
                    settings.DefaultCar = cars[0].PKCar;
                    TableSettings.UpdateSettings(settings);
                }
                else
                {
                    // Create new car
                    CarItem newCar = new CarItem();

                    // The new car dialog is shown only when no cars exist at all, which is the
                    // first-run case.
                    FormCarEntry formCarEntry = new FormCarEntry(FormCarEntry.EMode.New, newCar);
                    DialogResult res = ChildShowDialog(formCarEntry);
                    // Cancelling the only chance to add a car makes the constructor close the app.
                    if (res == DialogResult.Yes)
                    {
                        // Settings are read again instead of reusing the earlier copy before the
                        // key is written.
                        settings = TableSettings.GetSettings();
                        // PKCar is read from the same newCar instance that was handed to the
                        // dialog.
                        settings.DefaultCar = newCar.PKCar;
                        TableSettings.UpdateSettings(settings);
                    }
                    else
                        return false;
                }
            }

            // Reaching this point means DefaultCar names a car: the stored one, the first existing
            // car or the newly created one.
            return true;
        }

        // ---------------------------------------------------------
    }
}
