/*
 * Hosts TouchedPanelExportImport, which writes the default car's fuel, operations and reminders to
 * CSV files in the program's folder and reads them back.
 */
using System.Windows.Forms;

namespace DriveShaft
{
    public class FormExportImport : FormDialog
    {
        public FormExportImport() : base("export / import")
        {
            TouchedPanelExportImport tpExportImport = new TouchedPanelExportImport();
            tpExportImport.Name = "tpExportImport";
            tpExportImport.ParentForm += new TouchedPanelExportImport.ParentFormHandler(tpExportImport_ParentForm);
            AddContent(tpExportImport);
        }

        private Form tpExportImport_ParentForm()
        {
            return this;
        }
    }
}
