/*
 * Paints the parts of custom WinForms controls: attach buttons with a caption or an image, combo
 * drop-down buttons, spin buttons, plus/minus glyphs and arrows, and it fills backgrounds. When
 * Application.RenderWithVisualStyles is true, each button painter maps Enabled and a
 * GLabeledTextBox.GButtonState to a theme element, filling the control's back colour first if the
 * theme background is partly transparent. Otherwise it falls back to classic ControlPaint drawing.
 * The fill helpers choose a colour from the control or its parents, and route translucent colours
 * to Control's non-public PaintTransparentBackground through reflection. Colour helpers compute
 * selection tints and alpha blends.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using Telvovio.General;
using System.Windows.Forms.VisualStyles;

namespace Telvovio.WinForms.Controls
{
	/// <summary>
	/// EditorBrowsable Never only hides the class from IntelliSense listings; it stays public and
	/// callable.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static class PaintHelpers
	{
		/// <summary>
		/// Raw theme part and state ids, passed to VisualStyleElement.CreateElement when no named
		/// VisualStyleElement exists, as PaintComboButton does for the right-hand drop-down part.
		/// </summary>
		public const int CP_BORDER                   = 4;//missing from .Net
		public const int CP_DROPDOWNBUTTONRIGHT      = 6;
		public const int CP_DROPDOWNBUTTONLEFT       = 7;//missing from .Net
		public const int EP_EDITTEXT                 = 1;
		public const int EP_EDITBORDER_NOSCROLL      = 6;//missing from .Net
		public const int CBXS_NORMAL                 = 1;
		public const int CBXS_HOT                    = 2;
		public const int CBXS_PRESSED                = 3;//missing from .Net
		public const int CBXS_DISABLED               = 4;//missing from .Net

		#region Attach Button

		/// <summary>
		/// rect is a value copy, so the Inflate calls below shrink only the caption area and leave
		/// the caller's rectangle unchanged: 4 px per side under a theme, 2 px per side in classic
		/// mode.
		/// </summary>
		public static void PaintAttachButton(Control c,bool Enabled,Graphics g,Rectangle rect,GLabeledTextBox.GButtonState state,string ButtonText,bool scale=false,bool fillTransparentBg=true)
		{
			if (Application.RenderWithVisualStyles)
			{
				VisualStyleElement e;
				if (!Enabled)
				{
					e = VisualStyleElement.Button.PushButton.Disabled;
				}
				else
				{
					switch(state)
					{
						case GLabeledTextBox.GButtonState.Hot:
							e = VisualStyleElement.Button.PushButton.Hot;
							break;
						case GLabeledTextBox.GButtonState.Pushed:
							e = VisualStyleElement.Button.PushButton.Pressed;
							break;
						default:
							e = VisualStyleElement.Button.PushButton.Normal;
							break;
					}
				}
				VisualStyleRenderer r = new VisualStyleRenderer(e);
				if (fillTransparentBg && r.IsBackgroundPartiallyTransparent())
					FillBackColor(c, g, rect);
				Rectangle r1 = rect;
				if (scale)
				{
					// With scale set, both corners go through the current world transform, so the
					// background gets transformed coordinates; a scale of 2 turns (10,10,20,10)
					// into (20,20,40,20).
					Point[] pts = new Point[] { rect.Location, new Point(r1.Right, r1.Bottom) };
					g.Transform.TransformPoints(pts);
					r1 = new Rectangle(pts[0],new Size( pts[1]-new Size(pts[0])));
				}
				r.DrawBackground(g,r1);
				rect.Inflate(-4,-4);
			}
			else
			{
				if (!Enabled)
				{
					ControlPaint.DrawButton(g,rect,ButtonState.Inactive);
				}
				else
				{
					if (state==GLabeledTextBox.GButtonState.Pushed)
						ControlPaint.DrawButton(g,rect,ButtonState.Pushed);
					else
						ControlPaint.DrawButton(g,rect,ButtonState.Normal);
				}
				rect.Inflate(-2,-2);
			}

			// TextRenderer (GDI) is used unscaled; the scaled path uses GDI+ DrawString, widened
			// by 10 px on each side so the centred caption has room.
			if (!scale)
			{
				TextFormatFlags flags = TextFormatFlags.HorizontalCenter|TextFormatFlags.VerticalCenter|TextFormatFlags.NoPadding;
				TextRenderer.DrawText(g, ButtonText, GSystemDefaults.SystemFont, rect, ForeColor(Enabled), flags);
			}
			else
			{
				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				rect.Inflate(10, 0);
				g.DrawString(ButtonText, GSystemDefaults.SystemFont, ForeBrush(Enabled), rect, format);
			}
		}
		#endregion

		#region Attach image button
		/// <summary>
		/// Same background logic as the caption overload, but the content area shrinks by 3 px per
		/// side in both modes, and the image is drawn as a centred square instead of text.
		/// </summary>
		public static void PaintAttachButton(Control c,bool Enabled,Graphics g,Rectangle rect,GLabeledTextBox.GButtonState state,Image ButtonImage,bool scale=false,bool fillTransparentBg=true,bool paintDisabledImage=true)
		{
			if (Application.RenderWithVisualStyles)
			{
				VisualStyleElement e;
				if (!Enabled)
				{
					e = VisualStyleElement.Button.PushButton.Disabled;
				}
				else
				{
					switch(state)
					{
						case GLabeledTextBox.GButtonState.Hot:
							e = VisualStyleElement.Button.PushButton.Hot;
							break;
						case GLabeledTextBox.GButtonState.Pushed:
							e = VisualStyleElement.Button.PushButton.Pressed;
							break;
						default:
							e = VisualStyleElement.Button.PushButton.Normal;
							break;
					}
				}
				VisualStyleRenderer r = new VisualStyleRenderer(e);
				if (fillTransparentBg && r.IsBackgroundPartiallyTransparent())
					FillBackColor(c, g, rect);
				Rectangle r1 = rect;
				if (scale)
				{
					Point[] pts = new Point[]{rect.Location,new Point(r1.Right,r1.Bottom) };
					g.Transform.TransformPoints(pts);
					r1 = new Rectangle(pts[0],new Size(pts[1]-new Size(pts[0])));
				}
				r.DrawBackground(g,r1);
				rect.Inflate(-3,-3);
			}
			else
			{
				if (!Enabled)
				{
					ControlPaint.DrawButton(g,rect,ButtonState.Inactive);
				}
				else
				{
					if (state==GLabeledTextBox.GButtonState.Pushed)
						ControlPaint.DrawButton(g,rect,ButtonState.Pushed);
					else
						ControlPaint.DrawButton(g,rect,ButtonState.Normal);
				}
				rect.Inflate(-3,-3);
			}

			// Fits the largest centred square: a 20x16 area gives size 16 with X moved right by 2;
			// a size of 0 or less draws no image.
			int size = Math.Min(rect.Width,rect.Height);
			if (size>0)
			{
				rect.X+=(rect.Width-size)/2;
				rect.Y+=(rect.Height-size)/2;
				rect.Width  = size;
				rect.Height = size;
				// Elements[0] is the matrix's horizontal scale factor, so at 1.5 a 16 px square
				// asks for a 24 px image; an image already 24x24 is drawn as is, and any other
				// size gets a resized copy.
				float scaleW = g.Transform.Elements[0];
				int paintSize = scaleW==1 ? size : (int)(size*scaleW);
				if (paintSize == ButtonImage.Width && paintSize==ButtonImage.Height)
				{
					PaintImage(g, rect, ButtonImage, paintDisabledImage && !Enabled);
				}
				else
				{
					// The resized copy is disposed after painting; the caller's ButtonImage is
					// never disposed here.
					using (Image img = GImageTool.ResizeImage(ButtonImage, paintSize,true))
					{
						PaintImage(g, rect, img, paintDisabledImage && !Enabled);
					}
				}
			}
		}

		/// <summary>
		/// When disabled, a temporary greyed copy from GImageTool.MakeDisabledImage is drawn and
		/// then disposed.
		/// </summary>
		static void PaintImage(Graphics g, Rectangle rect, Image image, bool disabled)
		{

			if (disabled)
			{
				using (Image img = GImageTool.MakeDisabledImage(image))
				{
					g.DrawImage(img,rect);
				}
			}
			else
			{
				g.DrawImage(image, rect);
			}
		}

		#endregion

		/// <summary>
		/// -1 means the theme has not been queried yet; the first BorderSizeInTheme call stores the
		/// value and every later call returns it.
		/// </summary>
		private static int _cached_BorderSize = -1;
		internal static int BorderSizeInTheme()
		{
			if (_cached_BorderSize>=0)
				return _cached_BorderSize;
			// Reads BorderSize from the normal text-edit theme element; PaintComboButton calls
			// this only inside its visual-styles branch.
			VisualStyleRenderer r = new VisualStyleRenderer(VisualStyleElement.TextBox.TextEdit.Normal);
			_cached_BorderSize = r.GetInteger(IntegerProperty.BorderSize);
			return _cached_BorderSize;
		}

		/// <summary>
		/// Color for IAS invisible button
		/// </summary>
		public static Color IasOnColor = Color.FromArgb(220,239,254);

		/// <summary>
		/// With a null fill, only the arrow is painted. Trace for a 15x20 rect at (0,0): centre
		/// (7,10), the odd width moves X to 8, size 3, half 1, so the triangle is
		/// (5,9),(12,9),(8,13) in ControlText.
		/// </summary>
		public static void DrawFlatComboDropDown(Graphics g,Rectangle dropDownRect,Brush fill)
		{
			// Fill an colour in the background of the dropdown rectangle
			if( fill != null )
				g.FillRectangle(fill, dropDownRect);

			// Draw a triangle as close to centered in the dropdown rectangle as possible.
			Brush brush = SystemBrushes.ControlText;
			Point top   = new Point( dropDownRect.Left+dropDownRect.Width/2, dropDownRect.Top+dropDownRect.Height/2);
			top.X      += dropDownRect.Width%2;
			int size    = dropDownRect.Width/5;
			int half    = size/2;
			Point[] downarrow = new Point[]
				{
					new Point( top.X-size,   top.Y-half ),
					new Point( top.X+size+1, top.Y-half ),
					new Point( top.X,        top.Y+size )
				};
			g.FillPolygon( brush, downarrow );
		}

		/// <summary>
		/// Occasionally this seems to draw weird - the background is not painted correctly
		/// </summary>
		/// <param name="c"></param>
		/// <param name="Enabled"></param>
		/// <param name="g"></param>
		/// <param name="rect"></param>
		/// <param name="state"></param>
		public static void PaintComboButton(Control c,bool Enabled,Graphics g,Rectangle rect,GLabeledTextBox.GButtonState state)
		{
			// The state is chosen as in the attach buttons, but from ComboBox.DropDownButton
			// elements.
			if (Application.RenderWithVisualStyles)
			{
				VisualStyleElement e;
				if (!Enabled)
				{
					e = VisualStyleElement.ComboBox.DropDownButton.Disabled;
				}
				else
				{
					switch(state)
					{
						case GLabeledTextBox.GButtonState.Hot:
							e = VisualStyleElement.ComboBox.DropDownButton.Hot;
							break;
						case GLabeledTextBox.GButtonState.Pushed:
							e = VisualStyleElement.ComboBox.DropDownButton.Pressed;
							break;
						default:
							e = VisualStyleElement.ComboBox.DropDownButton.Normal;
							break;
					}
				}

				// see if the button is defined
				VisualStyleElement comboRightDropDownElementPushed = VisualStyleElement.CreateElement(e.ClassName, CP_DROPDOWNBUTTONRIGHT, e.State);
                if (VisualStyleRenderer.IsElementDefined(comboRightDropDownElementPushed))
				{
					//vista theme does not define the drop down button correctly, we need to 
					//determine border width explicitly, and move button relatively
					Rectangle borderRect = rect;
					// The border rect grows by the theme border size above and below, and shifts
					// right by the same amount: with border 1, (100,2,17,20) becomes
					// (101,1,17,22).
					borderRect.Inflate(0,BorderSizeInTheme());
					borderRect.Offset(BorderSizeInTheme(),0);
					VisualStyleRenderer r = new VisualStyleRenderer(comboRightDropDownElementPushed);
					// In this branch, the back colour is always filled first, not only when the
					// theme reports partial transparency.
					FillBackColor(c, g, rect);
					r.DrawBackground(g, borderRect);
				}
				else
				{
					VisualStyleRenderer r = new VisualStyleRenderer(e);
					if (r.IsBackgroundPartiallyTransparent())
						FillBackColor(c, g, rect);
					r.DrawBackground(g,rect);
				}
			}
			else
			{
				if (!Enabled)
				{
					ControlPaint.DrawComboButton(g,rect,ButtonState.Inactive);
				}
				else
				{
					if (state==GLabeledTextBox.GButtonState.Pushed)
						ControlPaint.DrawComboButton(g,rect,ButtonState.Pushed);
					else
						ControlPaint.DrawComboButton(g,rect,ButtonState.Normal);
				}
			}
		}

		/// <summary>
		/// For an odd height, the up half gets the extra pixel: height 21 gives h = 10, an 11 px up
		/// button and a 10 px down button starting at Bottom-10.
		/// </summary>
		public static void PaintUpDownButton(Control c,Graphics g,Rectangle rect,GLabeledTextBox.GButtonState state1,GLabeledTextBox.GButtonState state2)
		{
			int h = rect.Height/2;
			PaintUpButton(c,g,new Rectangle(rect.Left,rect.Top,rect.Width,rect.Height-h),state1);
			PaintDownButton(c,g,new Rectangle(rect.Left,rect.Bottom-h,rect.Width,h),state2);

		}

		/// <summary>
		/// The disabled look comes from c.Enabled, or from a Disabled state, so one half can look
		/// disabled while the control is enabled; in classic mode, Hot draws as Normal.
		/// </summary>
		public static void PaintUpButton(Control c,Graphics g,Rectangle rect,GLabeledTextBox.GButtonState state)
		{
			if (Application.RenderWithVisualStyles)
			{
				VisualStyleElement e;
				if (!c.Enabled)
				{
					e =  VisualStyleElement.Spin.Up.Disabled;
				}
				else
				{
					switch(state)
					{
						case GLabeledTextBox.GButtonState.Disabled:
							e =  VisualStyleElement.Spin.Up.Disabled;
							break;
						case GLabeledTextBox.GButtonState.Hot:
							e =  VisualStyleElement.Spin.Up.Hot;
							break;
						case GLabeledTextBox.GButtonState.Pushed:
							e =  VisualStyleElement.Spin.Up.Pressed;
							break;
						default:
							e =  VisualStyleElement.Spin.Up.Normal;
							break;
					}
				}
				VisualStyleRenderer r = new VisualStyleRenderer(e);
				if (r.IsBackgroundPartiallyTransparent())
					FillBackColor(c, g, rect);
				r.DrawBackground(g,rect);
			}
			else
			{
				if (!c.Enabled)
				{
					ControlPaint.DrawScrollButton(g,rect,ScrollButton.Up,ButtonState.Inactive);
				}
				else
				{
					if (state==GLabeledTextBox.GButtonState.Pushed)
						ControlPaint.DrawScrollButton(g, rect, ScrollButton.Up, ButtonState.Pushed);
					else if (state==GLabeledTextBox.GButtonState.Disabled)
						ControlPaint.DrawScrollButton(g,rect,ScrollButton.Up,ButtonState.Inactive);
					else
						ControlPaint.DrawScrollButton(g,rect,ScrollButton.Up,ButtonState.Normal);
				}
			}

		}

		/// <summary>
		/// Mirrors PaintUpButton with the Spin.Down elements and the down scroll glyph.
		/// </summary>
		public static void PaintDownButton(Control c,Graphics g,Rectangle rect,GLabeledTextBox.GButtonState state)
		{
			if (Application.RenderWithVisualStyles)
			{
				VisualStyleElement e;
				if (!c.Enabled)
				{
					e =  VisualStyleElement.Spin.Down.Disabled;
				}
				else
				{
					switch(state)
					{
						case GLabeledTextBox.GButtonState.Disabled:
							e =  VisualStyleElement.Spin.Down.Disabled;
							break;
						case GLabeledTextBox.GButtonState.Hot:
							e =  VisualStyleElement.Spin.Down.Hot;
							break;
						case GLabeledTextBox.GButtonState.Pushed:
							e =  VisualStyleElement.Spin.Down.Pressed;
							break;
						default:
							e =  VisualStyleElement.Spin.Down.Normal;
							break;
					}
				}
				VisualStyleRenderer r = new VisualStyleRenderer(e);
				if (r.IsBackgroundPartiallyTransparent())
					FillBackColor(c, g, rect);
				r.DrawBackground(g,rect);
			}
			else
			{
				if (!c.Enabled)
				{
					ControlPaint.DrawScrollButton(g,rect,ScrollButton.Down,ButtonState.Inactive);
				}
				else
				{
					if (state==GLabeledTextBox.GButtonState.Pushed)
						ControlPaint.DrawScrollButton(g,rect,ScrollButton.Down,ButtonState.Pushed);
					else if (state==GLabeledTextBox.GButtonState.Disabled)
						ControlPaint.DrawScrollButton(g,rect,ScrollButton.Down,ButtonState.Inactive);
					else
						ControlPaint.DrawScrollButton(g,rect,ScrollButton.Down,ButtonState.Normal);
				}
			}
		}

		#region Fill background

		/// <summary>
		/// Disabled controls use SystemColors.Control instead of BackColor. System colours use the
		/// shared SystemBrushes, which must not be disposed. Other colours are first matched to the
		/// device with GetNearestColor and then painted with a temporary brush.
		/// </summary>
		internal static void FillBackColor(Control c, Graphics g, Rectangle r)
		{
			Color clr = c.Enabled ? c.BackColor : DisabledColor;
			if (clr.IsSystemColor)
			{
				g.FillRectangle(SystemBrushes.FromSystemColor(clr), r);
			}
			else
			{
				using (Brush b = new SolidBrush(g.GetNearestColor(clr)))
				{
					g.FillRectangle(b,r);
				}
			}

		}

		/// <summary>
		/// Region counterpart of the rectangle overload, with the same colour choice.
		/// </summary>
		internal static void FillBackColor(Control c, Graphics g, Region r)
		{
			Color clr = c.Enabled ? c.BackColor : DisabledColor;
			if (clr.IsSystemColor)
			{
				g.FillRegion(SystemBrushes.FromSystemColor(clr), r);
			}
			else
			{
				using (Brush b = new SolidBrush(g.GetNearestColor(clr)))
				{
					g.FillRegion(b, r);
				}
			}
		}

		internal static Color DisabledColor { get { return SystemColors.Control; } }


		/// <summary>
		/// Finds background color of windows
		/// - the topmost parent that paints rectangle and has non-transparent background color
		/// - skip controls with transparent backgrounds
		/// Might not work reliably with some controls like Control.ControlCollection
		/// It is best used with Controls like Forms or GroupBoxes
		/// </summary>
		internal static Color BgColor(Control c)
		{
			// Starts at the parent, so c's own BackColor is never read. An opaque parent colour is
			// returned; a fully transparent one defers to the next ancestor; a partial alpha is
			// blended over the ancestor's result. A control with no parent yields
			// Control.DefaultBackColor.
			if (c.Parent != null)
			{
				c = c.Parent;
				Color clr = c.BackColor;
				if (clr.A == 255)
					return clr;
				else if (clr.A == 0)
					return BgColor(c);
				else
					return GetAlphaBlendedColor(clr, BgColor(c));
			}
			return Control.DefaultBackColor;
		}
		/// <summary>
		/// Like FillBackColor, but uses the colour that BgColor finds among the parents, not the
		/// control's own colour.
		/// </summary>
		internal static void FillBgColor(Control c, Graphics g, Rectangle r)
		{
			Color clr = BgColor(c);
			if (clr.IsSystemColor)
			{
				g.FillRectangle(SystemBrushes.FromSystemColor(clr), r);
			}
			else
			{
				using (Brush b = new SolidBrush(g.GetNearestColor(clr)))
				{
					g.FillRectangle(b, r);
				}
			}

		}
		/// <summary>
		/// Enabled text uses ControlText and disabled text ControlDark; ForeBrush returns the
		/// matching shared system brushes.
		/// </summary>
		internal static Color ForeColor(Control c) { return ForeColor(c.Enabled); }
		internal static Color ForeColor(bool Enabled) 
		{
			if (Enabled)
				return SystemColors.ControlText;
			else
				return SystemColors.ControlDark;
		}
		internal static Brush ForeBrush(bool Enabled)
		{
			if (Enabled)
				return SystemBrushes.ControlText;
			else
				return SystemBrushes.ControlDark;
		}

		/// <summary>
		/// Looks up Control's non-public instance method with the (PaintEventArgs, Rectangle,
		/// Region) signature on every call, then invokes it on ctl. If the lookup returns null, the
		/// Invoke call throws a NullReferenceException.
		/// </summary>
		static void PaintTransparentBackground(Control ctl, PaintEventArgs e, Rectangle rectangle, Region transparentRegion)
		{
			typeof(Control).GetMethod("PaintTransparentBackground", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(PaintEventArgs), typeof(Rectangle), typeof(Region) }, null)
				.Invoke(ctl, new object[] { e, rectangle, transparentRegion });
		}

		/// <summary>
		/// Any alpha below 255 ignores c's RGB and paints ctl's transparent background instead.
		/// Opaque colours are drawn exactly, without the GetNearestColor matching used by
		/// FillBackColor.
		/// </summary>
		internal static void FillRectangle(Control ctl, Graphics g, Color c, Rectangle r)
		{
			if (c.A < 255)
			{
				PaintEventArgs pe = new PaintEventArgs(g,r);
				PaintTransparentBackground(ctl, pe, r, new Region(r));
			}
			else if (c.IsSystemColor)
			{
				g.FillRectangle(SystemBrushes.FromSystemColor(c), r);
			}
			else
			{				
				using (SolidBrush sb = new SolidBrush(c))
				{
					g.FillRectangle(sb, r);
				}
			}
		}

		internal static void FillRegion(Control ctl, Graphics g, Color c, Region r,bool dontUseRegionIfTransparent=false)
		{
			if (c.A < 255)
			{
				// The region's bounds, truncated to whole pixels, serve as the clip rectangle for
				// the transparent paint.
				Rectangle b = Rectangle.Truncate(r.GetBounds(g));
				PaintEventArgs pe = new PaintEventArgs(g, b);
				// painting textbox border transparent GETS WEIRD, unless we set itr region to rectangle
				if (dontUseRegionIfTransparent)
					r = new Region(b);

				PaintTransparentBackground(ctl, pe, b, r);
			}
			else if (c.IsSystemColor)
			{
				g.FillRegion(SystemBrushes.FromSystemColor(c), r);
			}
			else
			{
				using (SolidBrush sb = new SolidBrush(c))
				{
					g.FillRegion(sb, r);
				}
			}
		}


		#endregion

		#region Misc images

		/// <summary>
		/// Draws a w-by-w glyph centred vertically. Math.Round rounds halves to even: width 9 and
		/// height 20 give y = round(5.5) = 6. A minus sign uses the theme's Opened tree glyph, a
		/// plus sign the Closed one.
		/// </summary>
		public static void DrawPlusMinusSign(Graphics g,Rectangle r,bool plus)
		{
			//try to draw system image
			int w = r.Width;
			int y = (int)Math.Round((r.Height-w)/2.0f);
			if (Application.RenderWithVisualStyles)
			{
				VisualStyleRenderer vsrn;
				if (!plus)
				{
					vsrn = new VisualStyleRenderer(VisualStyleElement.TreeView.Glyph.Opened);
				}
				else
				{
					vsrn = new VisualStyleRenderer(VisualStyleElement.TreeView.Glyph.Closed);
				}
				vsrn.DrawBackground(g,new Rectangle(r.X,r.Y + y,w,w));
			}
			else
			{
				Image img;
				if (!plus)
					img = Properties.Resources.minus;
				else
					img = Properties.Resources.plus;
				// The classic-mode resource bitmaps are drawn at their own size, not scaled to w.
				g.DrawImageUnscaled(img,new Point(r.X, r.Y + y));
			}
		}

		/// <summary>
		/// Trace for a 16 px square at (0,0): s=8, h=4, hh=4, hhh=2, hhh2=2 and centre (8,8), so
		/// Down gives (4,6),(12,6),(8,10). Only the width sets the arrow size, and Down covers
		/// every value not listed.
		/// </summary>
		public static void DrawArrow(Graphics g, Rectangle r, Color color, ArrowDirection direction)
		{
			using (Brush b = new SolidBrush(color))
			{
				Point end = new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
				int s = r.Width / 2;
				int h = s / 2;
				int hh = s - h;
				int hhh = hh / 2;
				int hhh2 = hh - hhh;

				Point[] pts = null;
				switch (direction)
				{
					case ArrowDirection.Left:
						pts = new Point[3]{
							 new Point(end.X+hhh2,  end.Y-h),
							 new Point(end.X+hhh2,  end.Y+hh), 
							 new Point(end.X-hhh2,  end.Y)};
						break;
					case ArrowDirection.Up:
						pts = new Point[3]{
							 new Point(end.X-h,  end.Y+hhh),
							 new Point(end.X+hh,  end.Y+hhh),
							 new Point(end.X,  end.Y-hhh2)};
						break;
					case ArrowDirection.Right:
						pts = new Point[3]{
							 new Point(end.X-hhh2,  end.Y-h),
							 new Point(end.X-hhh2,  end.Y+hh), 
							 new Point(end.X+hhh2,  end.Y)};
						break;
					default:
						pts = new Point[3]{
							 new Point(end.X-h,  end.Y-hhh),
							 new Point(end.X+hh,  end.Y-hhh), 
							 new Point(end.X,  end.Y+hhh2)};
						break;
				}
				g.FillPolygon(b, pts);
			}
		}
		#endregion

		public static Color GetNTBackgroundColor()
		{
			// Starts from the system highlight colour.
			return GetNTBackgroundColor(SystemColors.Highlight);
		}

		public static Color GetNTBackgroundColor(Color suggestedColor)
		{
			// A colour with brightness above 0.7 is replaced by Color.Blue, so the tint built from
			// it stays visible.
			if (suggestedColor.GetBrightness() > 0.7)
				suggestedColor = Color.Blue;
			return suggestedColor;
		}

		/// <summary>
		/// GetSTBackgroundColor treats Ignored like Normal and Selected like Focused.
		/// </summary>
		public enum STBackgroundMode
		{
			Normal,
			Focused,
			Highlight,
			Selected,
			Ignored
		}

		/// <summary>
		/// Find background color for a Sunken Thin selected background
		/// </summary>
		/// <param name="ntColor"></param>
		/// <param name="mode"></param>
		/// <returns></returns>
		public static Color GetSTBackgroundColor(Color ntColor, STBackgroundMode mode)
		{
			// Every listed mode returns alpha 86 of 255 (about 34%): Normal uses the colour
			// itself, Focused and Selected lighten it by 0.3, Highlight by 0.8. An undefined enum
			// value returns ntColor unchanged.
			switch (mode)
			{
				case STBackgroundMode.Ignored:
				case STBackgroundMode.Normal: return Color.FromArgb(86, ntColor);
				case STBackgroundMode.Selected:
				case STBackgroundMode.Focused:return Color.FromArgb(86, ControlPaint.Light(ntColor, 0.3f));
				case STBackgroundMode.Highlight: return Color.FromArgb(86, ControlPaint.Light(ntColor, 0.8f));
				default: return ntColor;
			}
		}

		/// <summary>
		/// With alpha left at -1, src.A weights src against dest and the result is always opaque.
		/// With integer division, red at alpha 128 over white gives R=255, G=(255*127)/255=127,
		/// B=127.
		/// </summary>
		public static Color GetAlphaBlendedColor(Color src, Color dest, int alpha = -1)
		{
			if (alpha < 0) alpha = src.A;
			int destAlpha = 255 - alpha;

			int R = (src.R * alpha + dest.R * destAlpha) / 255;
			int G = (src.G * alpha + dest.G * destAlpha) / 255;
			int B = (src.B * alpha + dest.B * destAlpha) / 255;
			return Color.FromArgb(255, R, G, B);
		}


	}
}
