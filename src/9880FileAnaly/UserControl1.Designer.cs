namespace _9880FileAnaly
{
	partial class UserControl1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.dataPanel = new System.Windows.Forms.Panel();
			this.graphBox = new System.Windows.Forms.PictureBox();
			this.listView1 = new System.Windows.Forms.ListView();
			this.imagePanel = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.videoPlayer1 = new VideoPlayer.VideoPlayer();
			this.SuspendLayout();
			// 
			// dataPanel
			// 
			this.dataPanel.Controls.Add(this.graphBox);
			this.dataPanel.Controls.Add(this.listView1);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Name = "dataPanel";
			// 
			// graphBox
			// 
			this.graphBox.BackColor = System.Drawing.Color.White;
			this.graphBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.graphBox.Name = "graphBox";
			this.graphBox.Paint += new System.Windows.Forms.PaintEventHandler(this.graphBox_Paint);
			this.graphBox.Resize += new System.EventHandler(this.graphBox_Resize);
			// 
			// listView1
			// 
			this.listView1.Dock = System.Windows.Forms.DockStyle.Top;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Height = 220;
			this.listView1.Name = "listView1";
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// imagePanel
			// 
			this.imagePanel.AutoScroll = true;
			this.imagePanel.Controls.Add(this.pictureBox1);
			this.imagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imagePanel.Name = "imagePanel";
			this.imagePanel.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// videoPlayer1
			// 
			this.videoPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.videoPlayer1.Name = "videoPlayer1";
			this.videoPlayer1.Visible = false;
			// 
			// UserControl1
			// 
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.videoPlayer1);
			this.Name = "UserControl1";
			this.Size = new System.Drawing.Size(640, 480);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel dataPanel;
		private System.Windows.Forms.PictureBox graphBox;
		internal System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Panel imagePanel;
		internal System.Windows.Forms.PictureBox pictureBox1;
		internal VideoPlayer.VideoPlayer videoPlayer1;
	}
}
