/*
 * Holds a single name text box on a horizontally touch-scrolled panel. The box has a context menu
 * that copies, cuts and pastes through the shared AssemblyTools._Clipboard string rather than the
 * system clipboard. Each menu handler finds its target through the menu's SourceControl and does
 * nothing when that is not a TextBox. The scroll helper is created lazily, so InitializeComponent
 * must run before it is first used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssemblyTools = QuaraTec.Utils;

namespace DriveShaft
{
    public partial class TouchedPanelOperationTypeEntry : UserControl, CysaRia.ITouchedPanel
    {
        private CysaRia.TouchedPanelFunctionality _TPVF = null;
        public CysaRia.TouchedPanelFunctionality TPVF { get { if (_TPVF == null) _TPVF = new CysaRia.TouchedPanelFunctionality(this, this.panelItems, this.timerAnim, CysaRia.TouchedPanelFunctionality.AxeMovement.Horizontal); return _TPVF; } }
        public TouchedPanelOperationTypeEntry()
        {
            InitializeComponent();
            TPVF.ResetPosition();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            TPVF.PerformOnResize();
        }

        public string OperationTypeName { get { return tbName.Text; } set { this.tbName.Text = value; } }

        public CysaRia.TouchedPanelFunctionality GetTouchedPanelFunctionality()
        {
            return TPVF;
        }

        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            // Copy with no selection stores an empty string, so it clears the shared clipboard.
            TextBox tbb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tbb != null)
                AssemblyTools._Clipboard = tbb.SelectedText;
        }

        private void menuItemCopyAll_Click(object sender, EventArgs e)
        {
            TextBox tbb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tbb != null)
                AssemblyTools._Clipboard = tbb.Text;
        }

        private void menuItemCut_Click(object sender, EventArgs e)
        {
            TextBox tbb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tbb != null)
            {
                AssemblyTools._Clipboard = tbb.SelectedText;
                // The clipboard is set even for an empty selection, but text is removed only when
                // something was selected; with "oil change", start 4 and length 6, the box keeps
                // "oil ".
                if (tbb.SelectedText.Length > 0)
                    tbb.Text = tbb.Text.Remove(tbb.SelectionStart, tbb.SelectionLength);
            }
        }

        private void menuItemCutAll_Click(object sender, EventArgs e)
        {
            TextBox tbb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tbb != null)
            {
                AssemblyTools._Clipboard = tbb.Text;
                tbb.Text = "";
            }
        }

        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            TextBox tbb = contextMenuCopyPaste.SourceControl as TextBox;
            if (tbb != null)
            {
                // A caret at or past the end appends the clipboard; otherwise the clipboard text
                // goes in at the caret without replacing any selection, so "abc" with caret 1 and
                // clipboard "X" gives "aXbc".
                if (tbb.SelectionStart < 0 || tbb.SelectionStart>= tbb.Text.Length)
                    tbb.Text += AssemblyTools._Clipboard;
                else
                    tbb.Text = tbb.Text.Insert(tbb.SelectionStart, AssemblyTools._Clipboard);
            }
        }
    }
}
