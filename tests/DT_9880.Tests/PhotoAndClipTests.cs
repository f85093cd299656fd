/*
 * Drives the program's form as a user would: each test drops a generated photo or clip onto a
 * shown TestForm, clicks menu items found by name, and checks the picture box size or the player's
 * state and position. TestForm.Pump runs queued messages so playback can advance between checks.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;
using Player = VideoPlayer.VideoPlayer;

namespace DT_9880.Tests
{
	public class PhotoAndClipTests
	{
		[Fact]
		public void TurnedAndZoomedPhotoIsShownAndSavedAsTurned()
		{
			using (TestForm form = new TestForm())
			{
				form.Drop(Files.Jpg("photo.jpg", 40, 20));
				Assert.Equal(new Size(40, 20), form.Viewer.pictureBox1.Size);

				form.MenuItem("rightRotateToolStripMenuItem").PerformClick();
				Assert.Equal(new Size(20, 40), form.Viewer.pictureBox1.Size);
				form.MenuItem("zoomInToolStripMenuItem").PerformClick();
				// Zooming in takes the 20 by 40 picture to 25 by 50, and zooming out returns it to
				// 20 by 40.
				Assert.Equal(new Size(25, 50), form.Viewer.pictureBox1.Size);
				form.MenuItem("zoomOutToolStripMenuItem").PerformClick();
				Assert.Equal(new Size(20, 40), form.Viewer.pictureBox1.Size);

				string saved = Path.Combine(Path.GetTempPath(), "DT_9880.Tests", "saved.jpg");
				form.Viewer.SavePhoto(saved);
				// The saved file keeps the turn, so it reads back as 20 by 40 rather than the
				// dropped 40 by 20.
				using (Image image = Image.FromFile(saved))
					Assert.Equal(new Size(20, 40), image.Size);

				form.MenuItem("leftRotateToolStripMenuItem").PerformClick();
				Assert.Equal(new Size(40, 20), form.Viewer.pictureBox1.Size);
			}
		}

		[Fact]
		public void ClipPlaysPausesAndRewinds()
		{
			using (TestForm form = new TestForm())
			{
				// A version 0 mvhd with time scale 600 and duration 6000 gives 6000 / 600 = 10
				// seconds.
				form.Drop(Files.Clip("clip.3gp", 0, 600, 6000));
				Player player = form.Viewer.videoPlayer1;
				Assert.Equal(TimeSpan.FromSeconds(10), player.Duration);
				Assert.Equal(Player.PlayState.Playing, player.State);
				TestForm.Pump(500);
				Assert.True(player.Position > TimeSpan.Zero);

				form.MenuItem("playStopToolStripMenuItem").PerformClick();
				Assert.Equal(Player.PlayState.Paused, player.State);
				TimeSpan paused = player.Position;
				TestForm.Pump(300);
				// The position is unchanged after 300 ms of pumped messages, so playback is held.
				Assert.Equal(paused, player.Position);

				form.MenuItem("stopToolStripMenuItem").PerformClick();
				Assert.Equal(Player.PlayState.Stopped, player.State);
				Assert.Equal(TimeSpan.Zero, player.Position);
			}
		}

		[Fact]
		public void ClipStopsAtItsEnd()
		{
			using (TestForm form = new TestForm())
			{
				// Version 1, time scale 1000 and duration 400 give a 0.4 second clip, so one
				// second of pumping runs past its end.
				form.Drop(Files.Clip("short.3gp", 1, 1000, 400));
				Player player = form.Viewer.videoPlayer1;
				TestForm.Pump(1000);
				Assert.Equal(Player.PlayState.Stopped, player.State);
				Assert.Equal(TimeSpan.FromMilliseconds(400), player.Position);
			}
		}

		[Fact]
		public void ClipWithoutMvhdAndJpgThatIsNoImageAreRefused()
		{
			using (TestForm form = new TestForm())
			{
				form.Drop(Files.Jpg("kept.jpg", 30, 10));
				string noClip = Files.Clip("nomvhd.3gp", -1, 0, 0);
				string noImage = Files.Write("noimage.jpg", new byte[] { 1, 2, 3, 4 });
				// Each refused drop must open exactly one modal window, which is closed so the
				// drop returns, while the earlier 30 by 10 photo stays shown.
				Assert.Equal(1, TestForm.Answering(box => box.Close(), () => form.Drop(noImage)));
				Assert.Equal(new Size(30, 10), form.Viewer.pictureBox1.Size);
				Assert.Equal(1, TestForm.Answering(box => box.Close(), () => form.Drop(noClip)));
				Assert.Equal(Player.PlayState.Closed, form.Viewer.videoPlayer1.State);
			}
		}
	}
}
