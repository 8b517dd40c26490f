using System;
using System.Drawing;
using System.Windows.Forms;

namespace DraveLia
{
	/// <summary>
	/// An indicator lamp. It paints a round lamp in the colour of its State over whatever Image the
	/// designer gave it; Flashing blinks green and off.
	/// </summary>
	public class Led : PictureBox
	{
		public enum LedState
		{
			Off,
			Green,
			Red,
			Yellow,
			Blue,
			Flashing
		}

		private LedState state = LedState.Off;
		private bool flashOn = true;
		private Timer flashTimer = new Timer();

		public Led()
		{
			flashTimer.Interval = 500;
			flashTimer.Tick += new EventHandler(flashTimer_Tick);
		}

		public LedState State
		{
			get { return state; }
			set
			{
				if (InvokeRequired)
				{
					Invoke(new Action<LedState>(s => State = s), value);
					return;
				}
				if (state == value)
					return;
				state = value;
				flashOn = true;
				flashTimer.Enabled = (value == LedState.Flashing);
				Invalidate();
			}
		}

		void flashTimer_Tick(object sender, EventArgs e)
		{
			flashOn = !flashOn;
			Invalidate();
		}

		/// <summary>
		/// The colour the lamp shows now; a flashing lamp alternates between green and off.
		/// </summary>
		Color LampColor
		{
			get
			{
				switch (state)
				{
					case LedState.Green: return Color.LimeGreen;
					case LedState.Red: return Color.Red;
					case LedState.Yellow: return Color.Gold;
					case LedState.Blue: return Color.DodgerBlue;
					case LedState.Flashing: return flashOn ? Color.LimeGreen : Color.DarkGray;
					default: return Color.DarkGray;
				}
			}
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			int diameter = Math.Max(Math.Min(ClientSize.Width, ClientSize.Height) - 4, 2);
			Rectangle lamp = new Rectangle((ClientSize.Width - diameter) / 2, (ClientSize.Height - diameter) / 2, diameter, diameter);
			using (SolidBrush brush = new SolidBrush(LampColor))
				pe.Graphics.FillEllipse(brush, lamp);
			pe.Graphics.DrawEllipse(Pens.DimGray, lamp);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				flashTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
