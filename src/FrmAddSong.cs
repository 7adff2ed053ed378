/*
 * Collects one song's file path, text fields and seven lookup codes, then saves them as a new song
 * or as an update to an existing batch entry. Each constructor runs InitializeComponent and then
 * InitControlValue, which fills the drop-down lists from the OleDb database with labels chosen by
 * the system culture. The three constructors set up three modes: single add, batch add, and edit
 * of a grid row. Text-change handlers keep the name length and letter fields in step with the
 * typed names, and the number box's Leave handler pads and checks the song number. btnSave_Click
 * validates the input, then calls Commons.InsertSong, InsertBatchAddSong or UpdateBatchAddSong
 * according to the mode, and sets DialogResult to OK only when that call succeeds.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
namespace SongManager
{
	/// <summary>
	/// 添加点唱机歌曲
	/// </summary>
	public partial class FrmAddSong : Form
	{
		#region Private Member -------------------------------
		/// <summary>
		/// Set by btnSave_Click in both add modes just before the insert call, so it holds an item
		/// even when the insert fails. It stays null in edit mode and until Save passes validation.
		/// </summary>
		private MNSongItem mInsertSongItem = null;
		/// <summary>
		/// The grid row being edited. Only the edit constructor sets it. Save reads the original
		/// number and the pass-through fields from it, and writes the new values back into it after
		/// a successful update.
		/// </summary>
		private DataGridViewRow mSongInfo = null;
		/// <summary>
		/// True only from the edit constructor. It sends Save down the UpdateBatchAddSong path
		/// instead of an insert.
		/// </summary>
		private bool mIsEditMode = false;
		/// <summary>
		/// 如果是批量添加模式下，是否允许修改歌曲编号
		/// </summary>
		private bool mIsSongNumberEdit = false;
		/// <summary>
		/// 是否为批量添加模式
		/// </summary>
		private bool mIsBatchAddSong = false;
		/// <summary>
		/// 是否允许批量添加到MN文件
		/// </summary>
		private bool mIsAddToFile = false;
		#endregion

		#region Constructors --------------------------------
		/// <summary>
		/// 添加单首歌曲
		/// </summary>
		public FrmAddSong()
		{
			// InitializeComponent must run first, because it creates the combo boxes that
			// InitControlValue fills.
			InitializeComponent();

			InitControlValue();

			// In this mode the number box keeps the designer's ReadOnly setting, so the number
			// comes only from Commons.FreeSongNumber.
			txtSongNumber.Text = Commons.FreeSongNumber;

			// Index 0 is the blank "no value" entry that is inserted first into every list, so
			// each list starts on it.
			cboSongType.SelectedIndex = 0;
			cboLanguage.SelectedIndex = 0;
			cboTone.SelectedIndex = 0;
			cboPictureType.SelectedIndex = 0;
			cboCategory.SelectedIndex = 0;
			cboDanceType.SelectedIndex = 0;
			cboMovieType.SelectedIndex = 0;
		}

		/// <summary>
		/// 批量添加歌曲
		/// </summary>
		public FrmAddSong(bool isAddToFile, bool isSongNumberEdit)
		{
			InitializeComponent();

			InitControlValue();

			// mIsEditMode stays false, so Save takes the insert path and calls InsertBatchAddSong
			// instead of copying the file through InsertSong.
			mIsBatchAddSong = true;
			mIsAddToFile = isAddToFile;
			mIsSongNumberEdit = isSongNumberEdit;

			// The number source depends on both flags. Only when adding to file with editable
			// numbers is FreeBatchAddSongNumber used; every other combination uses
			// FreeBothSongNumber.
			if (mIsAddToFile && mIsSongNumberEdit)
			{
				txtSongNumber.Text = Commons.FreeBatchAddSongNumber;
			}
			else
			{
				txtSongNumber.Text = Commons.FreeBothSongNumber;
			}

			if (mIsAddToFile && mIsSongNumberEdit)
			{
				// The Window back colour replaces the designer's Info colour, which marks the box
				// as editable.
				txtSongNumber.ReadOnly = false;
				txtSongNumber.BackColor = SystemColors.Window;
			}

			cboSongType.SelectedIndex = 0;
			cboLanguage.SelectedIndex = 0;
			cboTone.SelectedIndex = 0;
			cboPictureType.SelectedIndex = 0;
			cboCategory.SelectedIndex = 0;
			cboDanceType.SelectedIndex = 0;
			cboMovieType.SelectedIndex = 0;
		}

		/// <summary>
		/// 编辑歌曲
		/// </summary>
		public FrmAddSong(DataGridViewRow row, bool isAddToFile, bool isSongNumberEdit)
		{
			// Edit mode. mIsBatchAddSong stays false here, so the Leave handler still does its
			// duplicate check through the mIsEditMode test.
			InitializeComponent();

			InitControlValue();

			mIsEditMode = true;
			mIsAddToFile = isAddToFile;
			mIsSongNumberEdit = isSongNumberEdit;
			this.Text = Properties.Resources.EditSongInfo;

			mSongInfo = row;

			// With a null row no field is filled, and the combos are not reset to index 0.
			if (mSongInfo != null)
			{
				// The cells are looked up by column name, so the grid must have every column read
				// here and in Save, fSongNumber through fReserve2.
				txtSongNumber.Text = mSongInfo.Cells["fSongNumber"].Value.ToString();
				if (mIsAddToFile && mIsSongNumberEdit)
				{
					txtSongNumber.ReadOnly = false;
					txtSongNumber.BackColor = SystemColors.Window;
				}
				txtSongName.Text = mSongInfo.Cells["fSongName"].Value.ToString();
				txtSongLetter.Text = mSongInfo.Cells["fSongLetter"].Value.ToString();
				txtSongNameLen.Text = mSongInfo.Cells["fSongNameLen"].Value.ToString();
				txtSingerName.Text = mSongInfo.Cells["fSinger"].Value.ToString();
				txtSingerLetter.Text = mSongInfo.Cells["fSingerLetter"].Value.ToString();
				txtMp3Background.Text = mSongInfo.Cells["fMp3Background"].Value.ToString();
				txtMaxVolume.Text = mSongInfo.Cells["fMaxVolume"].Value.ToString();
				txtSelectSong.Text = mSongInfo.Cells["fSongPath"].Value.ToString();
				// The preview loads only when the stored path exists on disk. A missing file is
				// still shown in the box, and Save then rejects it with the not-found message.
				if (System.IO.File.Exists(txtSelectSong.Text))
				{
					wmpPreview.URL = txtSelectSong.Text;
				}
				// The match works only through the data binding set up by the loaders. If the
				// stored code has no entry in the list, SelectedIndex becomes -1 and the next line
				// falls back to the blank entry. For example, a tone code with no tTone row ends
				// up as index 0.
				cboSongType.SelectedValue = mSongInfo.Cells["fSongType"].Value;
				if (cboSongType.SelectedIndex < 0) { cboSongType.SelectedIndex = 0; }
				cboLanguage.SelectedValue = mSongInfo.Cells["fLanguage"].Value;
				if (cboLanguage.SelectedIndex < 0) { cboLanguage.SelectedIndex = 0; }
				cboTone.SelectedValue = mSongInfo.Cells["fTone"].Value;
				if (cboTone.SelectedIndex < 0) { cboTone.SelectedIndex = 0; }
				cboPictureType.SelectedValue = mSongInfo.Cells["fPictureType"].Value;
				if (cboPictureType.SelectedIndex < 0) { cboPictureType.SelectedIndex = 0; }
				cboCategory.SelectedValue = mSongInfo.Cells["fCategory"].Value;
				if (cboCategory.SelectedIndex < 0) { cboCategory.SelectedIndex = 0; }
				cboDanceType.SelectedValue = mSongInfo.Cells["fDanceType"].Value;
				if (cboDanceType.SelectedIndex < 0) { cboDanceType.SelectedIndex = 0; }
				cboMovieType.SelectedValue = mSongInfo.Cells["fMovieType"].Value;
				if (cboMovieType.SelectedIndex < 0) { cboMovieType.SelectedIndex = 0; }
			}
		}
		#endregion

		#region 自定义方法 ----------------------------------
		/// <summary>
		/// The choice uses the two-letter ISO name only, so zh-CN and zh-TW both get the fName
		/// labels, and every other culture gets fNameEN.
		/// </summary>
		private void InitControlValue()
		{
			if (Commons.SystemCultureInfo.TwoLetterISOLanguageName == "zh")
			{
				InitControlValueCN();
			}
			else
			{
				InitControlValueEN();
			}

			// A loader that stopped at a failure leaves the lists after it empty. Each of them still
			// gets the empty "no value" entry, so the constructors' index 0 always exists.
			foreach (ComboBox cbo in new ComboBox[] { cboSongType, cboLanguage, cboTone, cboPictureType, cboCategory, cboDanceType, cboMovieType })
			{
				if (cbo.Items.Count == 0)
				{
					cbo.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
					cbo.DataSource = new ArrayList(cbo.Items);
				}
			}
		}

		/// <summary>
		/// Loads the seven lookup tables over one connection in a fixed order: song type, language,
		/// tone, picture type, dance type, movie type, category. fValue becomes each entry's value
		/// and fName its label. The using block closes the connection on every early return as
		/// well.
		/// </summary>
		private void InitControlValueCN()
		{
			string sql;
			DataTable dt;

			using (OleDbConnection conn = new OleDbConnection(Commons.ConnectString))
			{
				try
				{
					// Any exception from Open is caught. All seven lists then stay empty, and
					// InitControlValue gives each of them only the blank entry.
					conn.Open();
				}
				catch
				{
					MessageBox.Show(this, 
						Properties.Resources.OpenManagerMdbError, 
						Properties.Resources.Error, 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);

					return;
				}

				// If any query fails, the method returns early, and this list and every list after
				// it get only the "no value" entry that InitControlValue adds.
				sql = "SELECT * FROM tSongType;";
				// A fresh DataTable for each query keeps the previous table's rows out of the next
				// list.
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						// Only OleDbException is caught here; any other exception from Fill
						// propagates out of the form's constructor.
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetSongTypeError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}

				// The data source is cleared first, because WinForms does not allow Items to be
				// modified while the combo is bound.
				cboSongType.DataSource = null;
				cboSongType.Items.Clear();
				// The blank entry has an empty value, so choosing it saves an empty string for
				// that field.
				cboSongType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					// Value comes first and label second, the same order as the blank entry above.
					// Rows keep the order the query returns.
					cboSongType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
				}
				// Binding the combo to a copy of its Items makes the designer's ValueMember "Value" and
				// DisplayMember "Text" take effect. Without a data source, SelectedValue returns
				// null, so both the save code and the edit constructor's SelectedValue lookups
				// rely on this binding. Mono empties a combo bound to its own Items, hence the copy.
				cboSongType.DataSource = new ArrayList(cboSongType.Items);


				sql = "SELECT * FROM tLanguage";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetLanguageError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}

				cboLanguage.DataSource = null;
				cboLanguage.Items.Clear();
				cboLanguage.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboLanguage.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
				}
				cboLanguage.DataSource = new ArrayList(cboLanguage.Items);


				sql = "SELECT * FROM tTone;";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetToneError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}

				cboTone.DataSource = null;
				cboTone.Items.Clear();
				cboTone.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboTone.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
				}
				cboTone.DataSource = new ArrayList(cboTone.Items);


				sql = "SELECT * FROM tPictureType;";
				dt = new DataTable();
				using(OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetPictureTypeError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}

				cboPictureType.DataSource = null;
				cboPictureType.Items.Clear();
				cboPictureType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboPictureType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
				}
				cboPictureType.DataSource = new ArrayList(cboPictureType.Items);


				// Dance type is loaded before movie type and category. A failure on tDanceType
				// therefore leaves all three of those lists with only the blank entry.
				sql = "SELECT * FROM tDanceType;";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetDanceTypeError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}
				cboDanceType.DataSource = null;
				cboDanceType.Items.Clear();
				cboDanceType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboDanceType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
				}
				cboDanceType.DataSource = new ArrayList(cboDanceType.Items);


				sql = "SELECT * FROM tMovieType;";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetMovieTypeError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}
				cboMovieType.DataSource = null;
				cboMovieType.Items.Clear();
				cboMovieType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboMovieType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
				}
				cboMovieType.DataSource = new ArrayList(cboMovieType.Items);


				sql = "SELECT * FROM tCategory;";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetCategoryError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}
				cboCategory.DataSource = null;
				cboCategory.Items.Clear();
				cboCategory.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboCategory.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
				}
				cboCategory.DataSource = new ArrayList(cboCategory.Items);
			}
		}

		/// <summary>
		/// Identical to InitControlValueCN except that the labels come from fNameEN. The two must
		/// be kept in step: same table order, same blank entry, same binding.
		/// </summary>
		private void InitControlValueEN()
		{
			string sql;
			DataTable dt;

			using (OleDbConnection conn = new OleDbConnection(Commons.ConnectString))
			{
				try
				{
					conn.Open();
				}
				catch
				{
					MessageBox.Show(this, 
						Properties.Resources.OpenManagerMdbError, 
						Properties.Resources.Error, 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);

					return;
				}

				sql = "SELECT * FROM tSongType;";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetSongTypeError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}

				cboSongType.DataSource = null;
				cboSongType.Items.Clear();
				cboSongType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					// English label column. The values still come from fValue, so stored codes
					// match in either culture.
					cboSongType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
				}
				cboSongType.DataSource = new ArrayList(cboSongType.Items);


				sql = "SELECT * FROM tLanguage";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetLanguageError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}

				cboLanguage.DataSource = null;
				cboLanguage.Items.Clear();
				cboLanguage.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboLanguage.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
				}
				cboLanguage.DataSource = new ArrayList(cboLanguage.Items);


				sql = "SELECT * FROM tTone;";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetToneError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}

				cboTone.DataSource = null;
				cboTone.Items.Clear();
				cboTone.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboTone.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
				}
				cboTone.DataSource = new ArrayList(cboTone.Items);


				sql = "SELECT * FROM tPictureType;";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetPictureTypeError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}

				cboPictureType.DataSource = null;
				cboPictureType.Items.Clear();
				cboPictureType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboPictureType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
				}
				cboPictureType.DataSource = new ArrayList(cboPictureType.Items);


				sql = "SELECT * FROM tDanceType;";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetDanceTypeError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}
				cboDanceType.DataSource = null;
				cboDanceType.Items.Clear();
				cboDanceType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboDanceType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
				}
				cboDanceType.DataSource = new ArrayList(cboDanceType.Items);


				sql = "SELECT * FROM tMovieType;";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetMovieTypeError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}
				cboMovieType.DataSource = null;
				cboMovieType.Items.Clear();
				cboMovieType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboMovieType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
				}
				cboMovieType.DataSource = new ArrayList(cboMovieType.Items);


				sql = "SELECT * FROM tCategory;";
				dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.GetCategoryError, 
							Properties.Resources.Error, 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						return;
					}
				}
				cboCategory.DataSource = null;
				cboCategory.Items.Clear();
				cboCategory.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
				foreach (DataRow row in dt.Rows)
				{
					cboCategory.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
				}
				cboCategory.DataSource = new ArrayList(cboCategory.Items);
			}
		}

		/// <summary>
		/// Setting DialogResult on the modal dialog closes it. Nothing is saved, and InsertSongItem
		/// keeps whatever value it had.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnSelectSong_Click(object sender, System.EventArgs e)
		{
			ofdSelectFile.FileName = string.Empty;
			// The dialog opens in the folder of the current path, or in the default folder when no
			// path has been chosen yet.
			ofdSelectFile.InitialDirectory = txtSelectSong.Text.Length == 0 ? string.Empty : Directory.GetParent(txtSelectSong.Text).FullName;
			ofdSelectFile.Filter = Properties.Resources.SelectSongFileFilterText;
            ofdSelectFile.FilterIndex = 1;
            ofdSelectFile.CheckFileExists = true;
            // DefaultExt is appended when the user types a file name without an extension.
            ofdSelectFile.DefaultExt = "mpg";

			if (ofdSelectFile.ShowDialog(this) == DialogResult.OK)
			{
				txtSelectSong.Text = ofdSelectFile.FileName;
				// The preview starts on the chosen file at once.
				wmpPreview.URL = ofdSelectFile.FileName;
				
				// The file name fills in the song name only when the name is blank, so a typed
				// name is never overwritten. For example, "Moon River.mpg" gives "Moon River", and
				// the TextChanged handler then updates the length and letter fields.
				if (txtSongName.Text.Trim().Length == 0)
				{
					txtSongName.Text = Path.GetFileNameWithoutExtension(ofdSelectFile.FileName);
				}
			}
		}

		/// <summary>
		/// Runs on every edit, including text set by code in the constructors and in
		/// btnSelectSong_Click, so the length and letters are recomputed whenever the name changes.
		/// </summary>
		private void txtSongName_TextChanged(object sender, EventArgs e)
		{
			string songName = txtSongName.Text.Replace(" ", "");
			// Counts characters after removing every space and caps the result at 9. For example,
			// "Hey Jude" becomes "HeyJude", giving 7; "Moon River" becomes "MoonRiver", giving 9;
			// and any longer name also gives "9".
			txtSongNameLen.Text = songName.Length < 9 ? songName.Length.ToString() : "9";

			txtSongLetter.Text = Commons.GetStringPinYin(txtSongName.Text.Trim());
		}

		private void txtSingerName_TextChanged(object sender, EventArgs e)
		{
			// The same helper as for the song name, called with the extra argument true, which the
			// song-name call does not pass.
			txtSingerLetter.Text = Commons.GetStringPinYin(txtSingerName.Text.Trim(), true);
		}

		/// <summary>
		/// Checks run in this order: a file is chosen, the file exists, the name is not blank, the
		/// number is not blank, and the number is exactly seven characters. When numbers are
		/// editable, the number must also parse to a value from 1 to 999999. Each failure shows a
		/// message, focuses the field and returns with the dialog still open.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			#region 输入合法性检查
			// 输入合法性检查

			if (txtSelectSong.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, Properties.Resources.SongFileNotSelectError,
					Properties.Resources.Error,
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				btnSelectSong.Select();
				return;
			}
			if (!System.IO.File.Exists(txtSelectSong.Text))
			{
				MessageBox.Show(this, Properties.Resources.SongFileNotFoundError,
					Properties.Resources.Error,
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				btnSelectSong.Select();
				return;
			}
			if (txtSongName.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, Properties.Resources.SongNameIsNullError,
					Properties.Resources.Error,
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				txtSongName.Select();
				return;
			}
			if (txtSongNumber.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, Properties.Resources.SongNumberIsNullError,
					Properties.Resources.Error,
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				txtSongNumber.Select();
				return;
			}

			// Trimmed length only. "0001234" passes; "1234" passes only if the Leave handler has
			// already padded it.
			if (txtSongNumber.Text.Trim().Length != 7)
			{
				MessageBox.Show(this, Properties.Resources.SongNumberFormatError1, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtSongNumber.Select();
				return;
			}

			if (mIsSongNumberEdit)
			{
				int songNumber;
				// TryParse accepts a sign, so "-000001" has seven characters, parses to -1 and
				// falls into the less-than-zero branch below.
				if (!int.TryParse(txtSongNumber.Text.Trim(), out songNumber))
				{
					MessageBox.Show(this, Properties.Resources.SongNumberFormatError2, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtSongNumber.SelectAll();
					txtSongNumber.Select();
					return;
				}

				// Seven-character numbers from 1000000 to 9999999 are rejected, for example
				// "1234567". This matches the Leave handler's limit.
				if (songNumber > 0)
				{
					if (songNumber > 999999)
					{
						MessageBox.Show(this, Properties.Resources.SongNumberOutOfRangeError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txtSongNumber.SelectAll();
						txtSongNumber.Select();
						return;
					}
				}
				else
				{
					MessageBox.Show(this, Properties.Resources.SongNumberLessZeroError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtSongNumber.SelectAll();
					txtSongNumber.Select();
					return;
				}
			}
			#endregion

			if (!mIsEditMode)
			{
				// The user value and lyric fields are fixed at "0" and the two reserved fields are
				// empty. SelectedValue.ToString depends on every combo being bound, which
				// InitControlValue ensures even after a load failure.
				mInsertSongItem = new MNSongItem(
					txtSongNumber.Text.Trim(),
					txtSongName.Text.Trim(),
					txtSongLetter.Text.Trim(),
					txtSingerName.Text.Trim(),
					txtSingerLetter.Text.Trim(),
					cboLanguage.SelectedValue.ToString(),
					cboMovieType.SelectedValue.ToString(),
					cboSongType.SelectedValue.ToString(),
					txtSongNameLen.Text.Trim(),
					cboTone.SelectedValue.ToString(),
					cboDanceType.SelectedValue.ToString(),
					cboCategory.SelectedValue.ToString(),
					txtMp3Background.Text.Trim(),
					txtMaxVolume.Text.Trim(),
					"0",
					"0",
					cboPictureType.SelectedValue.ToString(),
					string.Empty,
					string.Empty,
					txtSelectSong.Text);

				// A single add goes through Commons.InsertSong, which reports progress through the
				// FileCopying event. The handler is attached only for this call and removed right
				// after.
				if (!mIsBatchAddSong)
				{
					pbrFileCopy.Visible = true;
					Commons.FileCopying += Commons_FileCopying;
					// The copy pumps messages (Commons_FileCopying), so the form takes no input until
					// it ends: a click or key then cannot save the song twice or close the dialog.
					Enabled = false;

					// On failure the dialog stays open and is re-enabled, and the progress bar
					// stays visible with its last value.
					if (Commons.InsertSong(mInsertSongItem))
					{
						DialogResult = DialogResult.OK;
					}

					Commons.FileCopying -= Commons_FileCopying;
					Enabled = true;
				}
				else
				{
					// A batch add makes no file copy, so there is no progress bar or disabling
					// here.
					if (Commons.InsertBatchAddSong(mInsertSongItem))
					{
						DialogResult = DialogResult.OK;
					}
				}
			}
			else
			{
				// The first argument is the number before editing, taken from the row, so the
				// record can still be found after the number changes. The user value, lyric flag
				// and reserved fields are passed through from the row unchanged.
				if (Commons.UpdateBatchAddSong(
					mSongInfo.Cells["fSongNumber"].Value.ToString(),
					txtSongNumber.Text.Trim(),
					txtSongName.Text.Trim(),
					txtSongLetter.Text.Trim(),
					txtSingerName.Text.Trim(),
					txtSingerLetter.Text.Trim(),
					cboLanguage.SelectedValue.ToString(),
					cboMovieType.SelectedValue.ToString(),
					cboSongType.SelectedValue.ToString(),
					txtSongNameLen.Text.Trim(),
					cboTone.SelectedValue.ToString(),
					cboDanceType.SelectedValue.ToString(),
					cboCategory.SelectedValue.ToString(),
					txtMp3Background.Text.Trim(),
					txtMaxVolume.Text.Trim(),
					mSongInfo.Cells["fUserValue"].Value.ToString(),
					mSongInfo.Cells["fLyricExists"].Value.ToString(),
					cboPictureType.SelectedValue.ToString(),
					mSongInfo.Cells["fReserve1"].Value.ToString(),
					mSongInfo.Cells["fReserve2"].Value.ToString(),
					txtSelectSong.Text))
				{
					// The row is written only after the update succeeds, so a failed update leaves
					// the grid showing the old values. The combo cells receive the SelectedValue
					// objects rather than strings.
					mSongInfo.Cells["fSongNumber"].Value = txtSongNumber.Text.Trim();
					mSongInfo.Cells["fSongName"].Value = txtSongName.Text.Trim();
					mSongInfo.Cells["fSongLetter"].Value = txtSongLetter.Text.Trim();
					mSongInfo.Cells["fSongNameLen"].Value = txtSongNameLen.Text.Trim();
					mSongInfo.Cells["fSinger"].Value = txtSingerName.Text.Trim();
					mSongInfo.Cells["fSingerLetter"].Value = txtSingerLetter.Text.Trim();
					mSongInfo.Cells["fMp3Background"].Value = txtMp3Background.Text.Trim();
					mSongInfo.Cells["fMaxVolume"].Value = txtMaxVolume.Text.Trim();
					mSongInfo.Cells["fSongPath"].Value = txtSelectSong.Text.Trim();

					mSongInfo.Cells["fLanguage"].Value = cboLanguage.SelectedValue;
					mSongInfo.Cells["fTone"].Value = cboTone.SelectedValue;
					mSongInfo.Cells["fPictureType"].Value = cboPictureType.SelectedValue;
					mSongInfo.Cells["fCategory"].Value = cboCategory.SelectedValue;
					mSongInfo.Cells["fDanceType"].Value = cboDanceType.SelectedValue;
					mSongInfo.Cells["fMovieType"].Value = cboMovieType.SelectedValue;
					mSongInfo.Cells["fSongType"].Value = cboSongType.SelectedValue;
					
					DialogResult = DialogResult.OK;
				}
			}
		}

		/// <summary>
		/// The item built by the last Save in either add mode. It is null in edit mode or before a
		/// successful validation, and is set even if the insert failed, so callers should check for
		/// DialogResult.OK first.
		/// </summary>
		public MNSongItem InsertSongItem { get { return mInsertSongItem; } }

		/// <summary>
		/// Runs whenever focus leaves the number box, read-only or not. It checks the number, pads
		/// it to seven digits, and in some modes checks for duplicates.
		/// </summary>
		private void txtSongNumber_Leave(object sender, EventArgs e)
		{
			if (txtSongNumber.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, Properties.Resources.SongNumberIsNullError,
					Properties.Resources.Error,
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				// Focus is returned to the box so the number is corrected before the user moves
				// on.
				txtSongNumber.Select();
				return;
			}

			int songNumber;
			if (!int.TryParse(txtSongNumber.Text.Trim(), out songNumber))
			{
				MessageBox.Show(this, Properties.Resources.SongNumberFormatError2, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtSongNumber.SelectAll();
				txtSongNumber.Select();
				return;
			}

			if (songNumber > 0)
			{
				if (songNumber < 1000000)
				{
					// "d7" pads with leading zeros. For example, "42" becomes "0000042", which
					// then passes Save's seven-character check.
					txtSongNumber.Text = songNumber.ToString("d7");
				}
				else
				{
					MessageBox.Show(this, Properties.Resources.SongNumberOutOfRangeError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtSongNumber.SelectAll();
					txtSongNumber.Select();
					return;
				}
			}
			else
			{
				MessageBox.Show(this, Properties.Resources.SongNumberLessZeroError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtSongNumber.SelectAll();
				txtSongNumber.Select();
				return;
			}

			if (mIsEditMode || mIsBatchAddSong)
			{
				if (mIsAddToFile && mIsSongNumberEdit)
				{
					// In edit mode, keeping the row's original number skips the lookup, which
					// would otherwise find the record itself. In batch mode mSongInfo is null, so
					// every number is looked up.
					if (mSongInfo != null)
					{
						if (mSongInfo.Cells["fSongNumber"].Value.ToString() == txtSongNumber.Text.Trim())
						{
							return;
						}
					}

					// The duplicate lookup happens only here, on leaving the box. The text is kept
					// and focus returns to the box.
					if (Commons.GetBatchAddSongIsExists(txtSongNumber.Text.Trim()))
					{
						MessageBox.Show(this, Properties.Resources.SongNumberIsExistsError,
							Properties.Resources.Error,
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);

						txtSongNumber.Select();
					}
				}
			}
		}

		/// <summary>文件复制进度
		/// </summary>
		private void Commons_FileCopying(object sender, FileCopyingEventArgs e)
		{
			// The value must lie within the bar's Minimum to Maximum range, which comes from the
			// resource file; ProgressBar throws for a value outside it.
			pbrFileCopy.Value = (int)e.Progress;
			// InsertSong runs synchronously on the UI thread, so messages are pumped here to let
			// the bar repaint during the copy. Save disables the form meanwhile.
			Application.DoEvents();
		}
		#endregion
	}
}
