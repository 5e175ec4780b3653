/*
 * Hosts TouchedPanelSettingsAdmin: the data check, the test row generators and the cleaning of
 * tables. FormSettings opens it on a tap of its title.
 */
using System.Windows.Forms;

namespace DriveShaft
{
    public class FormSettingsAdmin : FormDialog
    {
        public FormSettingsAdmin() : base("admin")
        {
            TouchedPanelSettingsAdmin tpSettingsAdmin = new TouchedPanelSettingsAdmin();
            tpSettingsAdmin.Name = "tpSettingsAdmin";
            tpSettingsAdmin.ParentForm += new TouchedPanelSettingsAdmin.ParentFormHandler(tpSettingsAdmin_ParentForm);
            AddContent(tpSettingsAdmin);
        }

        private Form tpSettingsAdmin_ParentForm()
        {
            return this;
        }
    }
}
