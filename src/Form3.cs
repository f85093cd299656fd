/*
 * A main window that opens three kinds of files: .bin data files, .jpg images and .3gp videos. It
 * hands their paths to the embedded UserControl1, which does all viewing, saving, printing and
 * playback. Files arrive through the Open dialog, the three pulse buttons or drag and drop. Each
 * route shows the menu groups for that file type, hides the start panel and calls setFilePath. The
 * last folder and the UI language are kept in Properties.Settings. Changing the language rebuilds
 * every control by running InitializeComponent again under the new culture, so the event handlers
 * are unhooked first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using _9880FileAnaly;
using System.Threading;
using System.Reflection;

namespace DT_9880
{
	public class Form3 : Form
	{
		//菜单样式
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripMenuItem closeToolStripMenuItem;
		private ToolStripMenuItem dateFlieToolStripMenuItem;
		private ToolStripMenuItem imageFileToolStripMenuItem;
		private ToolStripMenuItem voideFileToolStripMenuItem;

		//打开浏览框方式
		private OpenFileDialog openFileDialog1;

		//手选浏览框方式
		private ToolStripMenuItem listToolStripMenuItem;
		private ToolStripMenuItem graphToolStripMenuItem;
		private ToolStripMenuItem saveAsToolStripMenuItem;
		private ToolStripMenuItem printToolStripMenuItem1;
		private ToolStripMenuItem setupToolStripMenuItem;
		private ToolStripMenuItem aToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;

		//图片查看菜单
		private ToolStripMenuItem imageToolStripMenuItem;
		private ToolStripMenuItem zoomInToolStripMenuItem;
		private ToolStripMenuItem zoomOutToolStripMenuItem;
		private ToolStripMenuItem leftRotateToolStripMenuItem;
		private ToolStripMenuItem rightRotateToolStripMenuItem;
		private ToolStripMenuItem saveAsToolStripMenuItem1;

		//视频播放菜单
		private ToolStripMenuItem videoToolStripMenuItem;
		private ToolStripMenuItem playStopToolStripMenuItem;
		private ToolStripMenuItem stopToolStripMenuItem;
		private ToolStripMenuItem setTimeToolStripMenuItem;

		//文件内容控件
		private UserControl1 userControl11;
		private ToolStripMenuItem saveAsToolStripMenuItem2;
		private ToolStripMenuItem printToolStripMenuItem2;

		//控制栏
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// These three buttons sit on panel1, the start panel. Every successful load hides panel1,
		/// and nothing in this form shows it again.
		/// </summary>
		private PulseButton.PulseButton movepulseButton;
		private PulseButton.PulseButton jpgpulseButton;
		private PulseButton.PulseButton binpulseButton;

		//组件
		private System.ComponentModel.IContainer components = null;
		private ToolStripMenuItem clearAllToolStripMenuItem;
		private ToolStripMenuItem languageToolStripMenuItem;
		private Label exitmess;
		private Label exitinfo;
		private ToolStripMenuItem englishToolStripMenuItem;
		private ToolStripMenuItem germanToolStripMenuItem;
		private ToolStripMenuItem frenchToolStripMenuItem;
		private ToolStripMenuItem turkishToolStripMenuItem;
		private ToolStripMenuItem dutchToolStripMenuItem;
		private ToolStripMenuItem finnishToolStripMenuItem;
		private ToolStripMenuItem swedishToolStripMenuItem;
		private ToolStripMenuItem portugueseToolStripMenuItem;
		private ToolStripMenuItem italianToolStripMenuItem1;
		private ToolStripMenuItem polishToolStripMenuItem;
		private ToolStripMenuItem denmarkToolStripMenuItem;
		private ToolStripMenuItem norwegianToolStripMenuItem;
		private ToolStripMenuItem swedishToolStripMenuItem1;
		private ToolStripMenuItem russianToolStripMenuItem;

		public Form3()
		{
			// An empty setting keeps the operating system's UI culture. The culture must be set
			// before InitializeComponent, because ApplyResources loads localized texts and layout
			// for CurrentUICulture.
			if (Properties.Settings.Default.SystemLanguage != "")
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.SystemLanguage);
			}

			InitializeComponent();
		}

		/// <summary>
		/// 启动浏览文件进行数据资料的加载
		/// </summary>
		private void openFileMenuItem_Click(object sender, EventArgs e)
		{
			// The sender is always a ToolStripMenuItem. pulseButton_Click passes the menu items
			// directly with null EventArgs, and this method never reads e.
			ToolStripMenuItem openFileMenuitem = (ToolStripMenuItem)sender;
			openFileDialog1.InitialDirectory = Properties.Settings.Default.LastPath;

			// The branch is chosen by the control's Name string, so renaming an item in the
			// designer silently disables its branch.
			if (openFileMenuitem.Name == "dateFlieToolStripMenuItem")
			{
				openFileDialog1.Filter = "(Data File)|*.bin";
				// Only data files allow several selections. For images and video, FileNames is a
				// one-element array.
				openFileDialog1.Multiselect = true;

				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					//选择为数据文件
					imageToolStripMenuItem.Visible = videoToolStripMenuItem.Visible = false;

					//手动模式
					listToolStripMenuItem.Visible = graphToolStripMenuItem.Visible = true;

					// All selected paths go to the viewer in one call, e.g. three .bin files as a
					// three-element array.
					userControl11.setFilePath(openFileDialog1.FileNames);

					if (panel1.Visible)
						panel1.Visible = false;

					string fpath = openFileDialog1.FileName;
					// Keeps the folder without the trailing separator, e.g. "C:\\cam\\a.bin" gives
					// "C:\\cam" on Windows. With multiselect, FileName is the first selected file, and all
					// files share its folder.
					fpath = fpath.Substring(0, fpath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

					// LastPath becomes InitialDirectory on the next open, and Save keeps it across
					// program runs.
					Properties.Settings.Default.LastPath = fpath;
					Properties.Settings.Default.Save();
				}
			}
			else if (openFileMenuitem.Name == "imageFileToolStripMenuItem")
			{
				openFileDialog1.Filter = "(Image File)|*.jpg";
				openFileDialog1.Multiselect = false;
				
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					//选择为图片文件
					graphToolStripMenuItem.Visible = listToolStripMenuItem.Visible = videoToolStripMenuItem.Visible = false;
					imageToolStripMenuItem.Visible = true;

					userControl11.setFilePath(openFileDialog1.FileNames);

					if (panel1.Visible)
						panel1.Visible = false;

					string fpath = openFileDialog1.FileName;
					// Same folder trim as for data files, e.g. "D:\\pics\\p1.jpg" becomes
					// "D:\\pics".
					fpath = fpath.Substring(0, fpath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

					Properties.Settings.Default.LastPath = fpath;
					Properties.Settings.Default.Save();
				}
			}
			else if (openFileMenuitem.Name == "voideFileToolStripMenuItem")
			{
				openFileDialog1.Filter = "(Video File)|*.3gp";
				openFileDialog1.Multiselect = false;
				
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					//选择为视频文件
					imageToolStripMenuItem.Visible = listToolStripMenuItem.Visible = graphToolStripMenuItem.Visible = false;
					videoToolStripMenuItem.Visible = true;

					userControl11.setFilePath(openFileDialog1.FileNames);

					if (panel1.Visible)
						panel1.Visible = false;

					string fpath = openFileDialog1.FileName;
					fpath = fpath.Substring(0, fpath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

					Properties.Settings.Default.LastPath = fpath;
					Properties.Settings.Default.Save();
				}
			}
		}

		/// <summary>
		/// 文件操作
		/// </summary>
		private void operationMenuItem_Click(object sender, EventArgs e)
		{
			// Dispatch by Name. A name not listed does nothing, and setTimeToolStripMenuItem gets
			// no Click handler in InitializeComponent.
			string optFlag = ((ToolStripMenuItem)sender).Name;

			if (optFlag == "saveAsToolStripMenuItem2")
			{
				userControl11.SaveListViewData();
			}
			else if (optFlag == "printToolStripMenuItem2")
			{
				userControl11.PrintListViewData();
			}
			else if (optFlag == "saveAsToolStripMenuItem")
			{
				userControl11.SaveGraphImage();
			}
			else if (optFlag == "printToolStripMenuItem1")
			{
				userControl11.PrintGraphImage();
			}
			else if (optFlag == "setupToolStripMenuItem")
			{
				userControl11.showGraphSetting();
			}
			else if (optFlag == "playStopToolStripMenuItem")
			{
				userControl11.PlayAndPause();
			}
			else if (optFlag == "stopToolStripMenuItem")
			{
				userControl11.PlayStop();
			}
			else if (optFlag == "zoomInToolStripMenuItem")
			{
				userControl11.imageZoomin();
			}
			else if (optFlag == "zoomOutToolStripMenuItem")
			{
				userControl11.imageZoomout();
			}
			else if (optFlag == "leftRotateToolStripMenuItem")
			{
				userControl11.imageLeftRotate();
			}
			else if (optFlag == "rightRotateToolStripMenuItem")
			{
				userControl11.imageRightRotate();
			}
			else if (optFlag == "saveAsToolStripMenuItem1")
			{
				userControl11.imageSaveas();
			}
			else if (optFlag == "clearAllToolStripMenuItem")
			{
				userControl11.Clear();
			}
		}

		private void pulseButton_Click(object sender, EventArgs e)
		{
			string opt = ((PulseButton.PulseButton)sender).Name;

			// Only the bin and jpg buttons are named here; any other sender, in practice
			// movepulseButton, opens video.
			if (opt == "binpulseButton")
			{
				// Passing the menu item as sender makes the Name test in openFileMenuItem_Click
				// pick the matching branch.
				openFileMenuItem_Click(dateFlieToolStripMenuItem, null);
			}
			else if (opt == "jpgpulseButton")
			{
				openFileMenuItem_Click(imageFileToolStripMenuItem, null);
			}
			else
			{
				openFileMenuItem_Click(voideFileToolStripMenuItem, null);
			}
		}
		/// <summary>
		/// 退出程序
		/// </summary>
		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, so the exit confirmation below applies here too.
			this.Close();
		}

		private void Form3_FormClosing(object sender, FormClosingEventArgs e)
		{
			//提示用户确定退出程序
			if (MessageBox.Show(exitmess.Text,
				exitinfo.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				// Playback is ended before the form goes away. The two collect-and-wait rounds let
				// finalizers run, then collect what those finalizers released.
				userControl11.PlayExit();

				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();

				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();

				e.Cancel = false;
			}
			else
			{
				// Cancel keeps the window open. File > Exit closes the window too, so it asks as
				// well.
				e.Cancel = true;
			}
		}

		private void Form3_Load(object sender, EventArgs e)
		{
			// The window title is handed to the viewer through setsavename. The language switch
			// repeats this call, because Load fires only once.
			userControl11.setsavename(this.Text);
		}

		private void Form3_DragDrop(object sender, DragEventArgs e)
		{
			string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);

			// Only the first dropped file decides the type. Its name is the text after the last
			// backslash, lower-cased, so "C:\\x\\A.BIN" gives "a.bin".
			string fileName = fileNames[0].Substring(fileNames[0].LastIndexOf("\\") + 1);
			fileName = fileName.ToLower();

			// Contains rather than an ending test is used, so "a.bin.txt" also counts as data. The
			// .bin test runs first.
			if (fileName.Contains(".bin"))
			{
				//选择为数据文件
				imageToolStripMenuItem.Visible = videoToolStripMenuItem.Visible = false;

				//手动模式
				listToolStripMenuItem.Visible = graphToolStripMenuItem.Visible = true;

				// The whole array is passed. DragEnter only lets several files through when all of
				// them are .bin.
				userControl11.setFilePath(fileNames);

				if (panel1.Visible)
					panel1.Visible = false;
			}
			else if (fileName.Contains(".jpg"))
			{
				//选择为图片文件
				graphToolStripMenuItem.Visible = listToolStripMenuItem.Visible = videoToolStripMenuItem.Visible = false;
				imageToolStripMenuItem.Visible = true;

				userControl11.setFilePath(fileNames);

				if (panel1.Visible)
					panel1.Visible = false;
			}
			else if (fileName.Contains(".3gp"))
			{
				//选择为视频文件
				imageToolStripMenuItem.Visible = listToolStripMenuItem.Visible = graphToolStripMenuItem.Visible = false;
				videoToolStripMenuItem.Visible = true;

				userControl11.setFilePath(fileNames);

				if (panel1.Visible)
					panel1.Visible = false;
			}
		}

		private void Form3_DragEnter(object sender, DragEventArgs e)
		{
			// DragEnter sets the effect. With DragDropEffects.None, DragDrop is not raised for
			// that drag.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				//把拖拽的文件保存 
				string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
				// A drag of several files is accepted only if every name contains ".bin". For
				// a.bin then b.jpg, allBin turns true, then false, and the loop breaks, giving
				// None.
				if (fileNames.Length > 1)
				{
					// With more than one file the loop runs at least once, so this starting value
					// is always overwritten.
					Boolean allBin = false;
					for (int i = 0; i < fileNames.Length; i++)
					{
						string fileName2 = fileNames[i].Substring(fileNames[i].LastIndexOf("\\") + 1);
						fileName2 = fileName2.ToLower();
						if (fileName2.Contains(".bin"))
						{
							allBin = true;
						}
						else
						{
							allBin = false; break;
						}
					}
					if (allBin)
					{
						e.Effect = DragDropEffects.Link;
					}
					else
					{
						e.Effect = DragDropEffects.None;
					}
				}
				else
				{
					//在这里可以对拖入进行限制
					string fileName = fileNames[0].Substring(fileNames[0].LastIndexOf("\\") + 1);
					fileName = fileName.ToLower();
					// A single file is accepted if it is any of the three supported types.
					if (fileName.Contains(".bin") || fileName.Contains(".jpg") || fileName.Contains(".3gp"))
						e.Effect = DragDropEffects.Link;
					else
						e.Effect = DragDropEffects.None;
				}
			}
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// 软件版本信息
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
			MessageBox.Show(this.Text + " V:" + ver, aboutToolStripMenuItem.Text);
		}

		/// <summary>
		/// 帮助文件
		/// </summary>
		private void helpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Any failure to launch the help, such as a missing help.chm beside the executable, is
			// dropped by the empty catch without a message.
			try
			{
				string filepath = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "help.chm";
				// Under Mono on Unix, Process.Start hands a document to no viewer: xdg-open does.
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					System.Diagnostics.Process.Start("xdg-open", "\"" + filepath + "\"");
				else
					System.Diagnostics.Process.Start(filepath);
			}
			catch
			{

			}
		}

		private void languageMenuItem_Click(object sender, EventArgs e)
		{
			// The confirmation appears only when the viewer holds data, and it reuses the exit
			// texts. Choosing Cancel leaves the language unchanged.
			if (userControl11.HaveData && MessageBox.Show(exitmess.Text,
				exitinfo.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
			{
				return;
			}

			// The English item matches no branch below and so keeps "en".
			String language = "en";
			if (sender == germanToolStripMenuItem)
			{
				language = "de";
			}
			else if (sender == frenchToolStripMenuItem)
			{
				language = "fr";
			}
			else if (sender == italianToolStripMenuItem1)
			{
				language = "it";
			}
			else if (sender == dutchToolStripMenuItem)
			{
				language = "nl";
			}
			else if (sender == swedishToolStripMenuItem)
			{
				language = "es";
			}
			else if (sender == portugueseToolStripMenuItem)
			{
				language = "pt";
			}
			else if (sender == polishToolStripMenuItem)
			{
				language = "pl";
			}
			else if (sender == turkishToolStripMenuItem)
			{
				language = "tr";
			}
			else if (sender == denmarkToolStripMenuItem)
			{
				language = "da";
			}
			else if (sender == finnishToolStripMenuItem)
			{
				language = "fi";
			}
			else if (sender == norwegianToolStripMenuItem)
			{
				language = "no";
			}
			else if (sender == swedishToolStripMenuItem1)
			{
				language = "sv";
			}
			else if (sender == russianToolStripMenuItem)
			{
				language = "ru";
			}

			// Choosing the language already saved does nothing, so the form is not rebuilt
			// needlessly.
			if (Properties.Settings.Default.SystemLanguage != language)
			{
				try
				{
					// The culture is set before InitializeComponent further down, so the rebuilt
					// controls read resources in the new language.
					Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
					this.Controls.Clear();
					Properties.Settings.Default.SystemLanguage = language;
					Properties.Settings.Default.Save();

					// InitializeComponent subscribes these four handlers again. Without removing
					// them first, each switch would add duplicates, and closing would, for
					// example, ask twice.
					this.Load -= Form3_Load;
					this.DragDrop -= Form3_DragDrop;
					this.DragEnter -= Form3_DragEnter;
					this.FormClosing -= Form3_FormClosing;

					// Playback is stopped before the old viewer is disposed.
					userControl11.PlayStop();
					// The removed controls and the file dialog are released here, so their handles
					// and any photo or clip shown do not pile up with each switch.
					menuStrip1.Dispose();
					panel1.Dispose();
					userControl11.Dispose();
					openFileDialog1.Dispose();
					// This creates fresh instances for every control field and re-adds them,
					// wiring their menu handlers anew.
					InitializeComponent();
					// Load does not fire again, so the new viewer control is given the title here.
					Form3_Load(this, EventArgs.Empty);
				}
				catch (Exception exp)
				{

					// Any exception during the rebuild is shown with its message, and the handler
					// then returns.
					MessageBox.Show(exp.Message, "Err");
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base Dispose also disposes the controls currently in the Controls collection.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dateFlieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.voideFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.printToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.leftRotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rightRotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.videoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.playStopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.italianToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.dutchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.swedishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.portugueseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.polishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.turkishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.denmarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.finnishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.norwegianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.swedishToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.russianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.exitinfo = new System.Windows.Forms.Label();
			this.exitmess = new System.Windows.Forms.Label();
			this.movepulseButton = new PulseButton.PulseButton();
			this.jpgpulseButton = new PulseButton.PulseButton();
			this.binpulseButton = new PulseButton.PulseButton();
			this.userControl11 = new _9880FileAnaly.UserControl1();
			this.menuStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.AccessibleDescription = null;
			this.menuStrip1.AccessibleName = null;
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.BackgroundImage = null;
			this.menuStrip1.Font = null;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.listToolStripMenuItem,
            this.graphToolStripMenuItem,
            this.imageToolStripMenuItem,
            this.videoToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.aToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.AccessibleDescription = null;
			this.fileToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
			this.fileToolStripMenuItem.BackgroundImage = null;
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.closeToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.AccessibleDescription = null;
			this.openToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
			this.openToolStripMenuItem.BackgroundImage = null;
			this.openToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateFlieToolStripMenuItem,
            this.imageFileToolStripMenuItem,
            this.voideFileToolStripMenuItem});
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// dateFlieToolStripMenuItem
			// 
			this.dateFlieToolStripMenuItem.AccessibleDescription = null;
			this.dateFlieToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.dateFlieToolStripMenuItem, "dateFlieToolStripMenuItem");
			this.dateFlieToolStripMenuItem.BackgroundImage = null;
			this.dateFlieToolStripMenuItem.Name = "dateFlieToolStripMenuItem";
			this.dateFlieToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.dateFlieToolStripMenuItem.Click += new System.EventHandler(this.openFileMenuItem_Click);
			// 
			// imageFileToolStripMenuItem
			// 
			this.imageFileToolStripMenuItem.AccessibleDescription = null;
			this.imageFileToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.imageFileToolStripMenuItem, "imageFileToolStripMenuItem");
			this.imageFileToolStripMenuItem.BackgroundImage = null;
			this.imageFileToolStripMenuItem.Name = "imageFileToolStripMenuItem";
			this.imageFileToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.imageFileToolStripMenuItem.Click += new System.EventHandler(this.openFileMenuItem_Click);
			// 
			// voideFileToolStripMenuItem
			// 
			this.voideFileToolStripMenuItem.AccessibleDescription = null;
			this.voideFileToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.voideFileToolStripMenuItem, "voideFileToolStripMenuItem");
			this.voideFileToolStripMenuItem.BackgroundImage = null;
			this.voideFileToolStripMenuItem.Name = "voideFileToolStripMenuItem";
			this.voideFileToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.voideFileToolStripMenuItem.Click += new System.EventHandler(this.openFileMenuItem_Click);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.AccessibleDescription = null;
			this.closeToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
			this.closeToolStripMenuItem.BackgroundImage = null;
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// listToolStripMenuItem
			// 
			this.listToolStripMenuItem.AccessibleDescription = null;
			this.listToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.listToolStripMenuItem, "listToolStripMenuItem");
			this.listToolStripMenuItem.BackgroundImage = null;
			this.listToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearAllToolStripMenuItem,
            this.saveAsToolStripMenuItem2,
            this.printToolStripMenuItem2});
			this.listToolStripMenuItem.Name = "listToolStripMenuItem";
			this.listToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// clearAllToolStripMenuItem
			// 
			this.clearAllToolStripMenuItem.AccessibleDescription = null;
			this.clearAllToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.clearAllToolStripMenuItem, "clearAllToolStripMenuItem");
			this.clearAllToolStripMenuItem.BackgroundImage = null;
			this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
			this.clearAllToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// saveAsToolStripMenuItem2
			// 
			this.saveAsToolStripMenuItem2.AccessibleDescription = null;
			this.saveAsToolStripMenuItem2.AccessibleName = null;
			resources.ApplyResources(this.saveAsToolStripMenuItem2, "saveAsToolStripMenuItem2");
			this.saveAsToolStripMenuItem2.BackgroundImage = null;
			this.saveAsToolStripMenuItem2.Name = "saveAsToolStripMenuItem2";
			this.saveAsToolStripMenuItem2.ShortcutKeyDisplayString = null;
			this.saveAsToolStripMenuItem2.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// printToolStripMenuItem2
			// 
			this.printToolStripMenuItem2.AccessibleDescription = null;
			this.printToolStripMenuItem2.AccessibleName = null;
			resources.ApplyResources(this.printToolStripMenuItem2, "printToolStripMenuItem2");
			this.printToolStripMenuItem2.BackgroundImage = null;
			this.printToolStripMenuItem2.Name = "printToolStripMenuItem2";
			this.printToolStripMenuItem2.ShortcutKeyDisplayString = null;
			this.printToolStripMenuItem2.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// graphToolStripMenuItem
			// 
			this.graphToolStripMenuItem.AccessibleDescription = null;
			this.graphToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.graphToolStripMenuItem, "graphToolStripMenuItem");
			this.graphToolStripMenuItem.BackgroundImage = null;
			this.graphToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAsToolStripMenuItem,
            this.printToolStripMenuItem1,
            this.setupToolStripMenuItem});
			this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
			this.graphToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.AccessibleDescription = null;
			this.saveAsToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
			this.saveAsToolStripMenuItem.BackgroundImage = null;
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// printToolStripMenuItem1
			// 
			this.printToolStripMenuItem1.AccessibleDescription = null;
			this.printToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.printToolStripMenuItem1, "printToolStripMenuItem1");
			this.printToolStripMenuItem1.BackgroundImage = null;
			this.printToolStripMenuItem1.Name = "printToolStripMenuItem1";
			this.printToolStripMenuItem1.ShortcutKeyDisplayString = null;
			this.printToolStripMenuItem1.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// setupToolStripMenuItem
			// 
			this.setupToolStripMenuItem.AccessibleDescription = null;
			this.setupToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.setupToolStripMenuItem, "setupToolStripMenuItem");
			this.setupToolStripMenuItem.BackgroundImage = null;
			this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
			this.setupToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.setupToolStripMenuItem.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// imageToolStripMenuItem
			// 
			this.imageToolStripMenuItem.AccessibleDescription = null;
			this.imageToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.imageToolStripMenuItem, "imageToolStripMenuItem");
			this.imageToolStripMenuItem.BackgroundImage = null;
			this.imageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.leftRotateToolStripMenuItem,
            this.rightRotateToolStripMenuItem,
            this.saveAsToolStripMenuItem1});
			this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
			this.imageToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// zoomInToolStripMenuItem
			// 
			this.zoomInToolStripMenuItem.AccessibleDescription = null;
			this.zoomInToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.zoomInToolStripMenuItem, "zoomInToolStripMenuItem");
			this.zoomInToolStripMenuItem.BackgroundImage = null;
			this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
			this.zoomInToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// zoomOutToolStripMenuItem
			// 
			this.zoomOutToolStripMenuItem.AccessibleDescription = null;
			this.zoomOutToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.zoomOutToolStripMenuItem, "zoomOutToolStripMenuItem");
			this.zoomOutToolStripMenuItem.BackgroundImage = null;
			this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
			this.zoomOutToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// leftRotateToolStripMenuItem
			// 
			this.leftRotateToolStripMenuItem.AccessibleDescription = null;
			this.leftRotateToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.leftRotateToolStripMenuItem, "leftRotateToolStripMenuItem");
			this.leftRotateToolStripMenuItem.BackgroundImage = null;
			this.leftRotateToolStripMenuItem.Name = "leftRotateToolStripMenuItem";
			this.leftRotateToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.leftRotateToolStripMenuItem.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// rightRotateToolStripMenuItem
			// 
			this.rightRotateToolStripMenuItem.AccessibleDescription = null;
			this.rightRotateToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.rightRotateToolStripMenuItem, "rightRotateToolStripMenuItem");
			this.rightRotateToolStripMenuItem.BackgroundImage = null;
			this.rightRotateToolStripMenuItem.Name = "rightRotateToolStripMenuItem";
			this.rightRotateToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.rightRotateToolStripMenuItem.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// saveAsToolStripMenuItem1
			// 
			this.saveAsToolStripMenuItem1.AccessibleDescription = null;
			this.saveAsToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.saveAsToolStripMenuItem1, "saveAsToolStripMenuItem1");
			this.saveAsToolStripMenuItem1.BackgroundImage = null;
			this.saveAsToolStripMenuItem1.Name = "saveAsToolStripMenuItem1";
			this.saveAsToolStripMenuItem1.ShortcutKeyDisplayString = null;
			this.saveAsToolStripMenuItem1.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// videoToolStripMenuItem
			// 
			this.videoToolStripMenuItem.AccessibleDescription = null;
			this.videoToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.videoToolStripMenuItem, "videoToolStripMenuItem");
			this.videoToolStripMenuItem.BackgroundImage = null;
			this.videoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playStopToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.setTimeToolStripMenuItem});
			this.videoToolStripMenuItem.Name = "videoToolStripMenuItem";
			this.videoToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// playStopToolStripMenuItem
			// 
			this.playStopToolStripMenuItem.AccessibleDescription = null;
			this.playStopToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.playStopToolStripMenuItem, "playStopToolStripMenuItem");
			this.playStopToolStripMenuItem.BackgroundImage = null;
			this.playStopToolStripMenuItem.Name = "playStopToolStripMenuItem";
			this.playStopToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.playStopToolStripMenuItem.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// stopToolStripMenuItem
			// 
			this.stopToolStripMenuItem.AccessibleDescription = null;
			this.stopToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.stopToolStripMenuItem, "stopToolStripMenuItem");
			this.stopToolStripMenuItem.BackgroundImage = null;
			this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
			this.stopToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.stopToolStripMenuItem.Click += new System.EventHandler(this.operationMenuItem_Click);
			// 
			// setTimeToolStripMenuItem
			// 
			this.setTimeToolStripMenuItem.AccessibleDescription = null;
			this.setTimeToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.setTimeToolStripMenuItem, "setTimeToolStripMenuItem");
			this.setTimeToolStripMenuItem.BackgroundImage = null;
			this.setTimeToolStripMenuItem.Name = "setTimeToolStripMenuItem";
			this.setTimeToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// languageToolStripMenuItem
			// 
			this.languageToolStripMenuItem.AccessibleDescription = null;
			this.languageToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
			this.languageToolStripMenuItem.BackgroundImage = null;
			this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.germanToolStripMenuItem,
            this.frenchToolStripMenuItem,
            this.italianToolStripMenuItem1,
            this.dutchToolStripMenuItem,
            this.swedishToolStripMenuItem,
            this.portugueseToolStripMenuItem,
            this.polishToolStripMenuItem,
            this.turkishToolStripMenuItem,
            this.denmarkToolStripMenuItem,
            this.finnishToolStripMenuItem,
            this.norwegianToolStripMenuItem,
            this.swedishToolStripMenuItem1,
            this.russianToolStripMenuItem});
			this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
			this.languageToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// englishToolStripMenuItem
			// 
			this.englishToolStripMenuItem.AccessibleDescription = null;
			this.englishToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
			this.englishToolStripMenuItem.BackgroundImage = null;
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			this.englishToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.englishToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// germanToolStripMenuItem
			// 
			this.germanToolStripMenuItem.AccessibleDescription = null;
			this.germanToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.germanToolStripMenuItem, "germanToolStripMenuItem");
			this.germanToolStripMenuItem.BackgroundImage = null;
			this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
			this.germanToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.germanToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// frenchToolStripMenuItem
			// 
			this.frenchToolStripMenuItem.AccessibleDescription = null;
			this.frenchToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.frenchToolStripMenuItem, "frenchToolStripMenuItem");
			this.frenchToolStripMenuItem.BackgroundImage = null;
			this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
			this.frenchToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.frenchToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// italianToolStripMenuItem1
			// 
			this.italianToolStripMenuItem1.AccessibleDescription = null;
			this.italianToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.italianToolStripMenuItem1, "italianToolStripMenuItem1");
			this.italianToolStripMenuItem1.BackgroundImage = null;
			this.italianToolStripMenuItem1.Name = "italianToolStripMenuItem1";
			this.italianToolStripMenuItem1.ShortcutKeyDisplayString = null;
			this.italianToolStripMenuItem1.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// dutchToolStripMenuItem
			// 
			this.dutchToolStripMenuItem.AccessibleDescription = null;
			this.dutchToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.dutchToolStripMenuItem, "dutchToolStripMenuItem");
			this.dutchToolStripMenuItem.BackgroundImage = null;
			this.dutchToolStripMenuItem.Name = "dutchToolStripMenuItem";
			this.dutchToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.dutchToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// swedishToolStripMenuItem
			// 
			this.swedishToolStripMenuItem.AccessibleDescription = null;
			this.swedishToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.swedishToolStripMenuItem, "swedishToolStripMenuItem");
			this.swedishToolStripMenuItem.BackgroundImage = null;
			this.swedishToolStripMenuItem.Name = "swedishToolStripMenuItem";
			this.swedishToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.swedishToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// portugueseToolStripMenuItem
			// 
			this.portugueseToolStripMenuItem.AccessibleDescription = null;
			this.portugueseToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.portugueseToolStripMenuItem, "portugueseToolStripMenuItem");
			this.portugueseToolStripMenuItem.BackgroundImage = null;
			this.portugueseToolStripMenuItem.Name = "portugueseToolStripMenuItem";
			this.portugueseToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.portugueseToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// polishToolStripMenuItem
			// 
			this.polishToolStripMenuItem.AccessibleDescription = null;
			this.polishToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.polishToolStripMenuItem, "polishToolStripMenuItem");
			this.polishToolStripMenuItem.BackgroundImage = null;
			this.polishToolStripMenuItem.Name = "polishToolStripMenuItem";
			this.polishToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.polishToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// turkishToolStripMenuItem
			// 
			this.turkishToolStripMenuItem.AccessibleDescription = null;
			this.turkishToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.turkishToolStripMenuItem, "turkishToolStripMenuItem");
			this.turkishToolStripMenuItem.BackgroundImage = null;
			this.turkishToolStripMenuItem.Name = "turkishToolStripMenuItem";
			this.turkishToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.turkishToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// denmarkToolStripMenuItem
			// 
			this.denmarkToolStripMenuItem.AccessibleDescription = null;
			this.denmarkToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.denmarkToolStripMenuItem, "denmarkToolStripMenuItem");
			this.denmarkToolStripMenuItem.BackgroundImage = null;
			this.denmarkToolStripMenuItem.Name = "denmarkToolStripMenuItem";
			this.denmarkToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.denmarkToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// finnishToolStripMenuItem
			// 
			this.finnishToolStripMenuItem.AccessibleDescription = null;
			this.finnishToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.finnishToolStripMenuItem, "finnishToolStripMenuItem");
			this.finnishToolStripMenuItem.BackgroundImage = null;
			this.finnishToolStripMenuItem.Name = "finnishToolStripMenuItem";
			this.finnishToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.finnishToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// norwegianToolStripMenuItem
			// 
			this.norwegianToolStripMenuItem.AccessibleDescription = null;
			this.norwegianToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.norwegianToolStripMenuItem, "norwegianToolStripMenuItem");
			this.norwegianToolStripMenuItem.BackgroundImage = null;
			this.norwegianToolStripMenuItem.Name = "norwegianToolStripMenuItem";
			this.norwegianToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.norwegianToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// swedishToolStripMenuItem1
			// 
			this.swedishToolStripMenuItem1.AccessibleDescription = null;
			this.swedishToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.swedishToolStripMenuItem1, "swedishToolStripMenuItem1");
			this.swedishToolStripMenuItem1.BackgroundImage = null;
			this.swedishToolStripMenuItem1.Name = "swedishToolStripMenuItem1";
			this.swedishToolStripMenuItem1.ShortcutKeyDisplayString = null;
			this.swedishToolStripMenuItem1.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// russianToolStripMenuItem
			// 
			this.russianToolStripMenuItem.AccessibleDescription = null;
			this.russianToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.russianToolStripMenuItem, "russianToolStripMenuItem");
			this.russianToolStripMenuItem.BackgroundImage = null;
			this.russianToolStripMenuItem.Name = "russianToolStripMenuItem";
			this.russianToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.russianToolStripMenuItem.Click += new System.EventHandler(this.languageMenuItem_Click);
			// 
			// aToolStripMenuItem
			// 
			this.aToolStripMenuItem.AccessibleDescription = null;
			this.aToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.aToolStripMenuItem, "aToolStripMenuItem");
			this.aToolStripMenuItem.BackgroundImage = null;
			this.aToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.aboutToolStripMenuItem});
			this.aToolStripMenuItem.Name = "aToolStripMenuItem";
			this.aToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.AccessibleDescription = null;
			this.helpToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			this.helpToolStripMenuItem.BackgroundImage = null;
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.AccessibleDescription = null;
			this.aboutToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
			this.aboutToolStripMenuItem.BackgroundImage = null;
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// openFileDialog1
			// 
			resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(185)))), ((int)(((byte)(210)))));
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.exitinfo);
			this.panel1.Controls.Add(this.exitmess);
			this.panel1.Controls.Add(this.movepulseButton);
			this.panel1.Controls.Add(this.jpgpulseButton);
			this.panel1.Controls.Add(this.binpulseButton);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// exitinfo
			// 
			this.exitinfo.AccessibleDescription = null;
			this.exitinfo.AccessibleName = null;
			resources.ApplyResources(this.exitinfo, "exitinfo");
			this.exitinfo.Font = null;
			this.exitinfo.Name = "exitinfo";
			// 
			// exitmess
			// 
			this.exitmess.AccessibleDescription = null;
			this.exitmess.AccessibleName = null;
			resources.ApplyResources(this.exitmess, "exitmess");
			this.exitmess.Font = null;
			this.exitmess.Name = "exitmess";
			// 
			// movepulseButton
			// 
			this.movepulseButton.AccessibleDescription = null;
			this.movepulseButton.AccessibleName = null;
			resources.ApplyResources(this.movepulseButton, "movepulseButton");
			this.movepulseButton.BackgroundImage = null;
			this.movepulseButton.Font = null;
			this.movepulseButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.movepulseButton.Image = global::DT_9880.Properties.Resources.voide;
			this.movepulseButton.Name = "movepulseButton";
			this.movepulseButton.NumberOfPulses = 1;
			this.movepulseButton.PulseSpeed = 0.3F;
			this.movepulseButton.ShapeType = PulseButton.PulseButton.Shape.Circle;
			this.movepulseButton.UseVisualStyleBackColor = true;
			this.movepulseButton.Click += new System.EventHandler(this.pulseButton_Click);
			// 
			// jpgpulseButton
			// 
			this.jpgpulseButton.AccessibleDescription = null;
			this.jpgpulseButton.AccessibleName = null;
			resources.ApplyResources(this.jpgpulseButton, "jpgpulseButton");
			this.jpgpulseButton.BackgroundImage = null;
			this.jpgpulseButton.Font = null;
			this.jpgpulseButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.jpgpulseButton.Image = global::DT_9880.Properties.Resources.jpg;
			this.jpgpulseButton.Name = "jpgpulseButton";
			this.jpgpulseButton.NumberOfPulses = 1;
			this.jpgpulseButton.PulseSpeed = 0.3F;
			this.jpgpulseButton.ShapeType = PulseButton.PulseButton.Shape.Circle;
			this.jpgpulseButton.UseVisualStyleBackColor = true;
			this.jpgpulseButton.Click += new System.EventHandler(this.pulseButton_Click);
			// 
			// binpulseButton
			// 
			this.binpulseButton.AccessibleDescription = null;
			this.binpulseButton.AccessibleName = null;
			resources.ApplyResources(this.binpulseButton, "binpulseButton");
			this.binpulseButton.BackgroundImage = null;
			this.binpulseButton.Font = null;
			this.binpulseButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.binpulseButton.Image = global::DT_9880.Properties.Resources.bin;
			this.binpulseButton.Name = "binpulseButton";
			this.binpulseButton.NumberOfPulses = 1;
			this.binpulseButton.PulseSpeed = 0.3F;
			this.binpulseButton.ShapeType = PulseButton.PulseButton.Shape.Circle;
			this.binpulseButton.UseVisualStyleBackColor = true;
			this.binpulseButton.Click += new System.EventHandler(this.pulseButton_Click);
			// 
			// userControl11
			// 
			this.userControl11.AccessibleDescription = null;
			this.userControl11.AccessibleName = null;
			resources.ApplyResources(this.userControl11, "userControl11");
			this.userControl11.BackgroundImage = null;
			this.userControl11.Name = "userControl11";
			// 
			// Form3
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			this.AllowDrop = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userControl11);
			this.Controls.Add(this.menuStrip1);
			this.Font = null;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form3";
			this.Load += new System.EventHandler(this.Form3_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form3_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form3_DragEnter);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
