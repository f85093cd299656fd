// Stand-in for the third-party PulseButton control, which no package registry serves.
// Written from Form3's use of it: a Button that paints itself round (or square), its Image in
// the middle, with NumberOfPulses rings that widen outward, moved on by a timer at PulseSpeed.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PulseButton
{
	public class PulseButton : Button
	{
		public enum Shape { Circle, Rectangle }

		private readonly Timer pulseTimer = new Timer();
		private float phase;

		public PulseButton()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			pulseTimer.Interval = 40;
			pulseTimer.Tick += delegate { phase = (phase + PulseSpeed / 10f) % 1f; Invalidate(); };
			pulseTimer.Start();
		}

		public int NumberOfPulses { get; set; } = 2;

		/// <summary>Tenths of a ring's way outward that it moves per timer tick.</summary>
		public float PulseSpeed { get; set; } = 0.3f;

		public Shape ShapeType { get; set; } = Shape.Circle;

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.Clear(Parent != null ? Parent.BackColor : BackColor);
			float size = Math.Min(Width, Height) - 2;
			float inner = size * 0.6f;
			PointF centre = new PointF(Width / 2f, Height / 2f);
			for (int i = 0; i < NumberOfPulses; i++)
			{
				// Each ring widens from the button's edge to the control's edge and fades out.
				float part = (phase + (float)i / NumberOfPulses) % 1f;
				float d = inner + (size - inner) * part;
				using (Pen pen = new Pen(Color.FromArgb((int)(255 * (1 - part)), Color.White), 3))
					DrawShape(g, pen, null, centre, d);
			}
			using (Brush fill = new SolidBrush(Focused ? Color.SteelBlue : Color.LightSteelBlue))
				DrawShape(g, Pens.White, fill, centre, inner);
			if (Image != null)
				g.DrawImage(Image, centre.X - Image.Width / 2f, centre.Y - Image.Height / 2f, Image.Width, Image.Height);
		}

		private void DrawShape(Graphics g, Pen pen, Brush fill, PointF centre, float d)
		{
			RectangleF r = new RectangleF(centre.X - d / 2, centre.Y - d / 2, d, d);
			if (ShapeType == Shape.Circle)
			{
				if (fill != null) g.FillEllipse(fill, r);
				g.DrawEllipse(pen, r);
			}
			else
			{
				if (fill != null) g.FillRectangle(fill, r);
				g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				pulseTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
