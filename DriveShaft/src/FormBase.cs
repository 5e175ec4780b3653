/*
 * Provides a base form that derived screens inherit for the task-manager title, modal child
 * dialogs, soft-keyboard handling and translated control texts. OnLoad sets the title and records
 * the size of the first ITouchedPanel control found in the control tree. When the input panel's
 * Enabled state changes, the event handler shrinks or restores that panel and scrolls it to the
 * focused control. RefreshResourcesLocale reads the embedded resource set for the form's class and
 * copies each "Control.Text" entry onto the matching control. The control-tree searches below all
 * walk nested containers depth-first and return the first match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.InteropServices;

using Microsoft.WindowsCE.Forms;

using CysaRia;

namespace DriveShaft
{
    public class FormBase : Form
    {
        /// <summary>
        /// In the shown setter, Regular and Numeric are handled alike: both only enable the input
        /// panel.
        /// </summary>
        public enum SIPMode
        {
            Disabled,
            Regular,
            Numeric
        }

        public FormBase()
        {
            // The scale factor is device DPI divided by 96, so a 192 dpi screen gives 2 and a 96
            // dpi screen gives 1.
            Graphics graphics = this.CreateGraphics(); 

            _ScaleFactor.Height = graphics.DpiX / 96;
            _ScaleFactor.Width = graphics.DpiY / 96;

            graphics.Dispose();

            components = new System.ComponentModel.Container();
            // Creating the InputPanel with the container makes it one of the container's
            // components, so Dispose releases it with the container.
            inputPanel = new InputPanel(components);
            inputPanel.EnabledChanged += new EventHandler(inputPanel_EnabledChanged);

            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the input panel that was added to it in the
            // constructor.
            if (disposing == true && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBase));
            mainMenu = new System.Windows.Forms.MainMenu();

            this.SuspendLayout();

            // 
            // FormBase
            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Menu = mainMenu;
            this.MinimizeBox = false;
            this.Name = "FormBase";

            this.ResumeLayout(false);            
        }
        #region -- Variables --------------------------------------------------------------------
        // Design Objects
        private System.ComponentModel.IContainer components = null;
        private InputPanel inputPanel = null;
        
        private MainMenu mainMenu;
        
        /// <summary>
        /// DPI ratio worked out in the constructor; this class sets it but does not read it.
        /// </summary>
        protected SizeF _ScaleFactor = new SizeF();
        // GX3800 - 240x320, 96dpi
        // MC909x - 720x480, 192dpi
        // Text to show in Task manager
        private string _TextTaskManager = "";
        /// <summary>
        /// Stays -1 until OnLoad finds an ITouchedPanel; afterwards it holds the panel's full,
        /// unshrunk size, which SIPDisabled restores.
        /// </summary>
        int _TouchedPanelWidth = -1;
        int _TouchedPanelHeight = -1;
        Control _TouchedPanelControl = null;
        #endregion

        /// <summary>
        /// GetCapture returns the handle of the window holding mouse capture; InputPanelHideIcon
        /// uses it to get this form's handle.
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern IntPtr GetCapture();
        [DllImport("aygshell.dll")]
        private static extern bool SHFullScreen(IntPtr hwnd, int flags);

        #region -- Form & Window Events ----------------------------------------------------
        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so Load handlers in derived forms already see the new Text
            // and Name.
            SetTaskManagerName();
            base.OnLoad(e);

            // Mejora el punto de reescalado cuando se hace reescalado automático y SIP
            // http://msdn.microsoft.com/en-us/library/ms229690%28VS.80%29.aspx
            // http://msdn.microsoft.com/en-us/library/ms379693.aspx
            // This prevent controls disappear when zoom applied (like child window)
            this.AutoScaleMode = AutoScaleMode.Dpi;

            // The panel size is read after base.OnLoad, so it includes any layout done by Load
            // handlers. Only the first ITouchedPanel in the search order is tracked.
            _TouchedPanelControl = FindTouchedPanel(this.Controls);
            if (_TouchedPanelControl != null)
            {
                _TouchedPanelHeight = _TouchedPanelControl.Size.Height;
                _TouchedPanelWidth = _TouchedPanelControl.Size.Width;
            }
        }



        /// <summary>
        /// Sets the name shown in the task manager
        /// </summary>
        private void SetTaskManagerName()
        {
            _TextTaskManager = "DriveShaft";

            this.Text = "DriveShaft";
            this.Name = "DriveShaft";
        }
        #endregion
        
        #region -- Child Forms ------------------------------------------------------------------

        /// <summary>
        /// Show the child form about the actual one and execute 
        /// any code of closure of the child form
        /// </summary>
        /// <param name="childForm">Child form</param>
        protected DialogResult ChildShowDialog(Form childForm)
        {
            ChildShowDialogBegin();
            // The result is read before ChildShowDialogEnd disposes the child.
            DialogResult result = childForm.ShowDialog();
            ChildShowDialogEnd(childForm);
            
            // If child form has input panel icon turn it off
            this.InputPanelEnabled = FormBase.SIPMode.Disabled;
           
            return result;
        }

        /// <summary>
        /// Execute code before child form is display.
        /// </summary>
        protected void ChildShowDialogBegin()
        {
            // The title stays empty while the child is modal. ChildShowDialogEnd later restores it
            // from _TextTaskManager.
            this.Text = "";
        }
        /// <summary>
        /// Execute code after child form is closed.
        /// 
        /// If child form return value, you need to get it before
        /// run please ChildShowDialogEnd() method.
        /// </summary>
        /// <param name="childForm"></param>
        protected void ChildShowDialogEnd(Form childForm)
        {
            this.Text = _TextTaskManager;
            this.Activate();
            childForm.Dispose();
        }
        #endregion

        #region -- Input Panel (SIP) ------------------------------------------------------------
        protected void SIPEnabled(Control control)
        {
            // The panel loses as much as the visible desktop is smaller than the form. For
            // example, panel height 250, form height 294 and desktop height 214 give 250 - (294 -
            // 214) = 170.
            control.Width = _TouchedPanelWidth - (this.Size.Width - inputPanel.VisibleDesktop.Width);
            control.Height = _TouchedPanelHeight - (this.Size.Height - inputPanel.VisibleDesktop.Height);
            

            // After resizing, the focused child is scrolled into view so the keyboard does not
            // hide it.
            ITouchedPanel ctrl = control as ITouchedPanel;
            if (ctrl != null)
            {
                Control ctrlFocused = this.FindControlFocused(control.Controls);
                if (ctrlFocused != null)
                    ctrl.GetTouchedPanelFunctionality().ScrollToControl(ctrlFocused); 
            }
        }
        public void InputPanelHideIcon()
        {
            // Turning the panel off first runs the EnabledChanged handler, which restores the
            // panel size.
            this.inputPanel.Enabled = false;
            // Taking mouse capture for a moment lets GetCapture return this form's window handle.
            // Capture is released before the handle is used.
            this.Capture = true;
            IntPtr h = GetCapture();
            this.Capture = false;
            int hideSipButton = 8;
            // Try hiding...
            SHFullScreen(h, hideSipButton);
        }
        protected void SIPDisabled(Control control)
        {
            control.Width = _TouchedPanelWidth;
            control.Height = _TouchedPanelHeight;

            ITouchedPanel ctrl = control as ITouchedPanel;
            if (ctrl != null)
            {
                Control ctrlFocused = this.FindControlFocused(control.Controls);
                if (ctrlFocused != null)
                    ctrl.GetTouchedPanelFunctionality().ScrollToControl(ctrlFocused);
            }
        }
        /// <summary>
        /// Searches depth-first: each control is checked before its children, and the first focused
        /// control is returned. Returns null if nothing has focus.
        /// </summary>
        private Control FindControlFocused(Control.ControlCollection cc)
        {
            if (cc != null)
            {
                foreach (Control eCtrl in cc)
                {
                    if (eCtrl.Focused)
                        return eCtrl;
                    else if (eCtrl.Controls.Count > 0)
                    {
                        Control eRetVal = this.FindControlFocused(eCtrl.Controls);
                        if (eRetVal != null) return eRetVal;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// If the same name appears more than once in the tree, the first control reached in
        /// depth-first order wins.
        /// </summary>
        private Control FindControlByName(Control.ControlCollection cc, string name)
        {
            if (cc != null)
            {
                foreach (Control eCtrl in cc)
                {
                    if (eCtrl.Name == name)
                        return eCtrl;
                    else if (eCtrl.Controls.Count > 0)
                    {
                        Control eRetVal = this.FindControlByName(eCtrl.Controls, name);
                        if (eRetVal != null) return eRetVal;
                    }
                }
            }
            return null;
        }
        private Control FindTouchedPanel(Control.ControlCollection cc)
        {
            // Any exception during the search is swallowed, and the result is null, as if no panel
            // existed.
            try
            {
                if (cc != null)
                {
                    foreach (Control eCtrl in cc)
                    {
                        if (eCtrl as ITouchedPanel != null)
                            return eCtrl;
                        else if (eCtrl.Controls.Count > 0)
                        {
                            Control eRetVal = this.FindTouchedPanel(eCtrl.Controls);
                            if (eRetVal != null) return eRetVal;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Never mind
            }
            return null;
        }
        protected MainMenu MainMenuHandle
        {
            get { return this.mainMenu; }
        }
        protected virtual void LoadMainMenuStructure()
        {
            // The base version only disposes the menu created in InitializeComponent; derived
            // forms override it.
            this.MainMenuHandle.Dispose();
        }
        private void inputPanel_EnabledChanged(object sender, EventArgs e)
        {
            // With no tracked panel the keyboard change is ignored. This also keeps the -1 sizes
            // from ever being applied.
            if (this._TouchedPanelControl != null)
            {
                if (inputPanel.Enabled)
                    SIPEnabled(this._TouchedPanelControl);
                else
                    SIPDisabled(this._TouchedPanelControl);
            }
        }
        public SIPMode InputPanelEnabled
        {
            set
            {
                if (value == SIPMode.Disabled)
                {
                    this.inputPanel.Enabled = false;
                }
                else
                {
                    inputPanel.Enabled = true;
                }
            }
        }
        #endregion
      
        #region -- Cultures Locale --------------------------------------------------------------
        /// <summary>
        /// Refresh all the controls in the form
        /// </summary>
        protected void RefreshResourcesLocale()
        {
            // After OnLoad, this.Name is the value set in SetTaskManagerName, so resources are
            // looked up under the form's class name.
            List<DriveShaft.LocalizationData> localizationResources = GetLocalizationDataFromForm(this.GetType().Name);
            foreach (LocalizationData eData in localizationResources)
            {
                Control eControl = FindControlByName(this.Controls, eData.ControlName);
                if (eControl != null)
                {
                    // Only the "Text" attribute is applied. Other attributes and entries for
                    // controls that are not found are skipped.
                    switch (eData.Attribute)
                    {
                        case "Text":
                            eControl.Text = eData.Value;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Get all the locale data of the form
        /// </summary>
        /// <param name="baseName">Base name for the resources content</param>
        /// <returns>List with the locale resources information</returns>
        private List<LocalizationData> GetLocalizationDataFromForm(string baseName)
        {
            List<LocalizationData> localizationResources = new List<LocalizationData>();

            // The resource base name is the assembly name plus baseName, which is also copied into
            // FormName.
            ResourceManager localeResources = new ResourceManager(Assembly.GetExecutingAssembly().GetName().Name + "." + baseName, Assembly.GetExecutingAssembly());
            
            // Arguments true and false mean the set is created if needed but parent cultures are
            // not tried. If the exact culture has no resources, the result is null and an empty
            // list is returned.
            ResourceSet resourcesKeys = localeResources.GetResourceSet(Properties.Resources.Culture, true, false);

            if (resourcesKeys != null)
            {
                IDictionaryEnumerator eNumerator = resourcesKeys.GetEnumerator();

                while (eNumerator.MoveNext())
                {
                    // The split is at the first dot: "label1.Text" gives control "label1" and
                    // attribute "Text", and "a.b.c" gives "a" and "b.c". Keys with no dot, or
                    // starting with a dot, are skipped.
                    int intPosition = eNumerator.Entry.Key.ToString().IndexOf(".");
                    if (intPosition < 1)
                    {
                        continue;
                    }

                    string strControlName = eNumerator.Entry.Key.ToString().Substring(0, intPosition);
                    string strAttribute = eNumerator.Entry.Key.ToString().Substring(intPosition + 1);
                    
                    if (strControlName.Length > 0 && strAttribute.Length > 0)
                    {
                        // Entries whose control part starts with ">>" are left out of the list.
                        if (!strControlName.StartsWith(">>")) 
                        {
                            LocalizationData localizeItem = new LocalizationData();
                            localizeItem.FormName = baseName;
                            localizeItem.ControlName = strControlName;
                            localizeItem.Attribute = strAttribute;
                            // The value is stored as its ToString() text.
                            localizeItem.Value = eNumerator.Entry.Value.ToString();
                            
                            localizationResources.Add(localizeItem);
                        
                        }
                    }
                }
            }
            return localizationResources;
        }
        #endregion

        #region -- Functions --------------------------------------------------------------------
        public bool ValidationErrorMessage(string text)
        {
            // Always returns false, so a validation method can return this call's result directly.
            MessageBox.Show(text);
            
            return false;
        }
        #endregion
    }
}
