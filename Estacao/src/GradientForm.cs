/*
 * Paints the form's background as a linear gradient between two colors at a chosen angle, with an
 * optional background image drawn centered and unscaled on top. OnPaint and, once the form becomes
 * an MDI container, the MdiClient's Paint event both call one shared painting method, so the
 * gradient also shows behind child windows. Changing a gradient property invalidates the form and
 * its children, which triggers a repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
namespace Estacao
{
	public class GradientForm : Form
	{
		private Color _backColor1 = Color.White;
		private Color _backColor2 = Color.CornflowerBlue;
		private int _angle = 0;
		public GradientForm()
		{
			SetStyle(ControlStyles.DoubleBuffer, true);
			// With UserPaint, background erasing is skipped and all drawing goes through OnPaint.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.UserPaint, true);
		}
		[DefaultValue(false)]
		public new bool IsMdiContainer 
		{ 
			get 
			{ 
				return base.IsMdiContainer; 
			} 
			set 
			{ 
				base.IsMdiContainer = value;
				if (value) 
				{
					// Only the first MdiClient found gets the styles and paint handler, because
					// the return ends the setter.
					for (int index = 0; index < this.Controls.Count; index++) 
					{  
						MdiClient client = this.Controls[index] as MdiClient; 
						if (client == null) 
						{ 
							continue; 
						} 

						// ResizeRedraw: the gradient follows the client's size, so a resize repaints it whole.
						ControlStyles setStyleFlag = ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw; 

						try 
						{ 
							// Try to use reflection to avoid security problem in semi-trusted environment 
							Type type = typeof(MdiClient); 
							BindingFlags attr = BindingFlags.Instance | BindingFlags.NonPublic; 
							// SetStyle is protected on Control, so it is reached through
							// reflection as a non-public instance method.
							MethodInfo method = type.GetMethod("SetStyle", attr); 
							object[] args = new object[] { setStyleFlag, true }; 
							method.Invoke(client, args); 
						}  
						catch (SecurityException) 
						{ 
						} 

						client.Paint += new PaintEventHandler(MdiClient_Paint); 
						return;
					} 
				}
			} 
		} 

		[Category("Gradient")]
		[DefaultValue(typeof(Color), "White")]
		public Color BackColor1 
		{ 
			get 
			{ 
				return _backColor1; 
			} 
			set 
			{ 
				if (_backColor1 == value) 
				{ 
					return; 
				} 
				_backColor1 = value; 
				this.Invalidate(true); 
			} 
		}

		[Category("Gradient")]
		[DefaultValue(typeof(Color), "CornflowerBlue")]
		public Color BackColor2 
		{ 
			get 
			{ 
				return _backColor2; 
			} 
			set 
			{ 
				if (_backColor2 == value) 
				{ 
					return; 
				} 
				_backColor2 = value; 
				this.Invalidate(true); 
			} 
		}

		[Category("Gradient")]
		[DefaultValue(0)]
		public int Angle 
		{ 
			get 
			{ 
				return _angle; 
			} 
			set 
			{ 
				// Values outside 0 to 360 are ignored, and the old angle stays.
				if (_angle != value && value >= 0 && value <= 360) 
				{ 
					_angle = value; 
					this.Invalidate(true); 
				} 
			} 
		}
		protected override void OnPaint(PaintEventArgs e) 
		{ 
			this.PaintBackground(e.Graphics); 
		} 

		private void MdiClient_Paint(object sender, PaintEventArgs e) 
		{ 
			// Sizes the gradient from the form's ClientRectangle, not from the MdiClient's own
			// bounds.
			this.PaintBackground(e.Graphics); 
		} 

		private void PaintBackground(Graphics g) 
		{ 
			Rectangle r = this.ClientRectangle; 
			// Grows the fill area past each edge by 2 pixels: a 300x200 client becomes 304x204
			// starting at (-2,-2).
			r.Inflate(2, 2); 
			LinearGradientBrush brush = new LinearGradientBrush(r, _backColor1, _backColor2, _angle); 
			g.FillRectangle(brush, r); 
			if (this.BackgroundImage != null) 
			{ 
				// Centers the image: a 400-wide client with a 100-wide image gives x = 200 - 50 =
				// 150. A wider image gives a negative x and is clipped on both sides.
				int x = this.ClientRectangle.Width / 2 - BackgroundImage.Width / 2; 
				int y = this.ClientRectangle.Height / 2 - BackgroundImage.Height / 2; 
				g.DrawImageUnscaled(this.BackgroundImage, x, y); 
			} 
			brush.Dispose(); 
		} 
	}
	
}
