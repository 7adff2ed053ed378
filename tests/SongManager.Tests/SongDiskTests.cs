/*
 * Drives the song dialogs the way a user would. It fills private controls by field name, clicks
 * their buttons and then checks three things: the tables through sqlite3 output, the files in the
 * song disk folder, and the songbook.idx entries. A click that opens a modal dialog blocks until
 * that dialog closes, so the timer-based WhenOpen and MessageBoxes helpers must be set up before
 * that click. Each test starts from the fresh database and empty folder that TestSupport prepares.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SongManager;
using Xunit;

namespace SongManager.Tests
{
	/// <summary>Commons, the song database and the song disk, through the dialogs.</summary>
	public class SongDiskTests : TestSupport
	{
		[Fact]
		public void AddSongCopiesTheFileAndWritesTheRowAndTheSongbookLine()
		{
			string file = MakeSongFile("moon.mpg", 3000000);
			FrmAddSong form = Open(new FrmAddSong());
			SetText(form, "txtSelectSong", file);
			SetText(form, "txtSongName", "Moon River");
			SetText(form, "txtSingerName", "Andy");

			// Save clicked again while the copy pumps messages starts no second insert.
			Timer again = new Timer { Interval = 1 };
			// The tick can only run while the first Save pumps messages during the copy. It
			// disposes the timer before clicking, so it fires exactly once.
			again.Tick += delegate { again.Dispose(); Click(form, "btnSave"); };
			again.Start();
			// Any message box is closed and its text recorded, so an empty list means neither Save
			// reported an error, such as a taken number.
			using (MessageBoxes boxes = new MessageBoxes())
			{
				Click(form, "btnSave");
				Assert.Empty(boxes.Texts);
			}

			Assert.Equal(DialogResult.OK, form.DialogResult);
			Assert.Equal(100, Get<ProgressBar>(form, "pbrFileCopy").Value);
			// The copy is named by the first free number, 0000001, and keeps the source extension.
			Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(Disk, "0000001.mpg")));
			// "Moon River" gives the initials MOONRIVER and a length of 9, so the space is counted
			// in neither. The play count starts at 0.
			Assert.Equal("0000001|Moon River|MOONRIVER|Andy|ANDY|9|0",
				Sql("SELECT fSongNumber, fSongName, fSongLetter, fSinger, fSingerLetter, fSongNameLen, fPlayedCount FROM tSongInfo;"));
			// songbook.idx must hold exactly one entry, equal field for field to the item the
			// dialog inserted.
			Assert.Equal(form.InsertSongItem.GetStringArray(), SongBook(Disk).Single().GetStringArray());
		}

		[Fact]
		public void AddSongWithoutTheDiskShowsAMessageAndWritesNothing()
		{
			FrmAddSong form = Open(new FrmAddSong());
			SetText(form, "txtSelectSong", MakeSongFile("moon.mpg"));
			SetText(form, "txtSongName", "Moon");

			using (MessageBoxes boxes = new MessageBoxes())
			{
				// A null disk path gives NotSelectDiskError. A folder that does not exist gives
				// DiskNotFoundError, and the asserted order follows these two clicks.
				Commons.SongDiskPath = null;
				Click(form, "btnSave");
				Commons.SongDiskPath = Path.Combine(Work, "gone");
				Click(form, "btnSave");

				Assert.Equal(new[] { Resource("NotSelectDiskError"), Resource("DiskNotFoundError") }, boxes.Texts);
			}
			Assert.Equal(DialogResult.None, form.DialogResult);
			// Sql trims its output, so no rows comes back as an empty string.
			Assert.Equal("", Sql("SELECT * FROM tSongInfo;"));
			Assert.Empty(Directory.GetFileSystemEntries(Disk));
		}

		[Fact]
		public void TypingTheNameAndSingerFillsInitialsAndLength()
		{
			FrmAddSong form = Open(new FrmAddSong());
			SetText(form, "txtSongName", "月亮代表我的心");
			SetText(form, "txtSingerName", "刘德华/王菲");

			// Each of the seven characters gives one initial, and the length counts characters, so
			// it is 7.
			Assert.Equal("YLDBWDX", Get<TextBox>(form, "txtSongLetter").Text);
			Assert.Equal("7", Get<TextBox>(form, "txtSongNameLen").Text);
			// The '/' between the two singers is kept in their initials.
			Assert.Equal("LDH/WF", Get<TextBox>(form, "txtSingerLetter").Text);
			// Latin letters and digits stay upper-cased, the rest goes; '/' only for singers.
			Assert.Equal("TOP10QGKG", Commons.GetStringPinYin("Top 10 情歌/K歌!"));
		}

		[Fact]
		public void EditSongChangesItsRowItsSongbookLineAndTheGrid()
		{
			AddSongRow("0000001", "Moon", "Andy");
			AddSongRow("0000002", "Star", "Faye");
			FrmMain main = Open(new FrmMain());
			DataGridView grid = Get<DataGridView>(main, "dgvSongInfo");
			// Writes songbook.idx from the grid rows in UTF-16, so the edit has an existing line
			// to rewrite.
			File.WriteAllText(Path.Combine(Disk, "songbook.idx"),
				string.Concat(grid.Rows.Cast<DataGridViewRow>().Select(row => MNSongItem.CreateMNSongItem(row).StringLine)), Encoding.Unicode);
			// Selects the second song, which the edit dialog then works on.
			grid.CurrentCell = grid.Rows[1].Cells[0];

			// Registered before the click, because btnEditSong blocks while the dialog is modal.
			WhenOpen<FrmEditSongInfo>(edit =>
			{
				SetText(edit, "txtSongName", "Stars");
				Click(edit, "btnSave");
			});
			Click(main, "btnEditSong");

			// The untouched row keeps the 'X' initials from AddSongRow, while the edited row gets
			// STARS.
			Assert.Equal("0000001|Moon|X\n0000002|Stars|STARS", Sql("SELECT fSongNumber, fSongName, fSongLetter FROM tSongInfo;"));
			Assert.Equal(new[] { "Moon", "Stars" }, SongBook(Disk).Select(song => song.SongName));
			Assert.Equal("Stars", grid.Rows[1].Cells["fSongName"].Value);
		}

		[Fact]
		public void BatchListFollowsAddEditAndDelete()
		{
			string file = MakeSongFile("moon.mpg");
			FrmBatchAddSong batch = Open(new FrmBatchAddSong(true, Disk));

			WhenOpen<FrmAddSong>(add =>
			{
				SetText(add, "txtSelectSong", file);
				SetText(add, "txtSongName", "Moon");
				Click(add, "btnSave");
			});
			Click(batch, "btnAddSong");
			// A batch row stores the source file's path and the file is not copied to the disk.
			Assert.Equal("0000001|Moon|" + file, Sql("SELECT fSongNumber, fSongName, fSongPath FROM tBatchAddSongInfo;"));

			WhenOpen<FrmAddSong>(edit =>
			{
				SetText(edit, "txtSongName", "Moon River");
				Click(edit, "btnSave");
			});
			Click(batch, "btnModifySongInfo");
			Assert.Equal("0000001|Moon River|MOONRIVER", Sql("SELECT fSongNumber, fSongName, fSongLetter FROM tBatchAddSongInfo;"));

			// Answers Yes to the delete confirmation.
			using (new MessageBoxes(DialogResult.Yes))
			{
				Click(batch, "btnDeleteSong");
			}
			Assert.Equal("", Sql("SELECT * FROM tBatchAddSongInfo;"));
			Assert.Equal(0, Get<DataGridView>(batch, "dgvSongInfoList").RowCount);
		}

		[Fact]
		public void WithNumberEditingATakenNumberIsRefusedAndAChangedNumberFreesTheOldOne()
		{
			string file = MakeSongFile("moon.mpg");
			FrmBatchAddSong batch = Open(new FrmBatchAddSong(false, null));
			Get<CheckBox>(batch, "chkIsSongNumberCheck").Checked = true;
			WhenOpen<FrmAddSong>(add =>
			{
				SetText(add, "txtSongNumber", "5");
				// Focus never really leaves the box in a test, so the Leave handler is called
				// directly to run the number check.
				Invoke(add, "txtSongNumber_Leave");
				SetText(add, "txtSelectSong", file);
				SetText(add, "txtSongName", "Moon");
				Click(add, "btnSave");
			});
			Click(batch, "btnAddSong");

			string[] texts = null;
			WhenOpen<FrmAddSong>(add =>
			{
				using (MessageBoxes boxes = new MessageBoxes())
				{
					SetText(add, "txtSongNumber", "5");
					Invoke(add, "txtSongNumber_Leave");
					texts = boxes.Texts.ToArray();
				}
				Click(add, "btnCancel");
			});
			Click(batch, "btnAddSong");
			// Number 5 is already held by the first batch song, so the check shows
			// SongNumberIsExistsError.
			Assert.Equal(new[] { Resource("SongNumberIsExistsError") }, texts);

			WhenOpen<FrmAddSong>(edit =>
			{
				SetText(edit, "txtSongNumber", "9");
				Invoke(edit, "txtSongNumber_Leave");
				Click(edit, "btnSave");
			});
			Click(batch, "btnModifySongInfo");
			Assert.Equal("0000009|Moon", Sql("SELECT fSongNumber, fSongName FROM tBatchAddSongInfo;"));
			// Renumbering removes 0000005 from the batch number set and adds 0000009.
			Assert.False(Commons.GetBatchAddSongIsExists("0000005"));
			Assert.True(Commons.GetBatchAddSongIsExists("0000009"));
		}

		[Fact]
		public void FreeNumbersFollowTheHighestNumberOfEachList()
		{
			// With both tables empty, the first number offered is 0000001.
			Assert.Equal("0000001", Get<TextBox>(Open(new FrmAddSong()), "txtSongNumber").Text);

			AddSongRow("0000007", "Moon", "Andy");
			Sql("INSERT INTO tBatchAddSongInfo (fSongNumber) VALUES ('0000003');");
			// The highest song is 0000007, so 0000008 is offered. The other constructors show
			// 0000004, one past the batch list's 0000003, or again 0000008.
			Assert.Equal("0000008", Get<TextBox>(Open(new FrmAddSong()), "txtSongNumber").Text);
			Assert.Equal("0000004", Get<TextBox>(Open(new FrmAddSong(true, true)), "txtSongNumber").Text);
			Assert.Equal("0000008", Get<TextBox>(Open(new FrmAddSong(false, false)), "txtSongNumber").Text);

			Sql("INSERT INTO tBatchAddSongInfo (fSongNumber) VALUES ('0000012');");
			// 0000013 is one past the batch list's new highest, 0000012.
			Assert.Equal("0000013", Get<TextBox>(Open(new FrmAddSong(true, false)), "txtSongNumber").Text);
		}

		[Fact]
		public void AMissingTableOrDatabaseIsReportedAndTheDialogsStillOpen()
		{
			AddSongRow("0000001", "Moon", "Andy");
			DataGridView grid = Get<DataGridView>(Open(new FrmMain()), "dgvSongInfo");
			using (MessageBoxes boxes = new MessageBoxes())
			{
				// Only the tone list fails. The language list before it still loads and selects
				// "1".
				Sql("DROP TABLE tTone;");
				FrmEditSongInfo form = Open(new FrmEditSongInfo(grid.Rows[0]));
				Assert.Equal("1", Get<ComboBox>(form, "cboLanguage").SelectedValue);
				// The failed list and those after it hold only the empty entry, and it is chosen.
				ComboBox tone = Get<ComboBox>(form, "cboTone");
				Assert.Equal("", tone.Items.Cast<ComboBoxItem>().Single().Value);
				Assert.Equal("", tone.SelectedValue);

				// Without the database file, each dialog still opens, reports OpenManagerMdbError
				// and leaves its combo box on index 0.
				File.Delete(Database);
				Assert.Equal(0, Get<ComboBox>(Open(new FrmAddSong()), "cboSongType").SelectedIndex);
				Assert.Equal(0, Get<ComboBox>(Open(new FrmSongInfoFilter()), "cboLanguage").SelectedIndex);

				// The tone failure is reported once, not once for each list after it.
				Assert.Equal(new[] { Resource("GetToneError"), Resource("OpenManagerMdbError"), Resource("OpenManagerMdbError") }, boxes.Texts);
			}
		}
	}
}
