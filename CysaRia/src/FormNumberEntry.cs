/*
 * A borderless, topmost dialog for typing a number on an on-screen keypad. Every key button goes
 * through bKey_Click to KeyPressed, which edits the raw text in ValueText. Each assignment to
 * ValueText checks the digit limits, re-enables the keys that fit the new text, and repaints the
 * display panel. panelValue_Paint draws that text with optional digit grouping. The shared
 * _FirstKeyPress flag makes the first key replace the shown value, and the display highlights the
 * value until the flag clears. Callers must set DigitsIntegerNumber and DigitsDecimalNumber before
 * Value, because the Value setter formats and validates with them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Globalization;
using System.Resources;

namespace CysaRia
{
    ///<summary>
    ///<para>Number entry form with an on-screen touch keyboard.</para>
    ///</summary>
    public class FormNumberEntry : System.Windows.Forms.Form
    {
        /// <summary>
        /// Key identities that bKey_Click maps the keypad buttons to, so KeyPressed can work
        /// without knowing which button was tapped.
        /// </summary>
        private enum EKeyboardKey
        {
            D0
            ,D1
            ,D2
            ,D3
            ,D4
            ,D5
            ,D6
            ,D7
            ,D8
            ,D9
            ,DecSep
            ,Backspace
            ,Clear
        }

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parentForm">The form raising the Numeric Input Panel
        /// form</param>
        public FormNumberEntry(System.Windows.Forms.Form parentForm)
        {
            // Both separators come from the current culture's currency settings and replace the
            // field defaults, which have already run as initializers.
            _DecimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            _ThousandsSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator;
            InitializeComponent();

            // A null parent gives an empty title, and the form's Name follows the title.
            this.Text = parentForm !=null? parentForm.Text: "";
            // The form's title is used as its name.
            this.Name = this.Text;

            // Center the form on the primary screen
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Size.Width) / 2;
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Size.Height) / 2;
        }
        #endregion

        #region Events
        private void bClose_Click(object sender, EventArgs e)
        {
            // DialogResult is left unset here, so callers tell acceptance apart only by
            // DialogResult.Yes from bAccept_Click.
            Close();
        }
        private void bAccept_Click(object sender, EventArgs e)
        {
            // bAccept is enabled only while the text is non-empty and within ValueMin..ValueMax,
            // so Yes is returned only for an in-range value.
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }
        #endregion

        #region Input setup properties
        private string _DecimalSeparator = ".";
        private string _ThousandsSeparator = " ";
        /// <summary>
        /// True until the first key or a tap on the display; while true, the next key clears the
        /// shown value and the display is highlighted.
        /// </summary>
        private bool _FirstKeyPress = true;
        private int _DigitsIntegerNumber = 7;
        private int _DigitsDecimalNumber = 2;
        private bool _UseThousandsSeparator = false;
        /// <summary>
        /// Inclusive bounds compared by KeyboardSettings to enable Accept.
        /// </summary>
        private double _ValueMin = 0.0;
        private double _ValueMax = 99999999.99999999;
        private string _ValueText = "";
        #endregion

        #region Data properties
        public int DigitsIntegerNumber
        {
            get { return _DigitsIntegerNumber; }
            set { _DigitsIntegerNumber = value; }
        }
        public int DigitsDecimalNumber
        {
            get { return _DigitsDecimalNumber; }
            set { _DigitsDecimalNumber = value; }
        }
        public bool UseThousandsSeparator
        {
            get { return _UseThousandsSeparator; }
            set { _UseThousandsSeparator = value; }
        }
        public double Value
        {
            // Parses with the current culture, and empty text reads as 0.0.
            get { return ValueText.Length>0? double.Parse(ValueText) : 0.0; }
            // Formats with a fixed number of decimals, e.g. 3.5 with two decimals becomes "3.50",
            // and then runs the full ValueText update, which can throw if the text breaks the
            // digit limits.
            set { ValueText = value.ToString(PatternDoubleCompatible); }
        }
        public double ValueMin
        {
            get { return _ValueMin; }
            set { _ValueMin = value; }
        }
        public double ValueMax
        {
            get { return _ValueMax; }
            set { _ValueMax = value; }
        }
        #endregion

        #region ValueText
        private string ValueText
        {
            get { return _ValueText; }
            // The order matters: the limits are checked first, key states are computed from the
            // new text next, and the repaint comes last.
            set
            {
                _ValueText = value;
                ValidateValueText();
                KeyboardSettings();
                DisplayValueRefresh();
            }
        }
        #endregion

        #region PatternDoubleCompatible
        /// <summary>
        /// Gives one mandatory integer digit and exactly DigitsDecimalNumber zeros, e.g. "0.00" for
        /// two decimals or "0" for none, with no grouping.
        /// </summary>
        private string PatternDoubleCompatible
        {
            get
            {
                string pattern = "0";
                if (_DigitsDecimalNumber > 0)
                {
                    pattern += ".";
                    for(int i=0; i<_DigitsDecimalNumber; i++)
                        pattern += "0";
                }
                return pattern;
            }
        }
        #endregion

        #region Pattern
        private string Pattern
        {
            get
            {
                string pattern = "0";
                // Prepends one '#' per extra integer digit and puts a comma in front before every
                // third '#' when grouping is on; 7 integer and 2 decimal digits give
                // "#,###,##0.00".
                for (int i = 1; i < _DigitsIntegerNumber; i++)
                {
                    if ((i) % 3 == 0)
                        if (UseThousandsSeparator) pattern = "," + pattern;
                    pattern = "#" + pattern;
                }
                if (_DigitsDecimalNumber > 0) 
                {
                    pattern += ".";
                    for(int i=0; i<_DigitsDecimalNumber; i++)
                        pattern += "0";
                }
                return pattern;
            }
        }
        #endregion

        #region Key events
        private void bKey_Click(object sender, EventArgs e)
        {
            // Senders that are not ImageButtons are ignored, and an unrecognized ImageButton is
            // treated as Clear.
            ImageButton btn = sender as ImageButton;
            if (btn == null) return;

            EKeyboardKey key = EKeyboardKey.Clear;
            if (btn == bKeyClear) key = EKeyboardKey.Clear;
            else if (btn == bKeyBackspace) key = EKeyboardKey.Backspace;
            else if (btn == bKeyDecSep) key = EKeyboardKey.DecSep;
            else if (btn == bKeyD0) key = EKeyboardKey.D0;
            else if (btn == bKeyD1) key = EKeyboardKey.D1;
            else if (btn == bKeyD2) key = EKeyboardKey.D2;
            else if (btn == bKeyD3) key = EKeyboardKey.D3;
            else if (btn == bKeyD4) key = EKeyboardKey.D4;
            else if (btn == bKeyD5) key = EKeyboardKey.D5;
            else if (btn == bKeyD6) key = EKeyboardKey.D6;
            else if (btn == bKeyD7) key = EKeyboardKey.D7;
            else if (btn == bKeyD8) key = EKeyboardKey.D8;
            else if (btn == bKeyD9) key = EKeyboardKey.D9;

            KeyPressed( key );
        }

        #region KeyPressed
        private void KeyPressed(EKeyboardKey key)
        {
            string digitKeyValue = "";
            // For the first key, FirstKeyPressed clears the flag, so the recursive Clear call
            // below just empties the text. The pressed key then goes ahead only if its button is
            // enabled for empty text. For example, "12.50" followed by 7 gives "7", while a first
            // DecSep only clears because the separator needs at least one digit. Backspace skips
            // the clearing and trims the shown value.
            if (_FirstKeyPress)
            {
                FirstKeyPressed();
                if(key!=EKeyboardKey.Backspace) KeyPressed(EKeyboardKey.Clear); // First key destroys the initial content
                bool accept = false;
                if(key!=EKeyboardKey.Clear)
                    switch(key)
                    {
                        case EKeyboardKey.Backspace: accept = bKeyBackspace.Enabled; break;
                        case EKeyboardKey.Clear: accept = bKeyClear.Enabled; break;
                        case EKeyboardKey.DecSep: accept = bKeyDecSep.Enabled; break;
                        case EKeyboardKey.D0: accept = bKeyD0.Enabled; break;
                        case EKeyboardKey.D1: accept = bKeyD1.Enabled; break;
                        case EKeyboardKey.D2: accept = bKeyD2.Enabled; break;
                        case EKeyboardKey.D3: accept = bKeyD3.Enabled; break;
                        case EKeyboardKey.D4: accept = bKeyD4.Enabled; break;
                        case EKeyboardKey.D5: accept = bKeyD5.Enabled; break;
                        case EKeyboardKey.D6: accept = bKeyD6.Enabled; break;
                        case EKeyboardKey.D7: accept = bKeyD7.Enabled; break;
                        case EKeyboardKey.D8: accept = bKeyD8.Enabled; break;
                        case EKeyboardKey.D9: accept = bKeyD9.Enabled; break;
                    }
                // A first Clear never sets accept, so it stops here after the text has already
                // been emptied.
                if(!accept) return;
            }
            switch (key)
            {
                case EKeyboardKey.Backspace:
                    // Drops the last character, e.g. "12." becomes "12". A single character leaves
                    // an empty string.
                    if(ValueText.Length>1) ValueText = ValueText.Substring(0,ValueText.Length-1);
                    else ValueText = "";
                    break;
                case EKeyboardKey.Clear:
                    ValueText = "";
                    break;
                case EKeyboardKey.DecSep:
                    if (_DigitsDecimalNumber > 0)
                    {
                        // At most one separator is ever added, and none when decimals are
                        // disabled.
                        if (ValueText.IndexOf(_DecimalSeparator) < 0) ValueText += _DecimalSeparator;
                    }
                    break;
                case EKeyboardKey.D0: digitKeyValue = "0"; break;
                case EKeyboardKey.D1: digitKeyValue = "1"; break;
                case EKeyboardKey.D2: digitKeyValue = "2"; break;
                case EKeyboardKey.D3: digitKeyValue = "3"; break;
                case EKeyboardKey.D4: digitKeyValue = "4"; break;
                case EKeyboardKey.D5: digitKeyValue = "5"; break;
                case EKeyboardKey.D6: digitKeyValue = "6"; break;
                case EKeyboardKey.D7: digitKeyValue = "7"; break;
                case EKeyboardKey.D8: digitKeyValue = "8"; break;
                case EKeyboardKey.D9: digitKeyValue = "9"; break;
            }

            if (digitKeyValue.Length == 1)
            {
                // Without a separator the whole text counts as integer digits. With one, only the
                // digits after it are counted. For example, "3.5" with two decimals accepts one
                // more digit to give "3.55" and then ignores further digits.
                int decSepIndex = ValueText.IndexOf(_DecimalSeparator);
                if (decSepIndex < 0)
                {
                    if (ValueText.Length < _DigitsIntegerNumber) ValueText += digitKeyValue;
                }
                else
                {
                    if (ValueText.Length-decSepIndex-1 < _DigitsDecimalNumber) ValueText += digitKeyValue;
                }
            }
        }
        #endregion //KeyPressed

        #region ValidateValueText
        /// <summary>
        /// Enforces the same limits as KeyPressed. When a separator is present, only the decimal
        /// part is checked, and an exceeded limit throws a plain Exception out of the ValueText
        /// setter.
        /// </summary>
        private void ValidateValueText()
        {
            int decSepIndex = ValueText.IndexOf(_DecimalSeparator);
            if (decSepIndex < 0)
            {
                if (ValueText.Length > _DigitsIntegerNumber)
                    throw new Exception("Too many integer digits");
            }
            else
            {
                if (ValueText.Length-decSepIndex-1 > _DigitsDecimalNumber)
                    throw new Exception("Too many decimal digits");
            }
        }
        #endregion //ValidateValueText

        #region KeyboardSettings
        private void KeyboardSettings()
        {
            int decSepIndex = ValueText.IndexOf(_DecimalSeparator);
            // The separator key needs decimals allowed, no separator yet and at least one digit in
            // front of it.
            bKeyDecSep.Enabled = (_DigitsDecimalNumber > 0) 
                && decSepIndex < 0
                && ValueText.Length > 0;
            bKeyBackspace.Enabled = ValueText.Length > 0;
            // Reading Value parses the text, so the range test uses the parsed number.
            bAccept.Enabled = ValueText.Length > 0
                && Value >= ValueMin
                && Value <= ValueMax;
            bool digitEnabled = false;
            // Uses the same per-part limit as KeyPressed, so digit keys grey out exactly when
            // another digit would be ignored.
            if (decSepIndex < 0)
            {
                if (ValueText.Length < _DigitsIntegerNumber) digitEnabled = true;
            }
            else
            {
                if (ValueText.Length - decSepIndex - 1 < _DigitsDecimalNumber) digitEnabled = true;
            }
            bKeyD0.Enabled = digitEnabled;
            bKeyD1.Enabled = digitEnabled;
            bKeyD2.Enabled = digitEnabled;
            bKeyD3.Enabled = digitEnabled;
            bKeyD4.Enabled = digitEnabled;
            bKeyD5.Enabled = digitEnabled;
            bKeyD6.Enabled = digitEnabled;
            bKeyD7.Enabled = digitEnabled;
            bKeyD8.Enabled = digitEnabled;
            bKeyD9.Enabled = digitEnabled;
            // In the first-key state a digit replaces the text instead of appending, so digits
            // stay enabled whenever any integer digit is allowed, and the separator stays
            // disabled.
            if (_FirstKeyPress)
            {
                bKeyDecSep.Enabled = false;
                bKeyBackspace.Enabled = ValueText.Length > 0;
                bool digitEnabledFirstKey = (0 < _DigitsIntegerNumber);
                bKeyD0.Enabled = digitEnabledFirstKey;
                bKeyD1.Enabled = digitEnabledFirstKey;
                bKeyD2.Enabled = digitEnabledFirstKey;
                bKeyD3.Enabled = digitEnabledFirstKey;
                bKeyD4.Enabled = digitEnabledFirstKey;
                bKeyD5.Enabled = digitEnabledFirstKey;
                bKeyD6.Enabled = digitEnabledFirstKey;
                bKeyD7.Enabled = digitEnabledFirstKey;
                bKeyD8.Enabled = digitEnabledFirstKey;
                bKeyD9.Enabled = digitEnabledFirstKey;
            }
        }
        #endregion //KeyboardSettings

        #endregion //Key events

        #region FormatValueText
        private string FormatValueText(string valueText)
        {
            // Without grouping the raw text is shown unchanged.
            if(!UseThousandsSeparator) return valueText;

            string s = "";
            // intNumDigits is the index of the last integer digit, and any separator and decimal
            // part are copied as a suffix.
            int intNumDigits = valueText.Length-1;
            int decSepIndex = valueText.IndexOf(_DecimalSeparator);
            if (decSepIndex >= 0)
            {
                s = valueText.Substring(decSepIndex);
                intNumDigits = decSepIndex-1;
            }

            int offsetThousands = 0;
            // Walks the integer digits from right to left and inserts the group separator before
            // every third one. With "." and "," as separators, "1234567.5" becomes "1,234,567.5".
            // An empty string skips the loop and stays empty.
            for (int i = intNumDigits; i >= 0; i--, offsetThousands++)
            {
                if (offsetThousands > 0 && offsetThousands % 3 == 0)
                    s = _ThousandsSeparator + s; // Thousands separator
                s = valueText.Substring(i, 1) + s;
            }
            return s;
        }
        #endregion // FormatValueText

        #region Display value
        private void DisplayValueRefresh()
        {
            panelValue.Invalidate();
            this.Refresh();
        }
        private void panelValue_Paint(object sender, PaintEventArgs e)
        {
            string s = FormatValueText(ValueText);
            Brush wBrush = new SolidBrush(this.ForeColor);
            SizeF sizeF = e.Graphics.MeasureString(s, this.Font);
            // Vertically centres the text and right-aligns it 5 pixels from the panel's right
            // edge.
            float y = (panelValue.Size.Height - sizeF.Height) / 2;
            float x = panelValue.Size.Width - sizeF.Width - 5;
            // A navy box behind non-empty text marks a value that the next key will replace.
            if (_FirstKeyPress && sizeF.Width > 0)
            {
                using (Brush bBrush = new SolidBrush(Color.Navy))
                    e.Graphics.FillRectangle(bBrush, (int)x, (int)y, (int)sizeF.Width, (int)sizeF.Height);
            }
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
                e.Graphics.DrawString(s, this.Font, wBrush, x, y, format);
            wBrush.Dispose();
        }

        private void panelValue_Click(object sender, EventArgs e)
        {
            // Tapping the display leaves the first-key state without clearing, so later digits
            // append to the existing value.
            FirstKeyPressed();
        }
        private void FirstKeyPressed()
        {
            // Runs only once. Later calls do nothing, and the repaint removes the highlight.
            if (_FirstKeyPress)
            {
                _FirstKeyPress = false;
                KeyboardSettings();
                panelValue.Invalidate();
                panelValue.Refresh();
            }
        }
        #endregion // Display value

        #region Windows Form Designer generated code
        /// <summary>
        /// Stays null in the shown code, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panelMain;
        private ImageButton bKeyClear;
        private ImageButton bKeyBackspace;
        private ImageButton bKeyD0;
        private ImageButton bKeyDecSep;
        private ImageButton bKeyD3;
        private ImageButton bKeyD2;
        private ImageButton bKeyD1;
        private ImageButton bKeyD6;
        private ImageButton bKeyD5;
        private ImageButton bKeyD4;
        private ImageButton bKeyD9;
        private ImageButton bKeyD8;
        private ImageButton bKeyD7;
        private ImageButton bClose;
        private ImageButton bAccept;
        private System.Windows.Forms.Panel panelValue;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the keypad, wires every key to bKey_Click, and wires Close and Accept to their
        /// own handlers. The Location set here is later replaced by the constructor's centring.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNumberEntry));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelValue = new System.Windows.Forms.Panel();
            this.bKeyClear = new ImageButton();
            this.bKeyBackspace = new ImageButton();
            this.bKeyD0 = new ImageButton();
            this.bKeyDecSep = new ImageButton();
            this.bKeyD3 = new ImageButton();
            this.bKeyD2 = new ImageButton();
            this.bKeyD1 = new ImageButton();
            this.bKeyD6 = new ImageButton();
            this.bKeyD5 = new ImageButton();
            this.bKeyD4 = new ImageButton();
            this.bKeyD9 = new ImageButton();
            this.bKeyD8 = new ImageButton();
            this.bKeyD7 = new ImageButton();
            this.bClose = new ImageButton();
            this.bAccept = new ImageButton();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Black;
            this.panelMain.Controls.Add(this.panelValue);
            this.panelMain.Controls.Add(this.bKeyClear);
            this.panelMain.Controls.Add(this.bKeyBackspace);
            this.panelMain.Controls.Add(this.bKeyD0);
            this.panelMain.Controls.Add(this.bKeyDecSep);
            this.panelMain.Controls.Add(this.bKeyD3);
            this.panelMain.Controls.Add(this.bKeyD2);
            this.panelMain.Controls.Add(this.bKeyD1);
            this.panelMain.Controls.Add(this.bKeyD6);
            this.panelMain.Controls.Add(this.bKeyD5);
            this.panelMain.Controls.Add(this.bKeyD4);
            this.panelMain.Controls.Add(this.bKeyD9);
            this.panelMain.Controls.Add(this.bKeyD8);
            this.panelMain.Controls.Add(this.bKeyD7);
            this.panelMain.Controls.Add(this.bClose);
            this.panelMain.Controls.Add(this.bAccept);
            this.panelMain.Location = new System.Drawing.Point(3, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(194, 154);
            // 
            // panelValue
            // 
            this.panelValue.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panelValue.Location = new System.Drawing.Point(3, 2);
            this.panelValue.Name = "panelValue";
            this.panelValue.Size = new System.Drawing.Size(187, 24);
            this.panelValue.Paint += new System.Windows.Forms.PaintEventHandler(this.panelValue_Paint);
            this.panelValue.Click += new System.EventHandler(this.panelValue_Click);
            // 
            // bKeyClear
            // 
            this.bKeyClear.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyClear.ButtonImage")));
            this.bKeyClear.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyClear.ButtonImageClick")));
            this.bKeyClear.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyClear.ButtonImageDisabled")));
            this.bKeyClear.Location = new System.Drawing.Point(161, 121);
            this.bKeyClear.Name = "bKeyClear";
            this.bKeyClear.Size = new System.Drawing.Size(30, 30);
            this.bKeyClear.TabIndex = 1;
            this.bKeyClear.TabStop = false;
            this.bKeyClear.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyBackspace
            // 
            this.bKeyBackspace.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyBackspace.ButtonImage")));
            this.bKeyBackspace.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyBackspace.ButtonImageClick")));
            this.bKeyBackspace.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyBackspace.ButtonImageDisabled")));
            this.bKeyBackspace.Location = new System.Drawing.Point(107, 121);
            this.bKeyBackspace.Name = "bKeyBackspace";
            this.bKeyBackspace.Size = new System.Drawing.Size(50, 30);
            this.bKeyBackspace.TabIndex = 2;
            this.bKeyBackspace.TabStop = false;
            this.bKeyBackspace.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyD0
            // 
            this.bKeyD0.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyD0.ButtonImage")));
            this.bKeyD0.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyD0.ButtonImageClick")));
            this.bKeyD0.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyD0.ButtonImageDisabled")));
            this.bKeyD0.Location = new System.Drawing.Point(55, 121);
            this.bKeyD0.Name = "bKeyD0";
            this.bKeyD0.Size = new System.Drawing.Size(50, 30);
            this.bKeyD0.TabIndex = 3;
            this.bKeyD0.TabStop = false;
            this.bKeyD0.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyDecSep
            // 
            this.bKeyDecSep.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyDecSep.ButtonImage")));
            this.bKeyDecSep.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyDecSep.ButtonImageClick")));
            this.bKeyDecSep.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyDecSep.ButtonImageDisabled")));
            this.bKeyDecSep.Location = new System.Drawing.Point(3, 121);
            this.bKeyDecSep.Name = "bKeyDecSep";
            this.bKeyDecSep.Size = new System.Drawing.Size(50, 30);
            this.bKeyDecSep.TabIndex = 4;
            this.bKeyDecSep.TabStop = false;
            this.bKeyDecSep.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyD3
            // 
            this.bKeyD3.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyD3.ButtonImage")));
            this.bKeyD3.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyD3.ButtonImageClick")));
            this.bKeyD3.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyD3.ButtonImageDisabled")));
            this.bKeyD3.Location = new System.Drawing.Point(107, 90);
            this.bKeyD3.Name = "bKeyD3";
            this.bKeyD3.Size = new System.Drawing.Size(50, 30);
            this.bKeyD3.TabIndex = 5;
            this.bKeyD3.TabStop = false;
            this.bKeyD3.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyD2
            // 
            this.bKeyD2.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyD2.ButtonImage")));
            this.bKeyD2.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyD2.ButtonImageClick")));
            this.bKeyD2.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyD2.ButtonImageDisabled")));
            this.bKeyD2.Location = new System.Drawing.Point(55, 90);
            this.bKeyD2.Name = "bKeyD2";
            this.bKeyD2.Size = new System.Drawing.Size(50, 30);
            this.bKeyD2.TabIndex = 6;
            this.bKeyD2.TabStop = false;
            this.bKeyD2.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyD1
            // 
            this.bKeyD1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyD1.ButtonImage")));
            this.bKeyD1.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyD1.ButtonImageClick")));
            this.bKeyD1.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyD1.ButtonImageDisabled")));
            this.bKeyD1.Location = new System.Drawing.Point(3, 90);
            this.bKeyD1.Name = "bKeyD1";
            this.bKeyD1.Size = new System.Drawing.Size(50, 30);
            this.bKeyD1.TabIndex = 7;
            this.bKeyD1.TabStop = false;
            this.bKeyD1.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyD6
            // 
            this.bKeyD6.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyD6.ButtonImage")));
            this.bKeyD6.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyD6.ButtonImageClick")));
            this.bKeyD6.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyD6.ButtonImageDisabled")));
            this.bKeyD6.Location = new System.Drawing.Point(107, 59);
            this.bKeyD6.Name = "bKeyD6";
            this.bKeyD6.Size = new System.Drawing.Size(50, 30);
            this.bKeyD6.TabIndex = 8;
            this.bKeyD6.TabStop = false;
            this.bKeyD6.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyD5
            // 
            this.bKeyD5.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyD5.ButtonImage")));
            this.bKeyD5.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyD5.ButtonImageClick")));
            this.bKeyD5.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyD5.ButtonImageDisabled")));
            this.bKeyD5.Location = new System.Drawing.Point(55, 59);
            this.bKeyD5.Name = "bKeyD5";
            this.bKeyD5.Size = new System.Drawing.Size(50, 30);
            this.bKeyD5.TabIndex = 9;
            this.bKeyD5.TabStop = false;
            this.bKeyD5.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyD4
            // 
            this.bKeyD4.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyD4.ButtonImage")));
            this.bKeyD4.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyD4.ButtonImageClick")));
            this.bKeyD4.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyD4.ButtonImageDisabled")));
            this.bKeyD4.Location = new System.Drawing.Point(3, 59);
            this.bKeyD4.Name = "bKeyD4";
            this.bKeyD4.Size = new System.Drawing.Size(50, 30);
            this.bKeyD4.TabIndex = 10;
            this.bKeyD4.TabStop = false;
            this.bKeyD4.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyD9
            // 
            this.bKeyD9.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyD9.ButtonImage")));
            this.bKeyD9.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyD9.ButtonImageClick")));
            this.bKeyD9.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyD9.ButtonImageDisabled")));
            this.bKeyD9.Location = new System.Drawing.Point(107, 28);
            this.bKeyD9.Name = "bKeyD9";
            this.bKeyD9.Size = new System.Drawing.Size(50, 30);
            this.bKeyD9.TabIndex = 11;
            this.bKeyD9.TabStop = false;
            this.bKeyD9.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyD8
            // 
            this.bKeyD8.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyD8.ButtonImage")));
            this.bKeyD8.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyD8.ButtonImageClick")));
            this.bKeyD8.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyD8.ButtonImageDisabled")));
            this.bKeyD8.Location = new System.Drawing.Point(55, 28);
            this.bKeyD8.Name = "bKeyD8";
            this.bKeyD8.Size = new System.Drawing.Size(50, 30);
            this.bKeyD8.TabIndex = 12;
            this.bKeyD8.TabStop = false;
            this.bKeyD8.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bKeyD7
            // 
            this.bKeyD7.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bKeyD7.ButtonImage")));
            this.bKeyD7.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bKeyD7.ButtonImageClick")));
            this.bKeyD7.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bKeyD7.ButtonImageDisabled")));
            this.bKeyD7.Location = new System.Drawing.Point(3, 28);
            this.bKeyD7.Name = "bKeyD7";
            this.bKeyD7.Size = new System.Drawing.Size(50, 30);
            this.bKeyD7.TabIndex = 13;
            this.bKeyD7.TabStop = false;
            this.bKeyD7.Click += new System.EventHandler(this.bKey_Click);
            // 
            // bClose
            // 
            this.bClose.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bClose.ButtonImage")));
            this.bClose.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bClose.ButtonImageClick")));
            this.bClose.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bClose.ButtonImageDisabled")));
            this.bClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bClose.ForeColor = System.Drawing.Color.Black;
            this.bClose.Location = new System.Drawing.Point(161, 28);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(30, 30);
            this.bClose.TabIndex = 14;
            this.bClose.TabStop = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bAccept
            // 
            this.bAccept.ButtonImage = ((System.Drawing.Image)(resources.GetObject("bAccept.ButtonImage")));
            this.bAccept.ButtonImageClick = ((System.Drawing.Image)(resources.GetObject("bAccept.ButtonImageClick")));
            this.bAccept.ButtonImageDisabled = ((System.Drawing.Image)(resources.GetObject("bAccept.ButtonImageDisabled")));
            this.bAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bAccept.ForeColor = System.Drawing.Color.Black;
            this.bAccept.Location = new System.Drawing.Point(161, 59);
            this.bAccept.Name = "bAccept";
            this.bAccept.Size = new System.Drawing.Size(30, 60);
            this.bAccept.TabIndex = 15;
            this.bAccept.TabStop = false;
            this.bAccept.Click += new System.EventHandler(this.bAccept_Click);
            // 
            // FormNumberEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(200, 160);
            this.ControlBox = false;
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.ForeColor = System.Drawing.Color.LightGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 50);
            this.MinimizeBox = false;
            this.Name = "FormNumberEntry";
            this.TopMost = true;
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
