/*
 * Drives the main window through its buttons and checks the grid, the database, the copied files
 * and the songbook. Each dialog is modal, so a handler for it is registered with WhenOpen before
 * the button is clicked, and that handler fills the dialog and closes it. Batch rows are written
 * straight into tBatchAddSongInfo, so each test starts from a known list.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SongManager;
using Xunit;

namespace SongManager.Tests
{
	/// <summary>The main window uses what the filter and batch dialogs hand back.</summary>
	public class MainWindowTests : TestSupport
	{
		private static string[] Listed(FrmMain main)
		{
			// Song numbers in the grid's row order.
			return Get<DataGridView>(main, "dgvSongInfo").Rows.Cast<DataGridViewRow>().Select(row => row.Cells["fSongNumber"].Value.ToString()).ToArray();
		}

		private static void Filter(FrmMain main, Action<FrmSongInfoFilter> fill)
		{
			// Registered before the click, because ShowDialog blocks until the handler closes the
			// dialog with OK.
			WhenOpen<FrmSongInfoFilter>(filter =>
			{
				fill(filter);
				Click(filter, "btnOK");
			});
			Click(main, "btnFilter");
		}

		private static void PlayedCount(FrmSongInfoFilter filter, int mode, string count1, string count2 = "")
		{
			// mode is the index in cboPlayedCount; count2 matters only for "between".
			Get<ComboBox>(filter, "cboPlayedCount").SelectedIndex = mode;
			SetText(filter, "txtPlayedCount1", count1);
			SetText(filter, "txtPlayedCount2", count2);
		}

		private static void AddBatchRow(string number, string name, string path)
		{
			// Values bind to the 20 columns by position; the last one is fSongPath.
			Sql(string.Format("INSERT INTO tBatchAddSongInfo VALUES ('{0}', '{1}', 'X', 'Andy', 'X', '1', '1', '1', '4', '1', '1', '1', '', '', '0', '0', '1', '', '', '{2}');",
				number, name, path));
		}

		[Fact]
		public void FilterListsExactlyTheMatchingSongs()
		{
			// Played counts are 7, 3 and 5, and languages are "3", "3" and "1".
			AddSongRow("0000001", "Endless Love", "Lionel", "3", 7);
			AddSongRow("0000002", "Moon River", "Andy", "3", 3);
			AddSongRow("0000003", "Love Me Tender", "Elvis", "1", 5);
			FrmMain main = Open(new FrmMain());
			Assert.Equal(new[] { "0000001", "0000002", "0000003" }, Listed(main));

			// Name matching ignores case: "LOVE" finds "Endless Love" and "Love Me Tender".
			Filter(main, filter => SetText(filter, "txtSongName", "LOVE"));
			Assert.Equal(new[] { "0000001", "0000003" }, Listed(main));
			Filter(main, filter => SetText(filter, "txtSingerName", "andy"));
			Assert.Equal(new[] { "0000002" }, Listed(main));
			Filter(main, filter => Get<ComboBox>(filter, "cboLanguage").SelectedValue = "3");
			Assert.Equal(new[] { "0000001", "0000002" }, Listed(main));

			// With counts 7, 3 and 5: equal to 5 keeps 0000003, at least 5 keeps 0000001 and
			// 0000003, and at most 5 keeps 0000002 and 0000003.
			Filter(main, filter => PlayedCount(filter, 1, "5"));
			Assert.Equal(new[] { "0000003" }, Listed(main));
			Filter(main, filter => PlayedCount(filter, 2, "5"));
			Assert.Equal(new[] { "0000001", "0000003" }, Listed(main));
			Filter(main, filter => PlayedCount(filter, 3, "5"));
			Assert.Equal(new[] { "0000002", "0000003" }, Listed(main));
			// Bounds given high first still cover 4 to 7, keeping the songs with 7 and 5 plays.
			Filter(main, filter => PlayedCount(filter, 4, "7", "4"));
			Assert.Equal(new[] { "0000001", "0000003" }, Listed(main));
			Filter(main, filter =>
			{
				// "love" together with at most 5 leaves only 0000003, since 0000001 has 7 plays.
				SetText(filter, "txtSongName", "love");
				PlayedCount(filter, 3, "5");
			});
			Assert.Equal(new[] { "0000003" }, Listed(main));

			WhenOpen<FrmSongInfoFilter>(filter => Click(filter, "btnShowAll"));
			Click(main, "btnFilter");
			Assert.Equal(3, Listed(main).Length);
		}

		[Fact]
		public void ANegativePlayedCountIsRefused()
		{
			FrmMain main = Open(new FrmMain());
			// OK with -1 must show only PlayedCountIsSmall and keep the dialog open, so Cancel
			// then closes it.
			using (MessageBoxes boxes = new MessageBoxes())
			{
				WhenOpen<FrmSongInfoFilter>(filter =>
				{
					PlayedCount(filter, 1, "-1");
					Click(filter, "btnOK");
					Click(filter, "btnCancel");
				});
				Click(main, "btnFilter");

				Assert.Equal(new[] { Resource("PlayedCountIsSmall") }, boxes.Texts);
			}
		}

		[Fact]
		public void ABatchGoesOntoTheDisk()
		{
			string moon = MakeSongFile("moon.mpg");
			string star = MakeSongFile("star.avi", 200000);
			AddBatchRow("0000001", "Moon", moon);
			AddBatchRow("0000002", "Star", star);
			FrmMain main = Open(new FrmMain());

			// Completing with the defaults targets the song disk the main window was given.
			WhenOpen<FrmBatchAddSong>(batch => Click(batch, "btnComplete"));
			Click(main, "btnBatchAddSong");

			Assert.Equal(File.ReadAllBytes(moon), File.ReadAllBytes(Path.Combine(Disk, "0000001.mpg")));
			Assert.Equal(File.ReadAllBytes(star), File.ReadAllBytes(Path.Combine(Disk, "0000002.avi")));
			Assert.Equal("0000001|Moon\n0000002|Star", Sql("SELECT fSongNumber, fSongName FROM tSongInfo;"));
			Assert.Equal(new[] { "Moon", "Star" }, SongBook(Disk).Select(song => song.SongName));
			// Both batch rows are gone once added.
			Assert.Equal("", Sql("SELECT * FROM tBatchAddSongInfo;"));
			Assert.Equal(new[] { "0000001", "0000002" }, Listed(main));
		}

		[Fact]
		public void ABatchGoesIntoAFolderWithoutTheDatabase()
		{
			string moon = MakeSongFile("moon.mpg");
			AddBatchRow("0000001", "Moon", moon);
			string folder = Directory.CreateDirectory(Path.Combine(Work, "import")).FullName;
			FrmMain main = Open(new FrmMain());

			WhenOpen<FrmBatchAddSong>(batch =>
			{
				// With a folder target, the files and songbook go to the folder, tSongInfo and the
				// disk stay empty, and the batch list is still emptied.
				Get<RadioButton>(batch, "rbnToBatchAddSongFile").Checked = true;
				SetText(batch, "txtDestination", folder);
				Click(batch, "btnComplete");
			});
			Click(main, "btnBatchAddSong");

			Assert.Equal(File.ReadAllBytes(moon), File.ReadAllBytes(Path.Combine(folder, "0000001.mpg")));
			Assert.Equal(new[] { "Moon" }, SongBook(folder).Select(song => song.SongName));
			Assert.Equal("", Sql("SELECT * FROM tSongInfo;"));
			Assert.Empty(Directory.GetFileSystemEntries(Disk));
			Assert.Equal("", Sql("SELECT * FROM tBatchAddSongInfo;"));
		}

		[Fact]
		public void ABatchRowWhoseFileIsGoneIsRefused()
		{
			AddBatchRow("0000001", "Moon", Path.Combine(Work, "gone.mpg"));
			FrmBatchAddSong batch = Open(new FrmBatchAddSong(true, Disk));

			using (MessageBoxes boxes = new MessageBoxes())
			{
				Click(batch, "btnComplete");
				// The refusal names the song number and leaves DialogResult at None, so the dialog
				// stays open.
				Assert.Equal(new[] { string.Format(Resource("FilePathIsNotExistsError"), "0000001") }, boxes.Texts);
			}
			Assert.Equal(DialogResult.None, batch.DialogResult);
		}

		[Fact]
		public void OpenFolderStartsExplorerOnTheSongFile()
		{
			string moon = MakeSongFile("moon.mpg");
			AddBatchRow("0000001", "Moon", moon);
			// An explorer.exe that records its arguments, found first on PATH.
			string record = Path.Combine(Work, "explorer.args");
			// The script writes its arguments to the record file; PATH is restored in finally.
			File.WriteAllText(Path.Combine(Work, "explorer.exe"), "#!/bin/sh\necho \"$@\" > '" + record + "'\n");
			Process.Start("chmod", "+x " + Path.Combine(Work, "explorer.exe")).WaitForExit();
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", Work + ":" + path);
			try
			{
				FrmBatchAddSong batch = Open(new FrmBatchAddSong(true, Disk));
				Get<ToolStripMenuItem>(batch, "mnuOpenSongFolder").PerformClick();
				// Waits up to 100 × 50 ms = 5 s, since the started process runs on its own.
				for (int wait = 0; wait < 100 && !File.Exists(record); wait++)
				{
					System.Threading.Thread.Sleep(50);
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}

			Assert.Equal("/select," + moon, File.ReadAllText(record).Trim());
		}
	}
}
