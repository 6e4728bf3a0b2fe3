/*
 * Draws a button as an icon with hover and press highlighting. Mouse-enter, mouse-leave, press,
 * release and focus-loss handlers each update two flags (pointer over, button down), call the base
 * handler, then call Refresh. Refresh repaints at once, so OnPaint always reads the latest flags.
 * The public Perform methods let outside code run these same handlers, so another control can
 * forward mouse events to the button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace OutLookBar 
{
	public class CustomButton : System.Windows.Forms.UserControl
	{
		private System.Drawing.Icon				m_Icon;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private bool m_MouseIsOver = false;
		private bool m_MouseIsDown = false;
	
		public CustomButton()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Double buffering together with AllPaintingInWmPaint cuts flicker from the Refresh
			// call that every mouse handler makes.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			this.UpdateStyles();
				
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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




		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// CustomButton
			// 
			this.Name = "CustomButton";
			this.Size = new System.Drawing.Size(96, 96);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Each Perform method goes through the overridden handlers below, so forwarded events
		/// update the flags and repaint just as real ones do.
		/// </summary>
		public void PerformOnMouseEnter(EventArgs e)
		{
			OnMouseEnter(e);
		}
		public void PerformOnMouseLeave(EventArgs e)
		{
			OnMouseLeave(e);
		}
		public void PerformOnMouseDown(MouseEventArgs e)
		{
			OnMouseDown(e);
		}
		public void PerformOnMouseUp(MouseEventArgs e)
		{
			OnMouseUp(e);
		}
		public void PerformOnLeave(EventArgs e)
		{
			OnLeave(e);
		}
		public void PerformClick(EventArgs e)
		{
			this.OnClick(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			
			m_MouseIsOver = true;
			base.OnMouseEnter (e);
			this.Refresh();
		}
		protected override void OnMouseLeave(EventArgs e)
		{
			m_MouseIsOver = false;
			base.OnMouseLeave (e);
			this.Refresh();
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			m_MouseIsDown = true;
			base.OnMouseDown (e);
			this.Refresh();
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			m_MouseIsDown = false;
			base.OnMouseUp (e);
			this.Refresh();
		}
		protected override void OnLeave(EventArgs e)
		{

			// Losing focus clears the pressed state, so the button does not stay drawn as pressed
			// when no release arrives.
			m_MouseIsDown = false;
			base.OnLeave (e);
			this.Refresh();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (m_Icon != null)
			{
				// The icon is inset by 2 pixels on each side, so the default 96x96 size gives a
				// 92x92 area at (2,2).
				e.Graphics.DrawIcon(m_Icon, new Rectangle(2, 2, ClientRectangle.Width-4, ClientRectangle.Height-4));
			}
			if (m_MouseIsOver)
			{
				// Width-1 and Height-1 keep the outline's right and bottom edges inside the client
				// area.
				e.Graphics.DrawRectangle(new Pen(System.Drawing.Color.FromArgb(10, 36, 106)), 0, 0, ClientRectangle.Width-1, ClientRectangle.Height-1);
				e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(50, 10, 36, 140)), 1, 1, ClientRectangle.Width-2, ClientRectangle.Height-2);
				// The second alpha-50 fill stacks on the first, so a pressed button looks darker;
				// this only happens while the pointer is over it.
				if (m_MouseIsDown)
					e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(50, 10, 36, 140)), 1, 1, ClientRectangle.Width-2, ClientRectangle.Height-2);
			}			
			
			base.OnPaint (e);
		}

		/// <summary>
		/// The setter does not repaint, so a new icon shows on the next paint.
		/// </summary>
		public System.Drawing.Icon Icon
		{
			get { return m_Icon; }
			set { m_Icon = value; }
		}
	}
}
