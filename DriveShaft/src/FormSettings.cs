/*
 * Shows the settings panel in a full screen with no menu. Both the save and close buttons only
 * close the form, and the panel's export/import request opens the export/import form as a child
 * dialog. A tap on the title opens the admin form.
 */
using System;
using System.Windows.Forms;

namespace DriveShaft
{
	public partial class FormSettings : FormBase
	{
		public FormSettings()
		{
			InitializeComponent();

			// Microsoft Visual Studio.NET Compact Framework
			if (Menu != null) Menu.Dispose();

			labelTitle.Click += new EventHandler(labelTitle_Click);
		}

		private void FormSettings_Load( object sender, EventArgs e )
		{
		}

		private void bSave_Click( object sender, EventArgs e )
		{
			Close();
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private Form tpSettings_ParentForm()
		{
			return this;
		}

		private void tpSettings_ExportImportClicked(object sender, EventArgs e)
		{
			FormExportImport f = new FormExportImport();
			DialogResult d = ChildShowDialog(f);
		}

		private void labelTitle_Click(object sender, EventArgs e)
		{
			ChildShowDialog(new FormSettingsAdmin());
		}
	}

}
