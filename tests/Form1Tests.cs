using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace synerix.Tests
{
	// Drives the real Form1 as Program starts it, in a Music folder of its own (Mono reads XDG_MUSIC_DIR).
	public class Form1Tests : IDisposable
	{
		private readonly string music = Path.Combine(Path.GetTempPath(), "esm3-music-" + Guid.NewGuid().ToString("N"));

		private readonly Form1 form;

		public Form1Tests()
		{
			Directory.CreateDirectory(music);
			Environment.SetEnvironmentVariable("XDG_MUSIC_DIR", music);
			form = new Form1();
		}

		public void Dispose()
		{
			foreach (Form notice in Application.OpenForms.OfType<Form4>().ToList())
			{
				notice.Close();
			}
			form.cmdStop.PerformClick();
			form.Dispose();
			Directory.Delete(music, true);
		}

		private void Start()
		{
			form.Show();
			Pump(() => form.Timer2.Enabled, 1000);
		}

		// Lets the form's message loop and timers run until done, or for ms.
		internal static bool Pump(Func<bool> done, int ms)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				if (done())
				{
					return true;
				}
				Thread.Sleep(20);
			}
			return done();
		}

		internal static void Raise(Control control, string name, EventArgs e)
		{
			control.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		// A silent MPEG-1 layer III file at 32 kbps (104-byte frames) of about the given length.
		internal static void WriteMp3(string path, int ms)
		{
			byte[] bytes = new byte[ms * 4];
			for (int frame = 0; frame + 104 <= bytes.Length; frame += 104)
			{
				new byte[] { 0xFF, 0xFB, 0x10, 0xC4 }.CopyTo(bytes, frame);
			}
			File.WriteAllBytes(path, bytes);
		}

		[Fact]
		public void StartListsTheMp3FilesOfTheMusicFolder()
		{
			WriteMp3(Path.Combine(music, "Artist - One.mp3"), 1000);
			WriteMp3(Path.Combine(music, "Two.mp3"), 1000);
			File.WriteAllText(Path.Combine(music, "notes.txt"), "");
			Start();
			Assert.Equal(377, form.Width);
			Assert.Equal(new[] { "Artist - One", "Two" }, form.List2.Items.Cast<string>().OrderBy(name => name));
		}

		[Fact]
		public void PlaysADownloadedSongAndPausesSeeksAndStopsAtTheEnd()
		{
			WriteMp3(Path.Combine(music, "Song.mp3"), 4000);
			Start();
			form.List2.SelectedIndex = 0;
			Raise(form.List2, "OnClick", EventArgs.Empty);
			Assert.Equal(4000, form.Track.Maximum);
			Assert.True(Pump(() => form.ToolStripStatusLabel3.Text == "playing", 1000));
			Assert.True(Pump(() => form.Track.Value > 0 && form.lblTime.Text == "00:00:01/00:00:04", 1500));
			form.cmdPause.PerformClick();
			Assert.True(Pump(() => form.ToolStripStatusLabel3.Text == "paused", 1000));
			form.Track.Value = 2000;
			Raise(form.Track, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			Raise(form.Track, "OnScroll", EventArgs.Empty);
			Assert.Equal("00:00:02/00:00:04", form.lblTime.Text);
			form.cmdPlay.PerformClick();
			Assert.True(Pump(() => form.ToolStripStatusLabel3.Text == "playing", 1000));
			Assert.True(Pump(() => form.Track.Value == 0, 2500));
			Assert.Equal("00:00:00/00:00:04", form.lblTime.Text);
			Assert.True(Pump(() => form.ToolStripStatusLabel3.Text == "", 1000));
		}

		[Fact]
		public void WidensAndNarrowsTheWindow()
		{
			Start();
			form.command2.PerformClick();
			Assert.Equal(742, form.Width);
			Assert.Equal("<<<", form.command2.Text);
			form.command2.PerformClick();
			Assert.Equal(377, form.Width);
			Assert.Equal(">>>", form.command2.Text);
		}

		[Fact]
		public void HelpMenuOpensAboutAndHelpAgainOnceClosed()
		{
			Start();
			form.ToolStripMenuItem4.PerformClick();
			Application.OpenForms.OfType<Form2>().Single().Close();
			form.ToolStripMenuItem4.PerformClick();
			Assert.True(Application.OpenForms.OfType<Form2>().Single().Visible);
			form.ToolStripMenuItem5.PerformClick();
			Assert.True(Application.OpenForms.OfType<Form3>().Single().Visible);
			foreach (Form help in Application.OpenForms.OfType<Form>().Where(open => open != form).ToList())
			{
				help.Close();
			}
		}

		[Fact]
		public void StartWithWindowsWritesAndDeletesTheRunValue()
		{
			Start();
			RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
			bool wasOn = Equals(run.GetValue("Esm3Downloader"), Application.ExecutablePath);
			Assert.Equal(wasOn, form.StartWithWindowsStartToolStripMenuItem.Checked);
			form.StartWithWindowsStartToolStripMenuItem.PerformClick();
			Assert.Equal(!wasOn, Equals(run.GetValue("Esm3Downloader"), Application.ExecutablePath));
			using (Form1 again = new Form1())
			{
				again.Show();
				Assert.Equal(!wasOn, again.StartWithWindowsStartToolStripMenuItem.Checked);
			}
			form.StartWithWindowsStartToolStripMenuItem.PerformClick();
			Assert.Equal(wasOn, Equals(run.GetValue("Esm3Downloader"), Application.ExecutablePath));
		}

		[Fact]
		public void DownloadsMenuShowsTheMusicFolderInTheExplorerStandIn()
		{
			Start();
			form.DownloadsToolStripMenuItem.PerformClick();
			Process explorer = null;
			Assert.True(Pump(() => (explorer = Process.GetProcessesByName("xmessage").FirstOrDefault(shown => File.ReadAllText("/proc/" + shown.Id + "/cmdline").Contains(music))) != null, 3000));
			explorer.Kill();
		}

		[Fact]
		public void MinimizingShowsTheTrayIconShowRestoresAndClosingHidesToTheTray()
		{
			Start();
			form.NotifyIcon1.Visible = false;
			form.WindowState = FormWindowState.Minimized;
			Assert.True(Pump(() => form.NotifyIcon1.Visible, 1000));
			form.ToolStripMenuItem2.PerformClick();
			Assert.True(Pump(() => form.WindowState == FormWindowState.Normal, 1000));
			Assert.True(form.Visible && form.TopMost);
			form.Close();
			Assert.False(form.Visible);
			Assert.False(form.IsDisposed);
		}

		[Fact]
		public void ShowballonPutsTheTextInTheBalloon()
		{
			Start();
			form.showballon("Three new songs");
			Assert.Equal("Three new songs", form.NotifyIcon1.BalloonTipText);
		}

		// The rest runs against the song portal stand-in and its sample songs (stubs/portal/songs).
		private void Search(string text)
		{
			form.TextBox2.Text = text;
			Raise(form.TextBox2, "OnKeyPress", new KeyPressEventArgs('\r'));
		}

		[Fact]
		public void SearchesByTitleAndFindsNothingForAWordWithNoMatch()
		{
			Start();
			Search("light");
			Assert.Equal(2, form.List1.Items.Count);
			Assert.StartsWith("Morning Light", (string)form.List1.Items[0]);
			Assert.Equal(3, form.SONG[1].id);
			Assert.Equal("mp3/3.mp3", form.SONG[1].url);
			Assert.Equal("Slow Trio", form.SONG[1].artist);
			Search("nowhere");
			Assert.Empty(form.List1.Items);
		}

		[Fact]
		public void SearchesByArtistIntoList3OverList1()
		{
			Start();
			form.OptionArtist.Checked = true;
			Search("quiet band");
			Assert.True(form.List3.Visible);
			Assert.Equal(form.List1.Bounds, form.List3.Bounds);
			Assert.Equal(2, form.List3.Items.Count);
			Assert.Equal("Night Road", form.SONG[1].title);
			form.List3.SelectedIndex = 1;
			Raise(form.List3, "OnClick", EventArgs.Empty);
			Assert.Equal("Night Road", form.Label1.Text);
			Assert.True(form.command4.Enabled);
		}

		private void ListenTo(string text)
		{
			Start();
			Search(text);
			form.List1.SelectedIndex = 0;
			Raise(form.List1, "OnClick", EventArgs.Empty);
		}

		[Fact]
		public void ListensToAResultFromTheCdn()
		{
			ListenTo("night");
			Assert.InRange(form.Track.Maximum, 8500, 9500);
			Assert.True(Pump(() => form.ToolStripStatusLabel3.Text == "playing", 1000));
			Assert.True(form.Width > 377);
			Assert.True(form.command4.Enabled);
		}

		[Fact]
		public void DownloadsTheChosenSongIntoTheMusicFolder()
		{
			ListenTo("night");
			form.command4.PerformClick();
			Assert.True(Pump(() => form.ToolStripStatusLabel2.Text == "Done", 5000));
			Assert.True(File.Exists(Path.Combine(music, "Night Road.mp3")));
			Assert.Equal("Night Road", form.List2.Items.Cast<string>().Single());
			Assert.Equal("9/9 KB ", form.Label3.Text);
			Assert.True(Application.OpenForms.OfType<Form4>().Single().Visible);
			// A title with a path separator still lands in the Music folder; a later download that fails says so.
			Raise(form.List1, "OnClick", EventArgs.Empty);
			form.Label1.Text = "AC/DC";
			form.command4.PerformClick();
			Assert.True(Pump(() => form.ToolStripStatusLabel2.Text == "Done", 5000));
			Assert.True(File.Exists(Path.Combine(music, "AC_DC.mp3")));
			Raise(form.List1, "OnClick", EventArgs.Empty);
			form.Text1.Text = "mp3/99.mp3";
			form.command4.PerformClick();
			Assert.True(Pump(() => form.ToolStripStatusLabel2.Text == "Error downloading file", 5000));
		}

		[Fact]
		public void AFailedDownloadSaysSo()
		{
			ListenTo("night");
			form.Text1.Text = "mp3/99.mp3";
			form.command4.PerformClick();
			Assert.True(Pump(() => form.ToolStripStatusLabel2.Text == "Error downloading file", 5000));
			Assert.Empty(form.List2.Items);
		}

		[Fact]
		public void Download1stDownloadsASongByIdAndNothingForAnUnknownId()
		{
			Start();
			form.Download1st(99);
			Assert.False(form.frame3.Visible);
			form.Download1st(1);
			Assert.True(Pump(() => form.ToolStripStatusLabel2.Text == "Done", 5000));
			Assert.True(File.Exists(Path.Combine(music, "Morning Light.mp3")));
		}

		// The portal hands out the files that test.sh's ESM3_UPDATE folder holds; each round's go into the program's folder, and the round before's into old/.
		[Fact]
		public void UpdateFilesReplacesEachListedFileKeepingThePreviousInOld()
		{
			Start();
			string app = AppDomain.CurrentDomain.BaseDirectory;
			for (int round = 1; round <= 3; round++)
			{
				File.WriteAllText(Path.Combine(Environment.GetEnvironmentVariable("ESM3_UPDATE"), "update-one.txt"), "one " + round);
				File.WriteAllText(Path.Combine(Environment.GetEnvironmentVariable("ESM3_UPDATE"), "update-two.txt"), "two " + round);
				form.UpdateFiles();
			}
			Assert.Equal("one 3", File.ReadAllText(Path.Combine(app, "update-one.txt")));
			Assert.Equal("two 3", File.ReadAllText(Path.Combine(app, "update-two.txt")));
			Assert.Equal("two 2", File.ReadAllText(Path.Combine(app, "old", "update-two.txt")));
			File.Delete(Path.Combine(app, "update-one.txt"));
			File.Delete(Path.Combine(app, "update-two.txt"));
			Directory.Delete(Path.Combine(app, "old"), true);
		}
	}
}
