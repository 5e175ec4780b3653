/*
 * Edits the operations filter held in the second settings set. On load it fills the type combo,
 * led by an all entry, and both date scrollers from the stored values. Saving writes those three
 * values back and ends the dialog with Yes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CysaRia;
using QuaraTec;
using Business;

namespace DriveShaft
{
    public partial class FormOperationsFilter : FormBase
    {
        public FormOperationsFilter()
        {
            InitializeComponent();
            if (this.Menu != null) this.Menu.Dispose();
        }

        private void FormOperationsFilter_Load(object sender, EventArgs e)
        {
            SettingsSet2 settingsSet2 = TableSettings.GetSettingsSet2();

            List<OperationTypeItem> it = TableOperationTypes.GetAllOperationTypes();
            // A placeholder with key -1 is put first as the all-types choice. The stored filter
            // type is then passed in to pick the combo's starting item.
            it.Insert(0, new OperationTypeItem());
            it[0].PKOperationType = -1;
            it[0].Name = "--- ALL ---";
            TableOperationTypes.LoadOperTypesToComboBox(cbOperationTypes, it, settingsSet2.FilterOperType) ;

            dsDateFrom.Value = settingsSet2.FilterOperDateFrom;
            dsDateTo.Value = settingsSet2.FilterOperDateTo;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // Settings are read again here, so only the three filter fields change before the set
            // is written back.
            SettingsSet2 settingsSet2 = TableSettings.GetSettingsSet2();
            settingsSet2.FilterOperType = TableOperationTypes.GetComboBoxItemSelected(cbOperationTypes) ;
            settingsSet2.FilterOperDateFrom = dsDateFrom.Value;
            settingsSet2.FilterOperDateTo = dsDateTo.Value;
            TableSettings.SetSettingsSet2(settingsSet2);
            // Only this path returns Yes; bClose closes without saving anything.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
