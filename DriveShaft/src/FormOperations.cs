/*
 * Shows the operations of the default car: LoadData reads them from TableOperations, wraps each in
 * an OperationDataItem and puts them in the OperationItemCollection held by tcvOperations, then
 * sorts the collection, filters it and lays it out. Every handler reads that same collection back
 * through GetItems, changes it in place, and ends with LayoutItems to redraw. The filter flag and
 * criteria live in SettingsSet2 through TableSettings. FilterData removes items from the
 * collection itself, so changing the filter reloads from the table through LoadData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CysaRia;
using QuaraTec;
using Business;
using DriveShaft.Properties;

namespace DriveShaft
{
    public partial class FormOperations : FormBase
    {
        #region Constructors

        public FormOperations()
        {
            InitializeComponent();

            //Remove the menu
            if (Menu != null) Menu.Dispose();
            // The collection installed here is the one every handler gets back from GetItems; the
            // handlers cast it with "as", so a different type here would make those casts return
            // null.
            tcvOperations.SetItems(new OperationItemCollection());
        }

        #endregion

        #region Event Handling

        private void FormOperations_Load(object sender, EventArgs e)
        {
            // Starts the form in edit mode, with delete mode off and the pen and bin images set to
            // match.
            bEditMode_Click(sender, e);

            // Get the filter status item
            SettingsSet2 settings2 = TableSettings.GetSettingsSet2();
            // The check image is set from the stored flag before LoadData, so the indicator
            // matches whether FilterData will filter.
            bFilterOn.Checked = settings2.FilterOperOn;

            //Load operations data
            LoadData();
        }

        /// <summary>
        /// Load the data for this form
        /// </summary>
        private void LoadData()
        {
            // Each call rebuilds the list from the table, so items that an earlier filter removed
            // come back when the criteria change or filtering is turned off.
            SettingsItem settings = TableSettings.GetSettings();

            // Does a primary car exist?
            if(settings.DefaultCar < 0)
            {
                // A DefaultCar value below zero means no default car is set, so the form closes
                // without loading anything.
                Close();
            }
            else
            {
                // Get the operations collection from the control
                OperationItemCollection ic = tcvOperations.GetItems() as OperationItemCollection;

                // Get all operations for the default car
                List<OperationItem> operations = TableOperations.GetAllOperationsByCar(settings.DefaultCar);

                // Add the operations to the collection for viewing
                ic.Clear();
                for (int i = 0; i < operations.Count(); i++)
                {
                    OperationDataItem odi = new OperationDataItem();
                    odi.SetItem(operations[i]);
                    ic.Add(odi);
                }
                // Sorting happens before filtering; FilterData only removes items, so the items it
                // keeps stay in sorted order.
                ic.Sort();

                FilterData(ic);

                // Display the screen
                tcvOperations.LayoutItems();
            }
        }

        /// <summary>
        /// Filter an ordered collection according to the filter criteria
        /// </summary>
        /// <param name="ic">The collection to filter</param>
        private void FilterData(OperationItemCollection ic)
        {
            // Get the filter status item
            SettingsSet2 settings2 = TableSettings.GetSettingsSet2();

            // Check if filtering is in effect
            if (!settings2.FilterOperOn) return;

            // Both date bounds are inclusive because the comparisons are strict: an item dated
            // exactly FilterOperDateTo is kept. A FilterOperType of -1 lets every type through.
            for (int i = 0; i < ic.Count(); i++)
            {
                // Apply filter
                bool delete =
                    ic[i].OperationItem.Date < settings2.FilterOperDateFrom ||
                    ic[i].OperationItem.Date > settings2.FilterOperDateTo ||
                    (settings2.FilterOperType != -1 && ic[i].OperationItem.FKOperationType != settings2.FilterOperType);

                // Delete the filtered out item
                if (delete)
                {
                    ic.RemoveAt(i);
                    // Stepping back compensates for RemoveAt shifting later items down. For
                    // example, with four items, removing index 1 moves the old item 2 into slot 1,
                    // and i-- followed by i++ checks slot 1 again instead of skipping it.
                    i--;
                }
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The new item copies its type, currency and exchange rate from the last item of the
        /// displayed collection, which may already be filtered. An empty list leaves the defaults
        /// of OperationItem.
        /// </summary>
        private void bAddOperation_Click(object sender, EventArgs e)
        {
            // Get the operation collection from the control
            OperationItemCollection ic = tcvOperations.GetItems() as OperationItemCollection;

            // Create a new operation item
            OperationItem oi = new OperationItem();

            // Check if any items are present
            if (ic.Count() > 0)
            {
                // Retrieve the latest item
                OperationItem lastItem = ic[ic.Count() - 1].OperationItem;

                // Set the type to replicate the previous item
                oi.FKOperationType = lastItem.FKOperationType;
                oi.FKCurrency = lastItem.FKCurrency;
                oi.ExchangeRate = lastItem.ExchangeRate;
            }

            // Show the operation screen
            FormOperationEntry subForm = new FormOperationEntry(FormOperationEntry.EMode.New, oi);
            // The entry form gets oi itself, so on Yes the values entered there are already in oi
            // when it is wrapped and added.
            DialogResult rt = ChildShowDialog(subForm);
            if (rt == DialogResult.Yes)
            {
                // Add the new operation to the collection
                OperationDataItem odi = new OperationDataItem();
                odi.SetItem(oi);
                ic.Add(odi);
                // The index is looked up after sorting so the scroll goes to the item's sorted
                // position. It is taken before FilterData runs.
                ic.Sort();

                // Locate the new item
                int index = ic.IndexOf(odi);

                // Scroll to the new operation
                tcvOperations.ScrollToItem(index);

                // Filtering runs after the add, so a new item that fails the active criteria
                // disappears from the list.
                FilterData(ic);

                // Refresh the display
                tcvOperations.LayoutItems();
            }
        }

        /// <summary>
        /// Edit mode shows a green pen and a red bin, and delete mode swaps the colours. The images
        /// are what show the user which mode is active.
        /// </summary>
        private void bEditMode_Click(object sender, EventArgs e)
        {
            //Get the operation collection from the control
            OperationItemCollection ic = tcvOperations.GetItems() as OperationItemCollection;

            //Switch off delete mode
            ic.DeleteMode = false;

            //Refresh the display
            tcvOperations.LayoutItems();

            // Reset the button images
            bEditMode.ButtonImage = Resources.ButtonPenGreen;
            bEditMode.ButtonImageClick = Resources.ButtonPenGreenClick;
            bDeleteMode.ButtonImage = Resources.ButtonBinRed;
            bDeleteMode.ButtonImageClick = Resources.ButtonBinRedClick;
        }

        /// <summary>
        /// Turning DeleteMode on changes how tcvOperations_ItemClicked reacts to a click on an
        /// item's control named "pbButton".
        /// </summary>
        private void bDeleteMode_Click(object sender, EventArgs e)
        {
            //Get the operation collection from the control
            OperationItemCollection ic = tcvOperations.GetItems() as OperationItemCollection;

            //Switch on delete mode
            ic.DeleteMode = true;

            //Refresh the display
            tcvOperations.LayoutItems();

            // Reset the button images
            bEditMode.ButtonImage = Resources.ButtonPenRed;
            bEditMode.ButtonImageClick = Resources.ButtonPenRedClick;
            bDeleteMode.ButtonImage = Resources.ButtonBinGreen;
            bDeleteMode.ButtonImageClick = Resources.ButtonBinGreenClick;
        }

        private void bScrollTop_Click(object sender, EventArgs e)
        {
            tcvOperations.ScrollTop();
        }

        private void bScrollBottom_Click(object sender, EventArgs e)
        {
            tcvOperations.ScrollBottom();
        }

        /// <summary>
        /// An item is deleted only in delete mode and only when the clicked control is "pbButton".
        /// Any other click, in either mode, opens the item in the editor. The list is redrawn in
        /// every case.
        /// </summary>
        private void tcvOperations_ItemClicked(TouchedControlsView sender, Control parentControl, Control control, int itemIndex)
        {
            OperationItemCollection ic = tcvOperations.GetItems() as OperationItemCollection;
            if (ic != null)
            {
                // Check delete mode is active and one of the deletes was clicked
                if (ic.DeleteMode && control.Name == "pbButton")
                {
                    // Confirm the user really wants to delete
                    if (DeletionConfirmed())
                    {
                        // Delete it from the data table
                        TableOperations.DeleteOperation(ic[itemIndex].OperationItem.PKOperation);

                        // Delete it from the display
                        ic.RemoveAt(itemIndex);
                    }
                }
                else
                {
                    // Show the detail of the item on a new screen
                    OperationItem oi = ic[itemIndex].OperationItem;
                    // Edit mode passes the same OperationItem that the list holds, so the edited
                    // values are in oi once the dialog returns.
                    FormOperationEntry subForm = new FormOperationEntry(FormOperationEntry.EMode.Edit, oi);
                    DialogResult rt = ChildShowDialog(subForm);
                    if (rt == DialogResult.Yes)
                    {
                        // This will force the list to be resorted
                        ic.RemoveAt(itemIndex);
                        OperationDataItem odi = new OperationDataItem();
                        odi.SetItem(oi);
                        ic.Add(odi);
                        ic.Sort();

                        // The edited values may now fall outside the filter, so the list is
                        // filtered again.
                        FilterData(ic);
                    }
                }

                // Refresh the display
                tcvOperations.LayoutItems();
            }
        }

        private void bReminders_Click(object sender, EventArgs e)
        {
            FormReminders form = new FormReminders();
            ChildShowDialog(form);
        }

        private void bFilter_Click(object sender, EventArgs e)
        {
            // Show the filter screen
            FormOperationsFilter form = new FormOperationsFilter();
            DialogResult rt = ChildShowDialog(form);
            if (rt == DialogResult.Yes)
            {
                //Show the filtered result
                SettingsSet2 settings2 = TableSettings.GetSettingsSet2();
                // A Yes from the filter screen always turns filtering on and saves the flag before
                // the list is reloaded.
                settings2.FilterOperOn = true;
                TableSettings.SetSettingsSet2(settings2);
                bFilterOn.Checked = settings2.FilterOperOn;

                //Refresh the list
                LoadData();
            }
        }


        private void bFilterOn_Click(object sender, EventArgs e)
        {
            // Toggle the filter
            SettingsSet2 settings2 = TableSettings.GetSettingsSet2();
            // The toggle is saved before LoadData, which reads the flag again through FilterData.
            // Turning filtering off needs the full reload to bring back the items the filter
            // removed.
            settings2.FilterOperOn = !settings2.FilterOperOn;
            TableSettings.SetSettingsSet2(settings2);
            bFilterOn.Checked = settings2.FilterOperOn;

            //Refresh the list
            LoadData();
        }

        #endregion

        #region Deletion confirmation

        /// <summary>
        /// Confirm that deletion should proceed
        /// </summary>
        /// <returns>true = delete</returns>
        private bool DeletionConfirmed()
        {
            // When ConfirmDeletion is off, the method returns true at once and deletes without
            // asking. Otherwise Yes is the default button.
            if (TableSettings.GetSettingsSet1().ConfirmDeletion)
            {
                return MessageBox.Show("Delete the record?", "Confirmation", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
            }
            
            return true;
        }

        #endregion
    }
}
