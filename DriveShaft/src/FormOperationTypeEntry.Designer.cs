using System.Windows.Forms;
using DriveShaft;
using DriveShaft.Properties;

namespace DriveShaft
{
    public delegate DialogResult OperationTypeEditionHandler(FormOperationTypeEntry.EMode mode, Business.OperationTypeItem item);
}
