/*
 * Edits the fuel date filter kept in settings set 2. Load shows the stored from and to dates, and
 * Save writes them back and returns DialogResult.Yes.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

using DriveShaft;
using Business;
using CysaRia;

namespace DriveShaft
{
    public partial class FormFuelFilter : FormBase
    {
        public FormFuelFilter()
        {
            InitializeComponent();

            if (this.Menu != null) this.Menu.Dispose();
        }

        private void FormFuelFilter_Load(object sender, EventArgs e)
        {
            SettingsSet2 settings = TableSettings.GetSettingsSet2();
            this.dsDateFrom.Value = settings.FilterFuelDateFrom;
            this.dsDateTo.Value = settings.FilterFuelDateTo;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // The settings are read again so that only the two filter dates change and the other
            // values are kept.
            SettingsSet2 settings = TableSettings.GetSettingsSet2();
            settings.FilterFuelDateFrom = this.dsDateFrom.Value;
            settings.FilterFuelDateTo = this.dsDateTo.Value;
            TableSettings.SetSettingsSet2(settings);

            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
