using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace _9880FileAnaly
{
	/// <summary>
	/// Shows what Form3 opens: the records of data files as a list and a graph, a photo, or a clip.
	/// </summary>
	public partial class UserControl1 : UserControl
	{
		/// <summary>The particle sizes, in the order of their counts in a record.</summary>
		private static readonly string[] Channels = { "0.3µm", "0.5µm", "1.0µm", "2.5µm", "5.0µm", "10µm" };
		private static readonly Color[] ChannelColors = { Color.Red, Color.DarkOrange, Color.Green, Color.Blue, Color.Magenta, Color.Teal };

		// A record: year less 2000, month, day, hour, minute, second, one byte each; six UInt32
		// counts; Int16 temperature and Int16 humidity in tenths; all little-endian.
		private const int RecordSize = 34;

		private class Record
		{
			public DateTime Time;
			public uint[] Counts = new uint[Channels.Length];
			public double Temperature;
			public double Humidity;
		}

		private readonly List<Record> records = new List<Record>();
		private bool[] channelShown = { true, true, true, true, true, true };
		private string saveName = "";
		private Image photo;
		private float zoom = 1f;
		private int printRow;

		public UserControl1()
		{
			InitializeComponent();
			listView1.Columns.Add("No.", 45);
			listView1.Columns.Add("Date", 80);
			listView1.Columns.Add("Time", 70);
			foreach (string channel in Channels)
				listView1.Columns.Add(channel);
			listView1.Columns.Add("Temp (°C)", 70);
			listView1.Columns.Add("RH (%)");
		}

		/// <summary>True while records, a photo or a clip is shown.</summary>
		public bool HaveData
		{
			get { return records.Count > 0 || photo != null || videoPlayer1.State != VideoPlayer.VideoPlayer.PlayState.Closed; }
		}

		/// <summary>The file name that the save dialogs offer, and the print document's name.</summary>
		public void setsavename(string name)
		{
			saveName = name;
		}

		/// <summary>Shows data files, a photo or a clip; the first name decides which, as in Form3's drop.</summary>
		public void setFilePath(string[] names)
		{
			string fileName = Path.GetFileName(names[0]).ToLower();
			if (fileName.Contains(".bin"))
				ShowRecords(names);
			else if (fileName.Contains(".jpg"))
				ShowPhoto(names[0]);
			else if (fileName.Contains(".3gp"))
				ShowClip(names[0]);
		}

		/// <summary>Hides all views but this one, and lets go of what the others showed.</summary>
		private void ShowView(Control view)
		{
			Clear();
			if (view != videoPlayer1)
				videoPlayer1.Close();
			if (view != imagePanel)
				pictureBox1.Image = photo = null;
			dataPanel.Visible = view == dataPanel;
			imagePanel.Visible = view == imagePanel;
			videoPlayer1.Visible = view == videoPlayer1;
		}

		private static void Refuse(string fileName, Exception exp)
		{
			MessageBox.Show(fileName + "\n" + exp.Message, "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		#region Data files

		private void ShowRecords(string[] names)
		{
			ShowView(dataPanel);
			foreach (string name in names)
			{
				try
				{
					records.AddRange(ReadRecords(name));
				}
				catch (Exception exp)
				{
					Refuse(name, exp);
				}
			}
			listView1.BeginUpdate();
			for (int i = 0; i < records.Count; i++)
				listView1.Items.Add(new ListViewItem(Cells(i + 1, records[i])));
			listView1.EndUpdate();
		}

		private static List<Record> ReadRecords(string fileName)
		{
			byte[] data = File.ReadAllBytes(fileName);
			if (data.Length == 0 || data.Length % RecordSize != 0)
				throw new InvalidDataException(data.Length + " bytes are no whole number of " + RecordSize + "-byte records.");

			List<Record> read = new List<Record>();
			for (int at = 0; at < data.Length; at += RecordSize)
			{
				Record record = new Record();
				record.Time = new DateTime(2000 + data[at], data[at + 1], data[at + 2], data[at + 3], data[at + 4], data[at + 5]);
				for (int c = 0; c < Channels.Length; c++)
					record.Counts[c] = BitConverter.ToUInt32(data, at + 6 + 4 * c);
				record.Temperature = BitConverter.ToInt16(data, at + 30) / 10.0;
				record.Humidity = BitConverter.ToInt16(data, at + 32) / 10.0;
				read.Add(record);
			}
			return read;
		}

		private static string[] Cells(int number, Record record)
		{
			CultureInfo invariant = CultureInfo.InvariantCulture;
			List<string> cells = new List<string> { number.ToString(), record.Time.ToString("yyyy-MM-dd", invariant), record.Time.ToString("HH:mm:ss", invariant) };
			cells.AddRange(record.Counts.Select(count => count.ToString()));
			cells.Add(record.Temperature.ToString("0.0", invariant));
			cells.Add(record.Humidity.ToString("0.0", invariant));
			return cells.ToArray();
		}

		/// <summary>The column headers, then each row, as the list shows them.</summary>
		private List<string[]> ListRows()
		{
			List<string[]> rows = new List<string[]> { listView1.Columns.Cast<ColumnHeader>().Select(column => column.Text).ToArray() };
			foreach (ListViewItem item in listView1.Items)
				rows.Add(item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray());
			return rows;
		}

		public void Clear()
		{
			records.Clear();
			listView1.Items.Clear();
			graphBox.Invalidate();
		}

		public void SaveListViewData()
		{
			string fileName = AskSaveName("(CSV File)|*.csv");
			if (fileName != null)
				WriteCsv(fileName);
		}

		internal void WriteCsv(string fileName)
		{
			File.WriteAllLines(fileName, ListRows().Select(row => string.Join(",", row)), Encoding.UTF8);
		}

		public void PrintListViewData()
		{
			Print(ListDocument());
		}

		internal PrintDocument ListDocument()
		{
			return NewDocument(printList_PrintPage);
		}

		/// <summary>Prints the header and as many rows as the page holds, and asks for another page while rows are left.</summary>
		private void printList_PrintPage(object sender, PrintPageEventArgs e)
		{
			List<string[]> rows = ListRows();
			Rectangle area = MarginsInPoints(e);
			// The columns share the page's width as they share the list's, in a font small enough for them.
			float scale = area.Width / (float)listView1.Columns.Cast<ColumnHeader>().Sum(column => column.Width);
			using (Font font = new Font(Font.FontFamily, 6f))
			{
				float lineHeight = font.GetHeight(e.Graphics) + 2;
				float y = area.Top;
				void DrawRow(string[] cells)
				{
					float x = area.Left;
					for (int c = 0; c < cells.Length; c++)
					{
						e.Graphics.DrawString(cells[c], font, Brushes.Black, x, y);
						x += listView1.Columns[c].Width * scale;
					}
					y += lineHeight;
				}
				DrawRow(rows[0]);
				while (printRow < rows.Count && y + lineHeight <= area.Bottom)
					DrawRow(rows[printRow++]);
			}
			e.HasMorePages = printRow < rows.Count;
		}

		private PrintDocument NewDocument(PrintPageEventHandler printPage)
		{
			PrintDocument document = new PrintDocument();
			document.DocumentName = saveName;
			document.BeginPrint += delegate { printRow = 1; };
			document.PrintPage += printPage;
			return document;
		}

		/// <summary>
		/// Sets the page to be drawn in points and gives its margins in points. Mono's printer
		/// draws text in points whatever the unit, and lines in the unit set.
		/// </summary>
		private static Rectangle MarginsInPoints(PrintPageEventArgs e)
		{
			e.Graphics.PageUnit = GraphicsUnit.Point;
			Rectangle margins = e.MarginBounds;
			return Rectangle.Round(new RectangleF(margins.X * 0.72f, margins.Y * 0.72f, margins.Width * 0.72f, margins.Height * 0.72f));
		}

		private void Print(PrintDocument document)
		{
			using (document)
			using (PrintDialog dialog = new PrintDialog())
			{
				dialog.Document = document;
				dialog.UseEXDialog = true;
				if (dialog.ShowDialog() == DialogResult.OK)
					document.Print();
			}
		}

		private string AskSaveName(string filter)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = filter;
				dialog.FileName = saveName;
				return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
			}
		}

		#endregion

		#region Graph

		/// <summary>Draws a line per channel shown over the record number, scaled to the largest count shown, with a legend.</summary>
		private void DrawGraph(Graphics g, Rectangle area)
		{
			// Room for the scale on the left and below, and for the legend on the right.
			Rectangle plot = new Rectangle(area.Left + 60, area.Top + 10, area.Width - 160, area.Height - 40);
			if (plot.Width < 10 || plot.Height < 10)
				return;
			uint max = 1;
			foreach (Record record in records)
				for (int c = 0; c < Channels.Length; c++)
					if (channelShown[c])
						max = Math.Max(max, record.Counts[c]);

			g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
			g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
			g.DrawString(max.ToString(), Font, Brushes.Black, area.Left, plot.Top);
			g.DrawString("0", Font, Brushes.Black, area.Left, plot.Bottom - Font.Height);
			g.DrawString("1", Font, Brushes.Black, plot.Left, plot.Bottom + 4);
			g.DrawString(records.Count.ToString(), Font, Brushes.Black, plot.Right - 30, plot.Bottom + 4);

			float legendY = plot.Top;
			for (int c = 0; c < Channels.Length; c++)
			{
				if (!channelShown[c])
					continue;
				using (Pen pen = new Pen(ChannelColors[c], 2))
				{
					PointF[] points = new PointF[records.Count];
					for (int i = 0; i < records.Count; i++)
						points[i] = new PointF(plot.Left + plot.Width * i / (float)Math.Max(1, records.Count - 1),
							plot.Bottom - plot.Height * records[i].Counts[c] / (float)max);
					if (points.Length > 1)
						g.DrawLines(pen, points);
					g.DrawLine(pen, plot.Right + 10, legendY + 7, plot.Right + 35, legendY + 7);
				}
				g.DrawString(Channels[c], Font, Brushes.Black, plot.Right + 40, legendY);
				legendY += 18;
			}
		}

		private void graphBox_Paint(object sender, PaintEventArgs e)
		{
			DrawGraph(e.Graphics, graphBox.ClientRectangle);
		}

		private void graphBox_Resize(object sender, EventArgs e)
		{
			graphBox.Invalidate();
		}

		/// <summary>The graph as drawn on the screen.</summary>
		internal Bitmap GraphImage()
		{
			Bitmap image = new Bitmap(Math.Max(1, graphBox.Width), Math.Max(1, graphBox.Height));
			using (Graphics g = Graphics.FromImage(image))
			{
				g.Clear(graphBox.BackColor);
				DrawGraph(g, new Rectangle(Point.Empty, image.Size));
			}
			return image;
		}

		public void SaveGraphImage()
		{
			string fileName = AskSaveName("(Image File)|*.jpg");
			if (fileName != null)
				using (Bitmap image = GraphImage())
					image.Save(fileName, ImageFormat.Jpeg);
		}

		public void PrintGraphImage()
		{
			Print(NewDocument(delegate(object sender, PrintPageEventArgs e) { DrawGraph(e.Graphics, MarginsInPoints(e)); }));
		}

		public void showGraphSetting()
		{
			using (GraphSetting dialog = new GraphSetting(Channels, channelShown))
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					channelShown = dialog.Checked;
					graphBox.Invalidate();
				}
			}
		}

		#endregion

		#region Photos

		private void ShowPhoto(string fileName)
		{
			Image loaded;
			try
			{
				using (Image file = Image.FromFile(fileName))
					loaded = new Bitmap(file);
			}
			catch (Exception exp)
			{
				Refuse(fileName, exp);
				return;
			}
			ShowView(imagePanel);
			photo = loaded;
			zoom = 1f;
			FitPhoto();
		}

		/// <summary>Shows the photo as it is turned, at the zoom chosen.</summary>
		private void FitPhoto()
		{
			pictureBox1.Image = photo;
			pictureBox1.Size = new Size((int)(photo.Width * zoom), (int)(photo.Height * zoom));
		}

		private void ZoomPhoto(float factor)
		{
			if (photo == null)
				return;
			zoom *= factor;
			FitPhoto();
		}

		private void TurnPhoto(RotateFlipType turn)
		{
			if (photo == null)
				return;
			photo.RotateFlip(turn);
			FitPhoto();
		}

		public void imageZoomin()
		{
			ZoomPhoto(1.25f);
		}

		public void imageZoomout()
		{
			ZoomPhoto(1 / 1.25f);
		}

		public void imageLeftRotate()
		{
			TurnPhoto(RotateFlipType.Rotate270FlipNone);
		}

		public void imageRightRotate()
		{
			TurnPhoto(RotateFlipType.Rotate90FlipNone);
		}

		public void imageSaveas()
		{
			string fileName = photo == null ? null : AskSaveName("(Image File)|*.jpg");
			if (fileName != null)
				SavePhoto(fileName);
		}

		internal void SavePhoto(string fileName)
		{
			photo.Save(fileName, ImageFormat.Jpeg);
		}

		#endregion

		#region Clips

		private void ShowClip(string fileName)
		{
			try
			{
				videoPlayer1.Open(fileName);
			}
			catch (Exception exp)
			{
				Refuse(fileName, exp);
				return;
			}
			ShowView(videoPlayer1);
			videoPlayer1.Play();
		}

		public void PlayAndPause()
		{
			if (videoPlayer1.State == VideoPlayer.VideoPlayer.PlayState.Playing)
				videoPlayer1.Pause();
			else
				videoPlayer1.Play();
		}

		public void PlayStop()
		{
			videoPlayer1.Stop();
		}

		public void PlayExit()
		{
			videoPlayer1.Close();
		}

		#endregion
	}
}
