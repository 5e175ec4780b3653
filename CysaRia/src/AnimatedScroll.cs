/*
 * Computes drag and fling offsets for a panel scrolled inside a host control but never moves
 * anything itself. Callers feed it mouse down, move and up, apply the returned deltas, and call
 * DoAutomaticMotion on each timer tick to get the next inertial step. A release after enough
 * travel turns the last movement into a capped velocity that decays linearly each tick. When the
 * panel passes the host's edge, the motion is clipped there or snapped back a little each tick.
 * The delegates report the panel's current position and size, so each tick sees the effect of
 * deltas the caller already applied. The timer is enabled on press and disabled once nothing
 * moves.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

namespace CysaRia
{
    public class AnimatedScroll
    {
        #region Fields
        private Timer _Timer = null;
        private Control _UC = null;
        private Control _PanelItems = null;
        private TouchedPanelFunctionality.AxeMovement _AxeMove = TouchedPanelFunctionality.AxeMovement.Both;
        private PanelItemsTopDelegate _PIT = null;
        private PanelItemsHeightDelegate _PIH = null;
        private PanelItemsLeftDelegate _PIL = null;
        private PanelItemsWidthDelegate _PIW = null;

        /// <summary>
        /// While true, DoAutomaticMotion returns no movement, so a held press stops inertia.
        /// </summary>
        private bool _MouseIsDown = false;
        private Point _MouseDownPoint = Point.Empty;
        private Point _MousePreviousPoint = Point.Empty;
        /// <summary>
        /// Path length in pixels since the press, compared with _MouseMoveInsensitivity to tell a
        /// tap from a drag.
        /// </summary>
        private int _MouseDistanceSinceDown = 0;
        /// <summary>
        /// Set by each accepted move and cleared by DoAutomaticMotion, so at most one move delta is
        /// reported per tick; moves before the next tick return zero without advancing the previous
        /// point, so the next accepted move reports the whole span.
        /// </summary>
        private bool _FreezeRendering = false;
        /// <summary>
        /// Time in Environment.TickCount milliseconds of the last accepted move; the fling speed
        /// divides the release movement by the time since then.
        /// </summary>
        private int _SlideTicks = System.Environment.TickCount;

        private double _VelocityX = 0;
        private double _VelocityY = 0;
        /// <summary>
        /// Deceleration in pixels per second squared; velocities are in pixels per second.
        /// </summary>
        private double _DeaccelerationFactor = 350;
        private double _MaxVelocity = 1500;
        /// <summary>
        /// Share of an overshoot recovered per tick, at least one pixel: a 100-pixel overshoot
        /// comes back by 70, then 21, then 6.
        /// </summary>
        private float _SnapBackFactor = 0.7f;
        private int _MouseMoveInsensitivity = 10;
        #endregion
        #region Constructors
        public AnimatedScroll(Timer timer, Control userControl, Control panelItems, TouchedPanelFunctionality.AxeMovement axeMove, PanelItemsTopDelegate pit, PanelItemsHeightDelegate pih, PanelItemsLeftDelegate pil, PanelItemsWidthDelegate piw)
        {
            this._Timer = timer;
            this._UC = userControl;
            this._PanelItems = panelItems;
            this._AxeMove = axeMove;
            this._PIT = pit;
            this._PIH = pih;
            this._PIL = pil;
            this._PIW = piw;
        }
        #endregion
        #region Event Dependent Methods
        /// <summary>
        /// A press zeroes velocity and enables the timer, so any running fling stops at once.
        /// </summary>
        public void MouseDownHandler(Point point)
        {
            _Timer.Enabled = true;
            _MouseIsDown = true;
            _MouseDownPoint = point;
            _MouseDistanceSinceDown = 0;

            _MousePreviousPoint = _MouseDownPoint;
            _SlideTicks = System.Environment.TickCount;
            _VelocityX = 0;
            _VelocityY = 0;
        }
        public Point MouseMoveHandler(Point absolutePoint)
        {
            if (_FreezeRendering) return new Point(0, 0);
            _FreezeRendering = true;

            // Velocity is zeroed on every accepted move; it is derived only at release.
            _SlideTicks = Environment.TickCount;
            _VelocityX = 0;
            _VelocityY = 0;


            Point delta = new Point(absolutePoint.X - _MousePreviousPoint.X, absolutePoint.Y - _MousePreviousPoint.Y);
            // Travel is the straight-line length truncated to an int, e.g. a (3,4) move adds 5.
            int distanceToPrevious = (int)Math.Sqrt(Math.Pow(delta.X, 2) + Math.Pow(delta.Y, 2));
            this._MouseDistanceSinceDown += distanceToPrevious;

            this._MousePreviousPoint.X = absolutePoint.X;
            this._MousePreviousPoint.Y = absolutePoint.Y;

            // The previous point advances even below the threshold, so the first delta returned
            // covers only movement after the threshold is crossed.
            if (this._MouseDistanceSinceDown < this._MouseMoveInsensitivity) return new Point(0, 0);

            return delta;
        }

        /// <summary>
        /// Returns true when the whole press travelled less than the threshold, for the caller to
        /// treat as a click; otherwise it may start a fling and returns false.
        /// </summary>
        public bool MouseUpHandler(Point point)
        {
            _MouseIsDown = false;
            bool outResult = false;

            Point delta = new Point(point.X - _MousePreviousPoint.X, point.Y - _MousePreviousPoint.Y);
            int distanceToPrevious = (int)Math.Sqrt(Math.Pow(delta.X, 2) + Math.Pow(delta.Y, 2));
            this._MouseDistanceSinceDown += distanceToPrevious;

            if (this._MouseDistanceSinceDown < this._MouseMoveInsensitivity) outResult = true;
            if (!outResult)
            {
                // No move was accepted since the last tick cleared the freeze, so the release
                // starts no fling.
                if (!_FreezeRendering) return outResult;

                int ticksNow = Environment.TickCount;
                double dT = ticksNow - _SlideTicks;
                // TickCount wraps to negative values after about 24.9 days; adding Int32.MaxValue
                // keeps the elapsed time from being negative.
                if (dT < 0)
                    dT = Int32.MaxValue + dT;
                double dTs = dT / 1000.0;
                if (dTs > 0)
                {
                    if (_AxeMove == TouchedPanelFunctionality.AxeMovement.Horizontal || _AxeMove == TouchedPanelFunctionality.AxeMovement.Both)
                    {
                        // Example: 30 pixels since the last accepted move over 20 ms gives 1500
                        // px/s, exactly the cap; 40 pixels would give 2000 and be clipped to 1500
                        // with its sign kept.
                        _VelocityX = delta.X / dTs;
                        if (Math.Abs(_VelocityX) > _MaxVelocity)
                            _VelocityX = _MaxVelocity * ((_VelocityX < 0) ? -1 : 1);
                    }
                    if (_AxeMove == TouchedPanelFunctionality.AxeMovement.Vertical || _AxeMove == TouchedPanelFunctionality.AxeMovement.Both)
                    {
                        _VelocityY = delta.Y / dTs;
                        if (Math.Abs(_VelocityY) > _MaxVelocity)
                            _VelocityY = _MaxVelocity * ((_VelocityY < 0) ? -1 : 1);
                    }
                    // Its returned delta is not used here; the call applies one tick of
                    // deceleration and may disable the timer if nothing is left to move.
                    this.DoAutomaticMotion();
                }
            }
            return outResult;
        }
        /// <summary>
        /// Only velocity is zeroed, so later ticks can still return snap-back steps while the panel
        /// is past an edge.
        /// </summary>
        public void Reset()
        {
            this._VelocityX = 0;
            this._VelocityY = 0;
        }
        /// <summary>
        /// Runs once per tick: it clears the move freeze, then for each enabled axis lowers speed
        /// by the deceleration for one interval, turns the remaining speed into a distance, and
        /// lets SlowDown clip that at the edges or replace it with a snap-back step.
        /// </summary>
        public Point DoAutomaticMotion()
        {
            this._FreezeRendering = false;
            if (this._MouseIsDown) return new Point(0, 0);

            double horDirVel = Math.Abs(_VelocityX);
            double verDirVel = Math.Abs(_VelocityY);
            // The tick length in seconds comes from the timer's interval, e.g. 20 ms gives 0.02.
            double motionOccurred = this._Timer.Interval / 1000.0;

            Point deltaPoint = new Point(0, 0);

            bool doExitX = false;
            if (_AxeMove == TouchedPanelFunctionality.AxeMovement.Horizontal || _AxeMove == TouchedPanelFunctionality.AxeMovement.Both)
            {
                // Example with 1500 px/s, 350 px/s squared and 0.02 s: speed drops to 1493, and
                // the step is 1493*0.02 - 350*0.0004/2 = 29.79, which SlowDown rounds to 30
                // pixels.
                horDirVel = Math.Round(horDirVel - _DeaccelerationFactor * motionOccurred, 1);
                // Speeds under 1 px/s become zero, so the motion ends instead of creeping toward
                // zero.
                if (horDirVel < 1)
                    horDirVel = 0;
                _VelocityX = horDirVel * ((_VelocityX < 0) ? -1 : 1);
                double x = 0;

                if (horDirVel > 0)
                {
                    //new = old*t-(a*(t2/2))
                    x = horDirVel * motionOccurred - _DeaccelerationFactor * (Math.Pow(motionOccurred, 2) / 2);
                    // Steps under one pixel are dropped while the speed keeps decaying on later
                    // ticks.
                    if (x < 1)
                        x = 0;
                    x *= (_VelocityX < 0) ? -1 : 1;
                }

                deltaPoint.X = SlowDown(ref _VelocityX, x, _PIL.Invoke() ,_PIW.Invoke(), _UC.ClientSize.Width, ref doExitX);
            }

            bool doExitY = false;
            if (_AxeMove == TouchedPanelFunctionality.AxeMovement.Vertical || _AxeMove == TouchedPanelFunctionality.AxeMovement.Both)
            {
                verDirVel = Math.Round(verDirVel - _DeaccelerationFactor * motionOccurred, 1);
                if (verDirVel < 1)
                    verDirVel = 0;
                _VelocityY = verDirVel * ((_VelocityY < 0) ? -1 : 1);
                double y = 0;

                if (verDirVel > 0)
                {
                    //new = old*t-(a*(t2/2))
                    y = verDirVel * motionOccurred - _DeaccelerationFactor * (Math.Pow(motionOccurred, 2) / 2);
                    if (y < 1)
                        y = 0;
                    y *= (_VelocityY < 0) ? -1 : 1;
                }

                deltaPoint.Y = SlowDown(ref _VelocityY, y, _PIT.Invoke(), _PIH.Invoke(), _UC.ClientSize.Height, ref doExitY);
            }
            // The timer stops only when both axes have zero speed and SlowDown produced no step;
            // an axis left out of _AxeMove keeps zero velocity and a false flag, so it never keeps
            // the timer running.
            if (doExitX == false && _VelocityX == 0 && doExitY == false && _VelocityY == 0) this._Timer.Enabled = false;
            return deltaPoint;
        }
        /// <summary>
        /// Returns one axis's pixel step. At a speed of 1 or more, a positive step that would push
        /// edgePos above 0 is cut to end at 0 (edgePos -10 with step 30 becomes 10), and the speed
        /// is zeroed. Below that speed it returns a snap-back step. doExit is true whenever a step
        /// was produced, even a zero one.
        /// </summary>
        private int SlowDown(ref double velocity, double deltaDistance, int edgePos, int size, int clientSize, ref bool doExit)
        {
            int ret = 0;
            doExit = false;
            if (Math.Abs(velocity) >= 1)
            {
                if (deltaDistance > 0) //Left || Top
                {
                    if (edgePos + deltaDistance > 0)
                    {
                        deltaDistance = -edgePos;
                        velocity = 0;
                    }
                }
                else //Right || Bottom
                {
                    if (size > clientSize)
                    {
                        if (edgePos + size + deltaDistance < clientSize)
                        {
                            // Example: clientSize 300, size 1000, edgePos -690 and step -30 would
                            // leave the far edge at 280, so the step becomes -700 + 690 = -10 and
                            // the panel ends at -700.
                            deltaDistance = (clientSize - size) - edgePos;
                            velocity = 0;
                        }
                    }
                    else
                    {
                        // Content that fits in the client is pulled back to position 0 in one
                        // step.
                        deltaDistance = -edgePos;
                        velocity = 0;
                    }
                }
                ret = (int)Math.Round(deltaDistance);
                doExit = true;
            }
            else
            {
                try
                {
                    if (edgePos != 0)
                    {
                        if (edgePos > 0) //Left || Top
                        {
                            ret = -Math.Max(1, (int)(_SnapBackFactor * edgePos));
                            doExit = true;
                        }
                        else
                        {
                            if (size > clientSize)
                            {
                                int rightSideFirstItem = edgePos + size;
                                if (rightSideFirstItem < clientSize)
                                {
                                    // Example: clientSize 300 with the far edge at 250 returns 35,
                                    // pulling the content back toward the end.
                                    ret = Math.Max(1, (int)(_SnapBackFactor * (clientSize - rightSideFirstItem)));
                                    doExit = true;
                                }
                            }
                            else
                            {
                                // Content that fits drifts back toward 0: edgePos -20 gives 14.
                                ret = Math.Max(1, -(int)(_SnapBackFactor * edgePos));
                                doExit = true;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception in the snap-back calculation stops the timer instead of
                    // reaching the caller.
                    this._Timer.Enabled = false;
                }
            }
            return ret;
        }
        #endregion
    }
}
