// Stand-in for a media player, since none runs here. It decodes no picture: it reads a clip's
// length from the mvhd box of the file (a .3gp is an ISO base media file), runs a clock over that
// length as it plays, pauses and stops, and paints the file's name, its state and the position.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VideoPlayer
{
	public class VideoPlayer : Control
	{
		public enum PlayState { Closed, Stopped, Playing, Paused }

		private readonly Timer clock = new Timer();
		private DateTime lastTick;

		public VideoPlayer()
		{
			DoubleBuffered = true;
			BackColor = Color.Black;
			ForeColor = Color.White;
			clock.Interval = 200;
			clock.Tick += clock_Tick;
		}

		public string FileName { get; private set; }

		public TimeSpan Duration { get; private set; }

		public TimeSpan Position { get; private set; }

		public PlayState State { get; private set; }

		/// <summary>Opens a clip, stopped at 00:00; a file without an mvhd box throws.</summary>
		public void Open(string fileName)
		{
			TimeSpan duration = ReadDuration(fileName);
			Close();
			FileName = fileName;
			Duration = duration;
			State = PlayState.Stopped;
		}

		public void Play()
		{
			if (State == PlayState.Closed)
				return;
			if (Position >= Duration)
				Position = TimeSpan.Zero;
			lastTick = DateTime.Now;
			clock.Start();
			SetState(PlayState.Playing);
		}

		public void Pause()
		{
			if (State != PlayState.Playing)
				return;
			clock.Stop();
			SetState(PlayState.Paused);
		}

		public void Stop()
		{
			if (State == PlayState.Closed)
				return;
			clock.Stop();
			Position = TimeSpan.Zero;
			SetState(PlayState.Stopped);
		}

		public void Close()
		{
			clock.Stop();
			FileName = null;
			Duration = Position = TimeSpan.Zero;
			SetState(PlayState.Closed);
		}

		private void SetState(PlayState state)
		{
			State = state;
			Invalidate();
		}

		private void clock_Tick(object sender, EventArgs e)
		{
			DateTime now = DateTime.Now;
			Position += now - lastTick;
			lastTick = now;
			if (Position >= Duration)
			{
				Position = Duration;
				clock.Stop();
				State = PlayState.Stopped;
			}
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (State == PlayState.Closed)
				return;
			string text = Path.GetFileName(FileName) + "\n" + State + "\n" + Clock(Position) + " / " + Clock(Duration);
			using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
			using (Brush brush = new SolidBrush(ForeColor))
				e.Graphics.DrawString(text, Font, brush, ClientRectangle, centre);
		}

		private static string Clock(TimeSpan time)
		{
			return string.Format("{0:00}:{1:00}", (int)time.TotalMinutes, time.Seconds);
		}

		/// <summary>The length that the mvhd box inside the moov box gives, in its time scale.</summary>
		public static TimeSpan ReadDuration(string fileName)
		{
			using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
			{
				long end = reader.BaseStream.Length;
				if (FindBox(reader, "moov", ref end) && FindBox(reader, "mvhd", ref end))
				{
					// Version 1 holds the times and the duration in 64 bits, version 0 in 32.
					int wide = reader.ReadByte() == 1 ? 8 : 4;
					reader.ReadBytes(3);
					ReadBigEndian(reader, wide);
					ReadBigEndian(reader, wide);
					ulong timeScale = ReadBigEndian(reader, 4);
					ulong duration = ReadBigEndian(reader, wide);
					if (timeScale > 0)
						return TimeSpan.FromSeconds((double)duration / timeScale);
				}
			}
			throw new InvalidDataException(Path.GetFileName(fileName) + ": no mvhd box, so no clip length.");
		}

		/// <summary>Moves to the body of the first box of that type before end, and sets end to its end.</summary>
		private static bool FindBox(BinaryReader reader, string type, ref long end)
		{
			while (reader.BaseStream.Position + 8 <= end)
			{
				long start = reader.BaseStream.Position;
				long size = (long)ReadBigEndian(reader, 4);
				string name = Encoding.ASCII.GetString(reader.ReadBytes(4));
				if (size == 1)
					size = (long)ReadBigEndian(reader, 8);
				else if (size == 0)
					size = end - start;
				if (name == type)
				{
					end = start + size;
					return true;
				}
				if (size < 8)
					return false;
				reader.BaseStream.Position = start + size;
			}
			return false;
		}

		private static ulong ReadBigEndian(BinaryReader reader, int bytes)
		{
			ulong value = 0;
			for (int i = 0; i < bytes; i++)
				value = (value << 8) | reader.ReadByte();
			return value;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				clock.Dispose();
			base.Dispose(disposing);
		}
	}
}
