/*
 * Runs the main window from a given stored language. The tests check that switching language
 * stores the choice and rebuilds the menus and the viewer, and that picking the current language
 * rebuilds nothing. They also check that Exit asks before closing after a switch, and that the
 * help file sits beside the assembly.
 */
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DT_9880.Properties;
using Xunit;

namespace DT_9880.Tests
{
	public class LanguageAndHelpTests
	{
		/// <summary>Runs the test from the stored language given, and puts the setting and the UI culture back.</summary>
		private static void From(string stored, System.Action<TestForm> test)
		{
			string before = Settings.Default.SystemLanguage;
			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			try
			{
				Settings.Default.SystemLanguage = stored;
				using (TestForm form = new TestForm())
					test(form);
			}
			finally
			{
				Settings.Default.SystemLanguage = before;
				// Saving the earlier value back keeps a language stored during the test from
				// reaching later runs.
				Settings.Default.Save();
				Thread.CurrentThread.CurrentUICulture = culture;
			}
		}

		[Fact]
		public void ChoosingGermanStoresItAndRebuildsTheMenusInGerman()
		{
			From("en", form =>
			{
				MenuStrip menus = form.MainMenuStrip;
				Control viewer = form.Viewer;
				form.MenuItem("germanToolStripMenuItem").PerformClick();
				Assert.Equal("de", Settings.Default.SystemLanguage);
				Assert.Equal("Datei", form.MenuItem("fileToolStripMenuItem").Text);
				Assert.Equal("Möchten Sie das Programm beenden?", form.Controls.Find("exitmess", true)[0].Text);
				Assert.Equal("File Analyzer", form.Text);
				// The switch replaces the menu strip and the viewer with new ones and disposes the
				// old, while the title stays in English.
				Assert.True(menus.IsDisposed && viewer.IsDisposed);
				// The new viewer names its print documents after the window's title.
				using (PrintDocument document = form.Viewer.ListDocument())
					Assert.Equal(form.Text, document.DocumentName);
			});
		}

		[Fact]
		public void ChoosingTheStoredLanguageChangesNothing()
		{
			From("fr", form =>
			{
				MenuStrip menus = form.MainMenuStrip;
				form.MenuItem("frenchToolStripMenuItem").PerformClick();
				// The same strip instance means nothing was rebuilt.
				Assert.Same(menus, form.MainMenuStrip);
				Assert.Equal("Fichier", form.MenuItem("fileToolStripMenuItem").Text);
			});
		}

		[Fact]
		public void ExitAfterALanguageSwitchAsksThenCloses()
		{
			// Were Exit to hang, waiting on a finalizer, the run would outlast CI: end it failed instead.
			ManualResetEvent done = new ManualResetEvent(false);
			new Thread(() => { if (!done.WaitOne(30000)) System.Environment.FailFast("File > Exit hangs"); }) { IsBackground = true }.Start();
			try
			{
				From("en", form =>
				{
					form.MenuItem("germanToolStripMenuItem").PerformClick();
					form.Asks = true;
					ToolStripItem exit = form.MenuItem("closeToolStripMenuItem");
					// Answering returns how many boxes it answered: there is one question each
					// time, Cancel keeps the form and OK disposes it.
					Assert.Equal(1, TestForm.Answering(box => box.DialogResult = DialogResult.Cancel, exit.PerformClick));
					Assert.False(form.IsDisposed);
					Assert.Equal(1, TestForm.Answering(box => box.DialogResult = DialogResult.OK, exit.PerformClick));
					Assert.True(form.IsDisposed);
				});
			}
			finally
			{
				// A failed assertion ends the test, not the whole run.
				done.Set();
			}
		}

		[Fact]
		public void HelpFileLiesBesideTheProgram()
		{
			// CodeBase is a file URI, and LocalPath turns it into a path whose folder must hold
			// help.chm; the file must begin with the compiled HTML Help signature.
			string help = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(Form3).Assembly.CodeBase).LocalPath), "help.chm");
			using (BinaryReader reader = new BinaryReader(File.OpenRead(help)))
				Assert.Equal("ITSF", Encoding.ASCII.GetString(reader.ReadBytes(4)));
		}
	}
}
