using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using _9880FileAnaly;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DT_9880.Tests
{
	/// <summary>Form3 as the program builds it, shown, with drops made as the desktop would make them.</summary>
	internal class TestForm : Form3
	{
		public TestForm()
		{
			Show();
			Pump(50);
		}

		/// <summary>Set by a test that answers the exit question itself.</summary>
		public bool Asks;

		// The exit question is modal: a test would wait on it, unless it answers it.
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (Asks)
				base.OnFormClosing(e);
		}

		public DragDropEffects Entering(params string[] names)
		{
			DragEventArgs e = Args(names);
			OnDragEnter(e);
			return e.Effect;
		}

		public void Drop(params string[] names)
		{
			OnDragDrop(Args(names));
		}

		private static DragEventArgs Args(string[] names)
		{
			return new DragEventArgs(new DataObject(DataFormats.FileDrop, names), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
		}

		public ToolStripItem MenuItem(string name)
		{
			return Find(MainMenuStrip.Items, name);
		}

		private static ToolStripItem Find(ToolStripItemCollection items, string name)
		{
			foreach (ToolStripMenuItem item in items)
			{
				ToolStripItem found = item.Name == name ? item : Find(item.DropDownItems, name);
				if (found != null)
					return found;
			}
			return null;
		}

		public UserControl1 Viewer
		{
			get { return (UserControl1)Controls["userControl11"]; }
		}

		public static void Pump(int milliseconds)
		{
			DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
			while (DateTime.Now < until)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>Runs act, handing each modal window that it opens to answer; returns how many opened.</summary>
		public static int Answering(Action<Form> answer, Action act)
		{
			int opened = 0;
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
					{
						opened++;
						answer(form);
					}
				};
				timer.Start();
				act();
			}
			return opened;
		}
	}

	/// <summary>The files that the tests open, made in a folder of their own.</summary>
	internal static class Files
	{
		private static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "DT_9880.Tests")).FullName;

		public static string Write(string name, byte[] data)
		{
			string path = Path.Combine(Folder, name);
			File.WriteAllBytes(path, data);
			return path;
		}

		/// <summary>Records taken on 2026-12-13 14:15:(i); channel c of record i counts first + 100 i + c; -1.2 °C, 45.6 %.</summary>
		public static string Bin(string name, int count, uint first)
		{
			List<byte> data = new List<byte>();
			for (int i = 0; i < count; i++)
			{
				data.AddRange(new byte[] { 26, 12, 13, 14, 15, (byte)(i % 60) });
				for (int c = 0; c < 6; c++)
					data.AddRange(BitConverter.GetBytes(first + (uint)(100 * i + c)));
				data.AddRange(BitConverter.GetBytes((short)-12));
				data.AddRange(BitConverter.GetBytes((short)456));
			}
			return Write(name, data.ToArray());
		}

		public static string Jpg(string name, int width, int height)
		{
			string path = Path.Combine(Folder, name);
			using (Bitmap image = new Bitmap(width, height))
				image.Save(path, ImageFormat.Jpeg);
			return path;
		}

		/// <summary>An ftyp box, then a moov box with an mvhd box of that version, or with none where version is -1.</summary>
		public static string Clip(string name, int version, uint timeScale, ulong duration)
		{
			int wide = version == 1 ? 8 : 4;
			byte[] movie = version < 0 ? Box("free", new byte[4])
				: Box("mvhd", new byte[] { (byte)version, 0, 0, 0 }, BigEndian(1, wide), BigEndian(2, wide), BigEndian(timeScale, 4), BigEndian(duration, wide));
			return Write(name, Box("ftyp", Encoding.ASCII.GetBytes("3gp4"), new byte[4]).Concat(Box("moov", movie)).ToArray());
		}

		private static byte[] Box(string type, params byte[][] body)
		{
			byte[] content = body.SelectMany(part => part).ToArray();
			return BigEndian((ulong)content.Length + 8, 4).Concat(Encoding.ASCII.GetBytes(type)).Concat(content).ToArray();
		}

		private static byte[] BigEndian(ulong value, int bytes)
		{
			return Enumerable.Range(0, bytes).Select(i => (byte)(value >> (8 * (bytes - 1 - i)))).ToArray();
		}
	}
}
