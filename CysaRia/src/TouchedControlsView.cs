/*
 * Shows a long list through a small pool of item controls inside panelItems: the pool holds just
 * enough controls to cover the view's height plus one, and pool slot i always shows data item i +
 * _TopItemIndex through the data source's SetupControl. Mouse events from every pooled control go
 * to AnimatedScroll. ScrollItems applies the offsets it returns by moving panelItems and shifting
 * _TopItemIndex one item height at a time, and LayoutItems then rebinds the slots. timerAnim feeds
 * automatic motion through the same path. SetItems only stores the source, so LayoutItems or
 * ResetPosition must run before anything appears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CysaRia
{
	public class TouchedControlsView : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Kept as fields so RemoveControl can detach the same delegate instances that AddControl
		/// attached.
		/// </summary>
		private MouseEventHandler		mouseDownEventHandler;
		private MouseEventHandler		mouseUpEventHandler;
		private MouseEventHandler		mouseMoveEventHandler;
		private AnimatedScroll			_AS				= null;
		private ITouchedControlDATA		_Items			= null;
		private TouchedControlClickHandler	_ItemClickedHandler=null;
		private System.Windows.Forms.Control _ControlClicked = null;
		private System.Windows.Forms.Control _ParentControlClicked = null;
		/// <summary>
		/// Data index shown in the first pooled control.
		/// </summary>
		private int						_TopItemIndex	= 0;
		/// <summary>
		/// Height of the first pooled control, used as the height of every item when scrolling and
		/// summing sizes.
		/// </summary>
		private int						_ItemHeight		= 0;
		private System.Windows.Forms.Panel panelItems;
		private System.Windows.Forms.Panel panelBackground;
		private System.Windows.Forms.PictureBox pbBackground;
		private System.Windows.Forms.Timer timerAnim;
		private System.Windows.Forms.Timer timerClick;
		private System.ComponentModel.IContainer components = null;

		public TouchedControlsView()
		{
			InitializeComponent();

			mouseDownEventHandler = new MouseEventHandler(MouseDownHandler);
			mouseUpEventHandler = new MouseEventHandler(MouseUpHandler);
			mouseMoveEventHandler = new MouseEventHandler(MouseMoveHandler);
			_AS = new AnimatedScroll(timerAnim, this, panelItems, 
				TouchedPanelFunctionality.AxeMovement.Vertical, 
				new PanelItemsTopDelegate(PanelItemsTop), 
				new PanelItemsHeightDelegate(PanelItemsHeight),
				new PanelItemsLeftDelegate(PanelItemsLeft), 
				new PanelItemsWidthDelegate(PanelItemsWidth));		
		}

		public event TouchedControlClickHandler ItemClicked
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _ItemClickedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {  _ItemClickedHandler -= value; }
		}
		/// <summary>
		/// Stores the hit controls for timerClick_Tick and starts the item's click visual. With a
		/// zero Interval the event is raised at once, otherwise after one timerClick tick. Nothing
		/// happens when no handler is attached.
		/// </summary>
		private void FireListItemClicked(Control parentControl, Control hitControl)
		{
			if(_ItemClickedHandler!=null)
			{
				_ParentControlClicked = parentControl;
				_ControlClicked = hitControl;

				ITouchedControlGUI t = _ParentControlClicked as ITouchedControlGUI;
				if(t!=null)
					t.ClickStart();
				if(timerClick.Interval>0)
					timerClick.Enabled = true;
				else 
					timerClick_Tick(timerClick, null);

			}
		}

		private void timerClick_Tick(object sender, EventArgs e)
		{
			// Disabled first so the delayed click fires only once per tap.
			timerClick.Enabled = false;
			if(_ParentControlClicked!=null)
			{
				ITouchedControlGUI t = _ParentControlClicked as ITouchedControlGUI;
				if(t!=null)
					t.ClickStop();

				int i = FindControl(_ParentControlClicked);

				// Turns the pool slot into a data index. If the control left the pool meanwhile,
				// FindControl gives -1 and no event is raised.
				if(i>=0)
					_ItemClickedHandler(this, _ParentControlClicked, _ControlClicked, i+_TopItemIndex);
			}
		}
		#region Background...
		public Image Image
		{
			get
			{
				return pbBackground.Image;
			}
			set
			{
				pbBackground.Image = value;
			}
		}
		public int ImageHeight
		{
			get
			{
				return panelBackground.Size.Height;
			}
			set
			{
				// The width is reset to the view's current width as well.
				panelBackground.Size = new System.Drawing.Size(this.Width, value);
			}
		}

		public DockStyle ImageDock
		{
			get
			{
				return panelBackground.Dock;
			}
			set
			{
				panelBackground.Dock = value;
			}
		}

		public Panel ImagePanel
		{
			get { return this.panelBackground; }
		}

		public override Color BackColor
		{
			get
			{
				// Read from the picture box, which the setter keeps equal to the control's own
				// color.
				return this.pbBackground.BackColor;
			}
			set
			{
				base.BackColor = value;
				this.pbBackground.BackColor = value;
			}
		}
		#endregion

		/// <summary>
		/// Example: a height of 100 with items of 30 gives 100/30 = 3 rows. Since 90 &lt; 100, a
		/// partial row is added, plus one spare so a row scrolled half out still leaves the view
		/// covered: 5 controls, never more than the data count.
		/// </summary>
		public void LayoutItems()
		{
			if(_Items==null || _Items.Count()==0)
			{
				ClearControls();
				panelItems.Height = 0;
			}
			else
			{
				panelItems.SuspendLayout();
				bool changed=false;
				// The first control is made before anything else because its height sets the size
				// of the whole pool.
				if (panelItems.Controls.Count == 0)
				{
					AddControl(_Items.CreateControl());
					changed = true;
				}
				if (_ItemHeight != panelItems.Controls[0].Height)
					changed = true;
				_ItemHeight = panelItems.Controls[0].Height;

				if(_ItemHeight>0)
				{
					while (panelItems.Controls.Count > _Items.Count())
					{
						RemoveControl(panelItems.Controls[panelItems.Controls.Count-1]);
						changed = true;
					}
					int maxitems = (this.Height / _ItemHeight);
					if(maxitems*_ItemHeight < this.Height) 
						maxitems ++;
					maxitems++;
					while (panelItems.Controls.Count > maxitems)
					{
						RemoveControl(panelItems.Controls[panelItems.Controls.Count-1]);
						changed = true;
					}

					while (panelItems.Controls.Count < maxitems)
					{
						if (panelItems.Controls.Count == _Items.Count())
							break;
						AddControl(_Items.CreateControl());
						changed = true;
					}
				}

				// Controls are restacked only when the pool or the item height changed.
				if(changed)
				{
					int top=0;
					foreach(Control item in panelItems.Controls)
					{
						item.Location = new System.Drawing.Point(0, top);
						item.Width = this.Width;
						top += item.Height;
					}
					panelItems.Height = top;
				}

				// Example: with 10 items and 5 controls, index 7 becomes 5, so the last slot shows
				// item 9.
				if(_TopItemIndex + panelItems.Controls.Count > _Items.Count())
					_TopItemIndex = _Items.Count() - panelItems.Controls.Count;

				for(int i=0;i<panelItems.Controls.Count;i++)
				{
					panelItems.Controls[i].SuspendLayout();
					_Items.SetupControl(panelItems.Controls[i], i+_TopItemIndex);
					panelItems.Controls[i].ResumeLayout();
				}
				panelItems.ResumeLayout();
			}
		}
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			// ClientRectangle.Location is (0,0), so a resize also drops any partial scroll offset
			// before the pool is resized.
			panelItems.Location = this.ClientRectangle.Location;
			panelItems.Width = this.ClientSize.Width;
			LayoutItems();
		}

		
		public void SetItems(ITouchedControlDATA items)
		{
			_Items = items;
		}
		public ITouchedControlDATA GetItems()
		{
			return _Items;
		}

		private void AddControl(Control control)
		{
			if (!panelItems.Controls.Contains(control))
			{
				panelItems.Controls.Add(control);
				Utils.SetHandlers(control, mouseDownEventHandler, mouseUpEventHandler, mouseMoveEventHandler);
			}
			else
			{
				throw new ArgumentException("Each item in Controls list must be a unique Control", "control");
			}
		}
		public void RemoveControl(Control control)
		{
			panelItems.Controls.Remove(control);
			Utils.RemoveHandlers(control, mouseDownEventHandler, mouseUpEventHandler, mouseMoveEventHandler);
			control.Dispose();

			// Every removal lowers _TopItemIndex by one, floored at 0.
			_TopItemIndex--;
			if (_TopItemIndex < 0)
				_TopItemIndex = 0; //reached the top
		}
		public void ClearControls()
		{
			Control[] removed = new Control[panelItems.Controls.Count];
			panelItems.Controls.CopyTo(removed, 0);
			panelItems.Controls.Clear();
			foreach (Control control in removed) control.Dispose();
			_TopItemIndex = 0;
		}
		public int FindControl(Control control)
		{
			for (int i=0; i<panelItems.Controls.Count; ++i)
			{
				if (panelItems.Controls[i] == control)
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Walks up from the control that got the event to its ancestor directly inside panelItems.
		/// Returns null for the view, for the panel, or for a control outside panelItems.
		/// </summary>
		private Control GetListItemFromEvent(Control sender)
		{
			if ( sender == this || sender == panelItems)
				return null;

			//find the control which is a child of the ListPanel, and return it
			while (sender.Parent != panelItems)
			{
				sender = sender.Parent;
				if(sender == null)
					return null;
			}
			return sender;
		}

		#region Touch Handlers ...
		private void MouseDownHandler(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;
			_AS.MouseDownHandler(Utils.GetAbsolute(new Point(e.X, e.Y), sender as Control, this));
		}

		private void MouseMoveHandler(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;
			Point offset = _AS.MouseMoveHandler(Utils.GetAbsolute(new Point(e.X, e.Y), sender as Control, this));
			ScrollItems(offset.Y);
		}

		private void MouseUpHandler(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			// A true result from AnimatedScroll is treated as a tap rather than the end of a drag.
			if(_AS.MouseUpHandler(Utils.GetAbsolute(new Point(e.X, e.Y), sender as Control, this)))
			{
				Control clicked = GetListItemFromEvent(sender as Control);
				if (clicked != null) 
				{
					FireListItemClicked(clicked, sender as Control);
					LayoutItems();
				}
			}
		}
		#endregion

		private void AnimationTick(object sender, EventArgs e)
		{
			// timerAnim runs every 50 ms from construction, so ticks are skipped once panelItems
			// is disposed.
			if (panelItems == null || panelItems.IsDisposed == true)
				return;

			Point offset = _AS.DoAutomaticMotion();
			ScrollItems(offset.Y);
		}

		public void ResetPosition()
		{
			_AS.Reset();
			panelItems.Top = 0;
			LayoutItems();
		}

		/// <summary>
		/// Reports the top as if every item existed: a Top of -10 with _TopItemIndex 3 and height
		/// 30 gives -100.
		/// </summary>
		private Int32 PanelItemsTop()
		{
			int panelItemsTop = panelItems.Top;
			if(_TopItemIndex > 0)
				panelItemsTop -= (_TopItemIndex*_ItemHeight);
			return panelItemsTop;
		}

		private Int32 PanelItemsHeight()
		{
			if (_Items != null)
				return _ItemHeight * _Items.Count();
			return 0;
		}
		private Int32 PanelItemsLeft()
		{
			return panelItems.Left;
		}

		private Int32 PanelItemsWidth()
		{
			return panelItems.Width;
		}

		private void ScrollItems(int offset)
		{
			if(offset==0 || panelItems.Controls.Count==0)
				return;
			this.SuspendLayout();

			int offsetItem = offset / _ItemHeight;
			int top = panelItems.Top + offset;

			// Dragging down: each item height the panel passes below 0 brings in an earlier item
			// while any remain. Example: Top -5, offset +40 and height 30 give 35, then 5, then
			// -25, with the index two lower, so the virtual top moves exactly 40.
			if (top >= 0) 
			{
				while(top > 0)
				{//reach top ...
					if (_TopItemIndex > 0)
					{
						_TopItemIndex--;
						top -= _ItemHeight;
					}
					else
						break;
				}
			} 
			else 
			{
				// Dragging up: Top is kept above -_ItemHeight by advancing the index while items
				// remain past the pool. At the end of the data the panel keeps moving up. Example:
				// -20 - 50 = -70 becomes -40, then -10, with the index two higher.
				while(top < -_ItemHeight)
				{//reach bottom
					if (_Items.Count() > _TopItemIndex + panelItems.Controls.Count)
					{
						_TopItemIndex++;
						top += _ItemHeight;
					}
					else
						break;
				}
			}

			panelItems.Top = top;
			
			this.ResumeLayout(true);
			LayoutItems();
		}

		public void ScrollTop()
		{
			if (_Items == null)
				return;
			_TopItemIndex = 0;
			panelItems.Top = 0;
			// _TopItemIndex is 0, so none of the 150 pixels is absorbed and the panel sits 150
			// below its top when timerAnim is re-enabled.
			ScrollItems(150);
			timerAnim.Enabled = true;
		}

		public void ScrollBottom()
		{
			if (_Items == null)
				return;

			// Shows the last window of items and aligns the panel's bottom with the view's bottom
			// before a further 150-pixel upward shift.
			_TopItemIndex = _Items.Count() - panelItems.Controls.Count;
			if(_TopItemIndex<0)
				_TopItemIndex=0;
			panelItems.Top = 0;
			if(this.Height < panelItems.Height )
				panelItems.Top = -(panelItems.Height - this.Height);

			ScrollItems(-150);
			timerAnim.Enabled = true;
		}

		public void ScrollToItem(int itemIndex)
		{
			if (_Items == null)
				return;

			// Clamped to 0..Count-1 here. LayoutItems later lowers it further so that the pool
			// still ends at the last item.
			_TopItemIndex = itemIndex;
			if(_TopItemIndex<0)
				_TopItemIndex=0;
			if(_TopItemIndex>_Items.Count()-1)
				_TopItemIndex=_Items.Count()-1;
			panelItems.Top = 0;
			if(this.Height < panelItems.Height )
				panelItems.Top = -(panelItems.Height - this.Height);

			// ScrollItems may advance _TopItemIndex past itemIndex while items remain beyond the
			// pool.
			ScrollItems(-150);
			timerAnim.Enabled = true;
		}
		#region Codigo generado por el Diseñador de Windows Forms 
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// panelItems is added before panelBackground, so it sits in front of the background in
		/// z-order. timerAnim starts enabled at 50 ms, and timerClick is started only by
		/// FireListItemClicked.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelItems = new System.Windows.Forms.Panel();
			this.panelBackground = new System.Windows.Forms.Panel();
			this.pbBackground = new System.Windows.Forms.PictureBox();
			this.components = new System.ComponentModel.Container();
			this.timerAnim = new System.Windows.Forms.Timer(this.components);
			this.timerClick = new System.Windows.Forms.Timer(this.components);
			this.panelBackground.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelItems
			// 
			this.panelItems.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panelItems.BackColor = System.Drawing.SystemColors.Info;
			this.panelItems.Location = new System.Drawing.Point(0, 0);
			this.panelItems.Name = "panelItems";
			this.panelItems.Size = new System.Drawing.Size(240, 0);
			// 
			// panelBackground
			// 
			this.panelBackground.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panelBackground.BackColor = System.Drawing.SystemColors.Info;
			this.panelBackground.Controls.Add(this.pbBackground);
			this.panelBackground.Location = new System.Drawing.Point(0, 0);
			this.panelBackground.Name = "panelBackground";
			this.panelBackground.Size = new System.Drawing.Size(240, 100);
			// 
			// pbBackground
			// 
			this.pbBackground.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pbBackground.Location = new System.Drawing.Point(0, 0);
			this.pbBackground.Name = "pbBackground";
			this.pbBackground.Size = new System.Drawing.Size(240, 100);
			this.pbBackground.SizeMode = PictureBoxSizeMode.StretchImage;
			// 
			// timerAnim
			// 
			this.timerAnim.Enabled = true;
			this.timerAnim.Interval = 50;
			this.timerAnim.Tick += new System.EventHandler(this.AnimationTick);
			// 
			// timerClick
			// 
			this.timerClick.Tick += new System.EventHandler(this.timerClick_Tick);
			// 
			// TouchedControlsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.panelItems);
			this.Controls.Add(this.panelBackground);
			this.Name = "TouchedControlsView";
			this.Size = new System.Drawing.Size(240, 100);
			this.panelBackground.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
