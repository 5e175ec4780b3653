/*
 * Makes a host control's item panel draggable and animatable. Left-button mouse events are
 * converted with Utils.GetAbsolute relative to the host and handed to an AnimatedScroll, which
 * returns displacement vectors that ScrollItems adds to the panel's Left and Top. The same timer
 * drives the follow-up motion by asking AnimatedScroll for a vector on each tick. AnimatedScroll
 * reads the panel's live position and size through four delegates, while the Scroll and Reset
 * methods set the panel's position directly and then restart the timer. Only movement applied
 * through ScrollItems is limited to the chosen axes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CysaRia
{
    public class TouchedPanelFunctionality
    {
        /// <summary>
        /// Pixel offset by which the edge-scroll methods push the panel past its aligned position
        /// before the timer starts.
        /// </summary>
        const int TIMER_SCROLL_STEP = 150;

        AxeMovement _AxeMove = AxeMovement.Both;
        AnimatedScroll _AS = null;
        Control _TP = null;
        Control _PanelItems = null;
        Timer _Timer = null;

        #region Mouse Events Implementation

        MouseEventHandler mouseDownEventHandler;
        MouseEventHandler mouseUpEventHandler;
        MouseEventHandler mouseMoveEventHandler;

        /// <summary>
        /// TouchedPanelFunctionnality constructor
        /// </summary>
        /// <param name="tp">TouchedPanel control (usually <code>this</code>)</param>
        /// <param name="panelItems">Panel control for items</param>
        /// <param name="timer">Timer control for panel animations</param>
        /// <param name="axeMove">Moving axis</param>
        public TouchedPanelFunctionality(Control tp, Control panelItems, Timer timer, AxeMovement axeMove)
        {
            _TP = tp;
            _PanelItems = panelItems;
            // The items keep their full height when the host is made smaller, so that the part
            // below the host's bottom edge can be scrolled into view.
            _PanelItems.Anchor &= ~AnchorStyles.Bottom;
            _AxeMove = axeMove;
            _Timer = timer;
            // The timer stays off until a scroll method or a drag needs it, and its Tick is hooked
            // here.
            _Timer.Enabled = false;
            _Timer.Tick += new EventHandler(AnimationTick);

            mouseDownEventHandler = new MouseEventHandler(MouseDownHandler);
            mouseUpEventHandler = new MouseEventHandler(MouseUpHandler);
            mouseMoveEventHandler = new MouseEventHandler(MouseMoveHandler);

            Utils.SetHandlers(_TP, mouseDownEventHandler, mouseUpEventHandler, mouseMoveEventHandler);

            // The delegates let AnimatedScroll read the panel's current Top, Height, Left and
            // Width each time it calls them, rather than a snapshot.
            _AS = new AnimatedScroll(_Timer, _TP, _PanelItems, _AxeMove,
                new PanelItemsTopDelegate(PanelItemsTop),
                new PanelItemsHeightDelegate(PanelItemsHeight),
                new PanelItemsLeftDelegate(PanelItemsLeft),
                new PanelItemsWidthDelegate(PanelItemsWidth));
        }

        public void PerformOnResize()
        {
            // ClientRectangle always starts at (0,0), so a resize moves the panel back to the
            // origin. Unlike ResetPosition, this does not reset AnimatedScroll.
            _PanelItems.Location = _TP.ClientRectangle.Location;
        }

        /// <summary>
        /// Recherche du controle qui est un élément de PanelItems ; retourne null s'il n'y en a pas
        /// </summary>
        /// <param name="sender">le controle ayant généré l'événement</param>
        /// <returns></returns>
        protected Control GetListItemFromEvent(Control sender)
        {
            // Walks up the parent chain until it reaches a direct child of _PanelItems. Example: a
            // label inside an item returns the item, while the host, the panel itself or a control
            // outside the panel gives null.
            if (sender == _TP || sender == _PanelItems) return null;

            while (sender.Parent != _PanelItems)
            {
                sender = sender.Parent;
                if (sender == null) return null;
            }

            return sender;
        }

        /// <summary>
        /// transfert du 'MouseDown' vers 'MouseDownHandler'
        /// Contrôle le bouton de la souris pour verifier que c'est bien le bouton gauche
        /// </summary>
        /// <param name="sender">source de l'événement</param>
        /// <param name="e">Les paramètres de l'événement</param>
        protected void MouseDownHandler(object sender, MouseEventArgs e)
        {
            // Only the left button drags, and other buttons are ignored in the down, move and up
            // handlers.
            if (e.Button != MouseButtons.Left) return;
            _AS.MouseDownHandler(Utils.GetAbsolute(new System.Drawing.Point(e.X, e.Y), sender as Control, _TP));
        }

        private void MouseMoveHandler(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            // Each move yields a vector that is applied at once, so the panel follows the pointer
            // while dragging.
            Point vector = _AS.MouseMoveHandler(Utils.GetAbsolute(new System.Drawing.Point(e.X, e.Y), sender as Control, _TP));
            ScrollItems(vector);
        }

        /// <summary>
        /// transfert du 'MouseUp' vers 'MouseUpHandler'
        /// Contrôle le bouton de la souris pour verifier que c'est bien le bouton gauche
        /// </summary>
        /// <param name="sender">source de l'événement</param>
        /// <param name="e">Les paramètres de l'événement</param>
        private void MouseUpHandler(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            if(_AS.MouseUpHandler(Utils.GetAbsolute(new System.Drawing.Point(e.X, e.Y), sender as Control, _TP)))
            {
                Control selectedItem = GetListItemFromEvent(sender as Control);
                if (selectedItem != null)
                {
                }
            }
        }

        /// <summary>
        /// Déclenchement du TouchedPanelFunctionality (animations diverses)
        /// </summary>
        private void AnimationTick(object sender, EventArgs e)
        {
            // Ticks are skipped once the panel is gone or disposed.
            if (_PanelItems == null) return;
            if (_PanelItems.IsDisposed) return;

            Point vector = _AS.DoAutomaticMotion();
            ScrollItems(vector);
        }

        #endregion
        public void ResetPosition()
        {
            _AS.Reset();
            _PanelItems.Top = 0;
            _PanelItems.Left = 0;
        }

        /// <summary>
        /// Panel.Top
        /// </summary>
        /// <returns>Valeur du Top du Panel</returns>
        private int PanelItemsTop()
        {
            return _PanelItems.Top;
        }

        private int PanelItemsHeight()
        {
            return _PanelItems.Height;
        }

        /// <summary>
        /// Panel left
        /// </summary>
        /// <returns>Panel left</returns>
        private int PanelItemsLeft()
        {
            return _PanelItems.Left;
        }

        /// <summary>
        /// Panel width
        /// </summary>
        /// <returns>Panel width</returns>
        private int PanelItemsWidth()
        {
            return _PanelItems.Width;
        }

        /// <summary>
        /// Translation par déplacement de Panel
        /// </summary>
        /// <param name="vector">Vecteur de translation</param>
        private void ScrollItems(Point vector)
        {
            // A zero vector returns before the layout is suspended, so idle ticks cause no
            // relayout.
            if (vector.X == 0 && vector.Y == 0) return;

            _TP.SuspendLayout();

            // Components on disabled axes are dropped; with Vertical, for example, a drag's X
            // movement is ignored.
            if (_AxeMove == AxeMovement.Both || _AxeMove== AxeMovement.Horizontal)
                _PanelItems.Left += vector.X;

            if (_AxeMove == AxeMovement.Both || _AxeMove == AxeMovement.Vertical)
                _PanelItems.Top += vector.Y;

            // Both moves happen inside one suspend and resume pair, so layout runs once per step.
            _TP.ResumeLayout(true);
        }

        public void ScrollCheck()
        {
            _Timer.Enabled = true;
        }

        /// <summary>
        /// Puts the panel at the top, then 150 pixels below it, and starts the timer so
        /// AnimationTick applies AnimatedScroll's motion from there. With Horizontal the 150-pixel
        /// step is dropped, but Top is still set to 0.
        /// </summary>
        public void ScrollTop()
        {
            _PanelItems.Top = 0;
            ScrollItems(new Point(0, +TIMER_SCROLL_STEP));
            _Timer.Enabled = true;
        }

        public void ScrollBottom()
        {
            _PanelItems.Top = 0;
            // Aligns the panel's bottom with the host's when the panel is taller. Example: a host
            // 300 high and a panel 1000 high give Top -700, and the step makes it -850. A shorter
            // panel stays at 0 and then goes to -150.
            if(_TP.Height<_PanelItems.Height)
                _PanelItems.Top = -(_PanelItems.Height - _TP.Height);
            ScrollItems(new Point(0, -TIMER_SCROLL_STEP));

            _Timer.Enabled = true;
        }

        public void ScrollLeft()
        {
            _PanelItems.Left = 0;
            ScrollItems(new Point(+TIMER_SCROLL_STEP, 0));
            _Timer.Enabled = true;
        }

        public void ScrollRight()
        {
            // Mirrors ScrollBottom on the horizontal axis: the panel's right edge is aligned with
            // the host's, then pushed 150 pixels further left.
            _PanelItems.Left = 0;
            if(_TP.Width<_PanelItems.Width)
                _PanelItems.Left = -(_PanelItems.Width - _TP.Width);
            ScrollItems(new Point(-TIMER_SCROLL_STEP, 0));

            _Timer.Enabled = true;
        }
        /// <summary>
        /// Offsets the panel by c's Y. Location is relative to c's parent, so for a direct child of
        /// the panel this brings c's top to the panel's origin. It sets Top directly and bypasses
        /// the axis setting.
        /// </summary>
        public void ScrollToControl(Control c)
        {
            _PanelItems.Top = -c.Location.Y;
            _Timer.Enabled = true;
        }

        /// <summary>
        /// Selects which vector components ScrollItems applies; methods that assign Top or Left
        /// directly do not consult it.
        /// </summary>
        public enum AxeMovement
        {
            Both,
            Vertical,
            Horizontal
        }
    }
}
