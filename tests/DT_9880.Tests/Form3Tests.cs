/*
 * Checks the main window as a test form builds it. It covers the title and menu texts, which
 * dropped files the window accepts, and which menus each kind of drop shows while the start panel
 * hides.
 */
using System.Windows.Forms;
using Xunit;

namespace DT_9880.Tests
{
	public class Form3Tests
	{
		[Fact]
		public void WindowBuildsFromItsResources()
		{
			using (TestForm form = new TestForm())
			{
				Assert.Equal("File Analyzer", form.Text);
				Assert.Equal("Deutsch", form.MenuItem("germanToolStripMenuItem").Text);
				Assert.False(form.MenuItem("listToolStripMenuItem").Available);
				Assert.True(form.Controls["panel1"].Visible);
			}
		}

		[Fact]
		public void DragEnterTakesOneKnownFileOrSeveralDataFiles()
		{
			using (TestForm form = new TestForm())
			{
				// Extensions match whatever their case; several files are taken only if all are
				// data files.
				Assert.Equal(DragDropEffects.Link, form.Entering("/cam/A.BIN"));
				Assert.Equal(DragDropEffects.Link, form.Entering("/cam/a.jpg"));
				Assert.Equal(DragDropEffects.Link, form.Entering("/cam/a.3gp"));
				Assert.Equal(DragDropEffects.None, form.Entering("/cam/a.txt"));
				Assert.Equal(DragDropEffects.Link, form.Entering("/cam/a.bin", "/cam/b.bin"));
				Assert.Equal(DragDropEffects.None, form.Entering("/cam/a.bin", "/cam/b.jpg"));
			}
		}

		[Fact]
		public void DropShowsTheMenusOfItsKindAndHidesTheStartPanel()
		{
			using (TestForm form = new TestForm())
			{
				form.Drop(Files.Bin("menus.bin", 2, 10));
				Assert.False(form.Controls["panel1"].Visible);
				AssertMenus(form, true, true, false, false);

				// Each drop hides the menus of the kind before.
				form.Drop(Files.Jpg("menus.jpg", 30, 20));
				AssertMenus(form, false, false, true, false);

				form.Drop(Files.Clip("menus.3gp", 0, 1000, 5000));
				AssertMenus(form, false, false, false, true);
			}
		}

		private static void AssertMenus(TestForm form, bool list, bool graph, bool image, bool video)
		{
			// Available, unlike Visible, does not fall to false while the item's parent is off
			// screen, so it tells what the item would show.
			Assert.Equal(list, form.MenuItem("listToolStripMenuItem").Available);
			Assert.Equal(graph, form.MenuItem("graphToolStripMenuItem").Available);
			Assert.Equal(image, form.MenuItem("imageToolStripMenuItem").Available);
			Assert.Equal(video, form.MenuItem("videoToolStripMenuItem").Available);
		}
	}
}
