// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the handheld's soft keyboard. A desktop has
// no soft keyboard: Enabled only records the state and raises EnabledChanged, and the visible
// desktop is the screen's working area.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool _Enabled = false;

        public event EventHandler EnabledChanged;

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public bool Enabled
        {
            get { return _Enabled; }
            set
            {
                if (_Enabled == value) return;
                _Enabled = value;
                if (EnabledChanged != null) EnabledChanged(this, EventArgs.Empty);
            }
        }

        public Rectangle VisibleDesktop
        {
            get { return Screen.PrimaryScreen.WorkingArea; }
        }
    }
}
