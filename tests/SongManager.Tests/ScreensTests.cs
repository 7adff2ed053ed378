/*
 * Opens each dialog under English and Chinese UI cultures. It checks that the language list takes
 * its text from that culture's resources, that the other lists are filled and that no message box
 * appears.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SongManager;
using Xunit;

namespace SongManager.Tests
{
	/// <summary>The dialogs' resources, and their lists under Mono.</summary>
	public class ScreensTests : TestSupport
	{
		[Theory]
		[InlineData("en-US", "Mandarin")]
		[InlineData("zh-CN", "国语")]
		public void EachDialogOpensWithItsListsFilled(string culture, string mandarin)
		{
			CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
			// Set on the thread before the dialogs are built, so their resources load in that
			// culture; restored in finally.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
			try
			{
				using (MessageBoxes boxes = new MessageBoxes())
				{
					Form[] dialogs = { Open(new FrmAddSong()), Open(new FrmEditSongInfo(null)), Open(new FrmSongInfoFilter()), Open(new FrmBatchAddSong(true, Disk)) };

					foreach (Form dialog in dialogs)
					{
						ComboBox language = Get<ComboBox>(dialog, "cboLanguage");
						// The item with value "1" is Mandarin.
						Assert.Equal(mandarin, language.Items.Cast<ComboBoxItem>().First(item => item.Value == "1").Text);
						// "Nothing" comes first in every dialog but the batch one.
						Assert.Equal(dialog is FrmBatchAddSong ? 4 : 5, language.Items.Count);
						Assert.Equal(dialog is FrmBatchAddSong ? "1" : "", ((ComboBoxItem)language.Items[0]).Value);
						Assert.All(new[] { "cboTone", "cboPictureType", "cboCategory", "cboDanceType", "cboMovieType" },
							name => Assert.NotEmpty(Get<ComboBox>(dialog, name).Items));
					}
					// dialogs[2] is the filter dialog, whose played-count list offers five
					// choices.
					Assert.Equal(5, Get<ComboBox>(dialogs[2], "cboPlayedCount").Items.Count);
					Assert.Empty(boxes.Texts);
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = uiCulture;
			}
		}
	}
}
