/*
 * Drives the viewer through a test form that drops generated record files. The tests then check
 * the list's cells, the refusal of bad files, the graph's colours after the setup dialog,
 * clearing, the CSV written and how many pages the list prints to. As the item counts show, the
 * second argument to Files.Bin is the number of records.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DT_9880.Tests
{
	public class DataFileTests
	{
		private static string[] Row(ListView list, int index)
		{
			return list.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray();
		}

		[Fact]
		public void TwoDroppedFilesGiveTheRecordsOfBoth()
		{
			using (TestForm form = new TestForm())
			{
				form.Drop(Files.Bin("first.bin", 2, 1000), Files.Bin("second.bin", 1, 7));
				ListView list = form.Viewer.listView1;
				Assert.Equal(3, list.Items.Count);
				// In the expected cells each record is a second later than the one before it, its
				// counts are 100 higher, and the counts rise by one across the channels: the
				// second record of a file starting at 1000 holds 1100 to 1105.
				Assert.Equal(new[] { "2", "2026-12-13", "14:15:01", "1100", "1101", "1102", "1103", "1104", "1105", "-1.2", "45.6" }, Row(list, 1));
				Assert.Equal(new[] { "3", "2026-12-13", "14:15:00", "7", "8", "9", "10", "11", "12", "-1.2", "45.6" }, Row(list, 2));
				Assert.True(form.Viewer.HaveData);
			}
		}

		[Fact]
		public void AFileOfTheWrongLengthIsRefusedWhileTheOtherLoads()
		{
			using (TestForm form = new TestForm())
			{
				string wrong = Files.Write("wrong.bin", new byte[35]);
				string empty = Files.Write("empty.bin", new byte[0]);
				// 35 bytes is no whole number of 34-byte records and an empty file is refused
				// outright, so two error boxes are closed while the four records of the other file
				// still load.
				int refusals = TestForm.Answering(box => box.Close(), () => form.Drop(wrong, Files.Bin("right.bin", 4, 1), empty));
				Assert.Equal(2, refusals);
				Assert.Equal(4, form.Viewer.listView1.Items.Count);
			}
		}

		private static bool Shows(Bitmap graph, Color color)
		{
			for (int x = 0; x < graph.Width; x++)
				for (int y = 0; y < graph.Height; y++)
					if (graph.GetPixel(x, y).ToArgb() == color.ToArgb())
						return true;
			return false;
		}

		private static bool ShowsRed(TestForm form)
		{
			using (Bitmap graph = form.Viewer.GraphImage())
				return Shows(graph, Color.Red);
		}

		[Fact]
		public void GraphSettingHidesAChannelOnOkOnly()
		{
			using (TestForm form = new TestForm())
			{
				form.Drop(Files.Bin("graph.bin", 5, 50));
				Assert.True(ShowsRed(form));

				ToolStripItem setup = form.MenuItem("setupToolStripMenuItem");
				// Controls[0] is the first box, the red 0.3µm channel; unticked and then
				// cancelled, it leaves the graph as it was.
				TestForm.Answering(dialog => { ((CheckBox)dialog.Controls[0]).Checked = false; dialog.CancelButton.PerformClick(); }, setup.PerformClick);
				Assert.True(ShowsRed(form));

				TestForm.Answering(dialog => { ((CheckBox)dialog.Controls[0]).Checked = false; ((Button)dialog.AcceptButton).PerformClick(); }, setup.PerformClick);
				Assert.False(ShowsRed(form));
				// Only red's line goes: teal, the 10µm channel, is still drawn.
				using (Bitmap graph = form.Viewer.GraphImage())
					Assert.True(Shows(graph, Color.Teal));
			}
		}

		[Fact]
		public void ClearAllEmptiesTheListAndEndsHaveData()
		{
			using (TestForm form = new TestForm())
			{
				form.Drop(Files.Bin("clear.bin", 3, 5));
				form.MenuItem("clearAllToolStripMenuItem").PerformClick();
				Assert.Empty(form.Viewer.listView1.Items);
				Assert.False(form.Viewer.HaveData);
			}
		}

		[Fact]
		public void SavedCsvHoldsWhatTheListShows()
		{
			using (TestForm form = new TestForm())
			{
				form.Drop(Files.Bin("csv.bin", 2, 3));
				string csv = Path.Combine(Path.GetTempPath(), "DT_9880.Tests", "list.csv");
				form.Viewer.WriteCsv(csv);
				Assert.Equal(new[]
				{
					"No.,Date,Time,0.3µm,0.5µm,1.0µm,2.5µm,5.0µm,10µm,Temp (°C),RH (%)",
					"1,2026-12-13,14:15:00,3,4,5,6,7,8,-1.2,45.6",
					"2,2026-12-13,14:15:01,103,104,105,106,107,108,-1.2,45.6",
				}, File.ReadAllLines(csv));
			}
		}

		private static int PrintedPages(TestForm form)
		{
			PreviewPrintController preview = new PreviewPrintController();
			using (PrintDocument document = form.Viewer.ListDocument())
			{
				document.PrintController = preview;
				document.Print();
			}
			return preview.GetPreviewPageInfo().Length;
		}

		[Fact]
		public void PrintedListTakesAsManyPagesAsItNeeds()
		{
			using (TestForm form = new TestForm())
			{
				form.Drop(Files.Bin("short.bin", 3, 1));
				Assert.Equal(1, PrintedPages(form));
				// A new drop clears the list first, so this prints 200 rows, not 203, in a 6-point
				// font that no single page holds.
				form.Drop(Files.Bin("long.bin", 200, 1));
				Assert.True(PrintedPages(form) > 1);
			}
		}
	}
}
