/*
 * A dialog for editing one song row taken from a DataGridView. It fills seven drop-down lists from
 * lookup tables through an OLE DB connection, copies the row's values into the boxes, and keeps
 * the song-name length and letter boxes and the singer letter box in step while the user types. On
 * save it passes the edited fields, plus some fields taken unchanged from the row, to
 * Commons.UpdateSongDB. When that reports success, it writes the same values back into the row and
 * hands an MNSongItem built from the row to Commons.UpdateAllSongBook. The lists must be loaded
 * and bound before the row is read, because entries are picked by stored value.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SongManager
{
    public partial class FrmEditSongInfo : Form
    {
        /// <summary>
        /// The grid row being edited. Its cells supply the starting values and the fields passed
        /// through unchanged on save, and they receive the edited values after a successful save.
        /// </summary>
        DataGridViewRow mSongInfo;

        /// <summary>
        /// Builds the controls only: no list is loaded and no row is attached, so mSongInfo stays
        /// null.
        /// </summary>
        public FrmEditSongInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Row-editing constructor. A null row is accepted here: the lists are still loaded and the
        /// text fields stay blank.
        /// </summary>
        public FrmEditSongInfo(DataGridViewRow row)
        {
            InitializeComponent();
            // The lists must be loaded and bound before the row is read, because the SelectedValue
            // assignments below can only find an entry in a bound list.
            this.InitControlValue();
            mSongInfo = row;
            if (mSongInfo != null)
            { 
                // 为连接用户界面的控件赋值
                txtSongNumber.Text     = mSongInfo.Cells["fSongNumber"].Value.ToString();
                // Assigning the song name raises txtSongName_TextChanged whenever the text
                // actually changes, and that handler recomputes the letter and length boxes. The
                // next two lines then overwrite those boxes with the values stored in the row, so
                // the stored values win. Swapping the order would show the recomputed values
                // instead.
                txtSongName.Text       = mSongInfo.Cells["fSongName"].Value.ToString();
                txtSongLetter.Text     = mSongInfo.Cells["fSongLetter"].Value.ToString();
                txtSongNameLen.Text    = mSongInfo.Cells["fSongNameLen"].Value.ToString();

                // Same ordering for the singer: the TextChanged handler fills txtSingerLetter, and
                // the stored fSingerLetter value replaces it on the next line.
                txtSingerName.Text     = mSongInfo.Cells["fSinger"].Value.ToString();
                txtSingerLetter.Text   = mSongInfo.Cells["fSingerLetter"].Value.ToString();

                txtMp3Background.Text  = mSongInfo.Cells["fMp3Background"].Value.ToString();
                txtMaxVolume.Text      = mSongInfo.Cells["fMaxVolume"].Value.ToString();

                // SelectedValue is matched against each item's Value, the fValue text. A cell
                // value that matches no item, such as a code missing from the lookup table, leaves
                // SelectedIndex at -1.
                cboSongType.SelectedValue    = mSongInfo.Cells["fSongType"].Value;
                // Falling back to index 0 selects the empty-valued entry that heads every list, so
                // btnSave has a selected value to read for this field.
                if (cboSongType.SelectedIndex < 0)
                {
                    cboSongType.SelectedIndex = 0;
                }

                cboLanguage.SelectedValue    = mSongInfo.Cells["fLanguage"].Value;
                if (cboLanguage.SelectedIndex < 0)
                {
                    cboLanguage.SelectedIndex = 0;
                }

                cboTone.SelectedValue        = mSongInfo.Cells["fTone"].Value;
                if (cboTone.SelectedIndex < 0)
                {
                    cboTone.SelectedIndex = 0;
                }
                
                cboPictureType.SelectedValue = mSongInfo.Cells["fPictureType"].Value;
                if (cboPictureType.SelectedIndex < 0)
                {
                    cboPictureType.SelectedIndex = 0;
                }
                
                cboCategory.SelectedValue    = mSongInfo.Cells["fCategory"].Value;
                if (cboCategory.SelectedIndex < 0)
                {
                    cboCategory.SelectedIndex = 0;
                }
                
                cboDanceType.SelectedValue   = mSongInfo.Cells["fDanceType"].Value;
                if (cboDanceType.SelectedIndex < 0)
                {
                    cboDanceType.SelectedIndex = 0;
                }
                
                cboMovieType.SelectedValue   = mSongInfo.Cells["fMovieType"].Value;
                if (cboMovieType.SelectedIndex < 0)
                {
                    cboMovieType.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Chooses which column supplies the display text of every list, then makes sure that no
        /// list is left without entries.
        /// </summary>
        private void InitControlValue()
        {
            // TwoLetterISOLanguageName is "zh" for both zh-CN and zh-TW, so both take the fName
            // branch. Any other culture, such as en-US ("en") or fr-FR ("fr"), takes the fNameEN
            // branch.
            if (Commons.SystemCultureInfo.TwoLetterISOLanguageName == "zh")
            {
                this.InitControlValueCN();
            }
            else
            {
                this.InitControlValueEN();
            }

            // A loader that stopped at a failure leaves the lists after it empty. Each of them
            // still gets the empty "Nothing" entry, so the fallback to index 0 always finds it.
            foreach (ComboBox cbo in new ComboBox[] { cboSongType, cboLanguage, cboTone, cboPictureType, cboCategory, cboDanceType, cboMovieType })
            {
                // A count of 0 marks exactly the lists a loader never reached, because every
                // loader puts its empty entry in first. Example: a failure on tDanceType leaves
                // the dance type, movie type and category boxes with 0 items here, while the four
                // earlier boxes keep their loaded rows.
                if (cbo.Items.Count == 0)
                {
                    cbo.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                    // Binding matters even for this single entry. Without a DataSource,
                    // SelectedValue returns null, and both the constructor's assignments and
                    // btnSave's reads depend on it.
                    cbo.DataSource = new ArrayList(cbo.Items);
                }
            }
        }
        /// <summary>
        /// 为当前窗体中的窗体控件组初始化内容
        /// </summary>
        private void InitControlValueCN()
        {
            // The seven lists below are filled in a fixed order. Any failure returns at once, so
            // the lists after the failing one get only the entry that InitControlValue adds.
            string SCmd;
            DataTable SCmdResult;
            // One connection serves all seven queries, and the using block closes it on every
            // path, including each early return.
            using (OleDbConnection SCon = new OleDbConnection(Commons.ConnectString))
            {
                try
                {
                    // Any exception while opening is caught, not only OleDbException. A warning is
                    // shown and every list gets only the entry that InitControlValue adds.
                    SCon.Open();
                }
                catch
                {
                    MessageBox.Show(this, SongManager.Properties.Resources.OpenManagerMdbError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // 歌曲类型
                SCmd = "SELECT * FROM tSongType;";
                // Each query gets a fresh table because Fill adds rows to whatever table it is
                // given. Reusing one table would carry song type rows into the language list.
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        // The connection is already open, so Fill leaves it open for the queries
                        // that follow.
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        // Only OleDbException is caught here. Any other exception from Fill
                        // propagates out of the constructor.
                        MessageBox.Show(this, SongManager.Properties.Resources.GetSongTypeError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Items cannot be changed while DataSource is set, so any binding is removed
                // before the box is cleared and refilled.
                cboSongType.DataSource = null;
                cboSongType.Items.Clear();
                // The empty entry goes in first so that it always sits at index 0, the fallback
                // the constructor uses.
                cboSongType.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    // The first argument is the stored code from fValue and the second is the
                    // shown name from fName. Both go through ToString, so a DBNull column becomes
                    // an empty string.
                    cboSongType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                }
                // Binding the box to a copy of its Items makes the designer's DisplayMember "Text" and
                // ValueMember "Value" take effect, so SelectedValue returns the fValue string.
                // Mono empties a combo bound to its own Items, hence the copy.
                cboSongType.DataSource = new ArrayList(cboSongType.Items);

                // 语种
                // Language
                SCmd = "SELECT * FROM tLanguage";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetLanguageError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboLanguage.DataSource = null;
                cboLanguage.Items.Clear();
                cboLanguage.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                // A lookup table with no rows still yields a usable list that holds only the empty
                // entry.
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboLanguage.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                }
                cboLanguage.DataSource = new ArrayList(cboLanguage.Items);

                // 音调
                // Tone
                SCmd = "SELECT * FROM tTone;";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetToneError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboTone.DataSource = null;
                cboTone.Items.Clear();
                cboTone.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboTone.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                }
                cboTone.DataSource = new ArrayList(cboTone.Items);

                // 图片类型
                // Picture Type
                SCmd = "SELECT * FROM tPictureType;";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetPictureTypeError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboPictureType.DataSource = null;
                cboPictureType.Items.Clear();
                cboPictureType.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboPictureType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                }
                cboPictureType.DataSource = new ArrayList(cboPictureType.Items);

                // 舞曲类型
                // Dance Type
                SCmd = "SELECT * FROM tDanceType;";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetDanceTypeError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboDanceType.DataSource = null;
                cboDanceType.Items.Clear();
                cboDanceType.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboDanceType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                }
                cboDanceType.DataSource = new ArrayList(cboDanceType.Items);

                // 片头画面
                // Movie Type
                SCmd = "SELECT * FROM tMovieType;";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetMovieTypeError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboMovieType.DataSource = null;
                cboMovieType.Items.Clear();
                cboMovieType.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboMovieType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                }
                cboMovieType.DataSource = new ArrayList(cboMovieType.Items);

                // ［预留字段］
                // Category
                SCmd = "SELECT * FROM tCategory;";
                // Categories load last, so a failure in any earlier query leaves this list to
                // InitControlValue.
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetCategoryError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboCategory.DataSource = null;
                cboCategory.Items.Clear();
                cboCategory.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboCategory.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                }
                cboCategory.DataSource = new ArrayList(cboCategory.Items);
            }
        }

        /// <summary>
        /// Mirrors InitControlValueCN query for query, in the same order and with the same early
        /// returns. Only the display text differs: it comes from fNameEN instead of fName.
        /// </summary>
        private void InitControlValueEN()
        {
            string SCmd;
            DataTable SCmdResult;
            using (OleDbConnection SCon = new OleDbConnection(Commons.ConnectString))
            {
                try
                {
                    // Any exception while opening is caught. A warning is shown and every list
                    // gets only the entry that InitControlValue adds.
                    SCon.Open();
                }
                catch
                {
                    MessageBox.Show(this, SongManager.Properties.Resources.OpenManagerMdbError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // 歌曲类型
                SCmd = "SELECT * FROM tSongType;";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetSongTypeError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboSongType.DataSource = null;
                cboSongType.Items.Clear();
                cboSongType.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    // Stored values still come from fValue, so a row saved under one culture
                    // selects the same entry under the other.
                    cboSongType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                }
                cboSongType.DataSource = new ArrayList(cboSongType.Items);

                // 语种
                // Language
                SCmd = "SELECT * FROM tLanguage";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetLanguageError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboLanguage.DataSource = null;
                cboLanguage.Items.Clear();
                cboLanguage.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboLanguage.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                }
                cboLanguage.DataSource = new ArrayList(cboLanguage.Items);

                // 音调
                // Tone
                SCmd = "SELECT * FROM tTone;";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetToneError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboTone.DataSource = null;
                cboTone.Items.Clear();
                cboTone.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboTone.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                }
                cboTone.DataSource = new ArrayList(cboTone.Items);

                // 图片类型
                // Picture Type
                SCmd = "SELECT * FROM tPictureType;";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetPictureTypeError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboPictureType.DataSource = null;
                cboPictureType.Items.Clear();
                cboPictureType.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboPictureType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                }
                cboPictureType.DataSource = new ArrayList(cboPictureType.Items);

                // 舞曲类型
                // Dance Type
                SCmd = "SELECT * FROM tDanceType;";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetDanceTypeError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboDanceType.DataSource = null;
                cboDanceType.Items.Clear();
                cboDanceType.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboDanceType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                }
                cboDanceType.DataSource = new ArrayList(cboDanceType.Items);

                // 片头画面
                // Movie Type
                SCmd = "SELECT * FROM tMovieType;";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetMovieTypeError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboMovieType.DataSource = null;
                cboMovieType.Items.Clear();
                cboMovieType.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboMovieType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                }
                cboMovieType.DataSource = new ArrayList(cboMovieType.Items);

                // ［预留字段］
                // Category
                SCmd = "SELECT * FROM tCategory;";
                SCmdResult = new DataTable();
                using (OleDbDataAdapter SAdapter = new OleDbDataAdapter(SCmd, SCon))
                {
                    try
                    {
                        SAdapter.Fill(SCmdResult);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, SongManager.Properties.Resources.GetCategoryError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                cboCategory.DataSource = null;
                cboCategory.Items.Clear();
                cboCategory.Items.Add(new ComboBoxItem(string.Empty, SongManager.Properties.Resources.Nothing));
                foreach (DataRow row in SCmdResult.Rows)
                {
                    cboCategory.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                }
                cboCategory.DataSource = new ArrayList(cboCategory.Items);
            }
        }

        // 关闭当前窗口
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a dialog shown with ShowDialog without saving, and
            // mSongInfo and the database are left untouched.
            this.DialogResult = DialogResult.Cancel;
        }
        // 保存修改
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name that is empty or contains only spaces is rejected. None of the other fields
            // is checked.
            if (txtSongName.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, SongManager.Properties.Resources.SongNameIsNullError, SongManager.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Focus returns to the name box, and the dialog stays open for correction.
                txtSongName.Select();
                return;
            }
            // 修改点歌机数据库
            bool result = Commons.UpdateSongDB(mSongInfo.Cells["fSongNumber"].Value.ToString(),
                                               txtSongName.Text.Trim(), txtSongLetter.Text.Trim(),
                                               txtSingerName.Text.Trim(), txtSingerLetter.Text.Trim(),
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
                                               mSongInfo.Cells["fReserve2"].Value.ToString());
            // UpdateSongDB above receives fSongNumber, fUserValue, fLyricExists, fReserve1 and
            // fReserve2 straight from the row, so the dialog never changes them. Text boxes are
            // sent trimmed, so "  Moon " goes as "Moon". Each list sends its selected value as
            // text, which is the empty string for the empty entry.
            if (result)
            {
                // The row is updated only after UpdateSongDB returns true. On false none of this
                // runs, and the dialog stays open with the user's edits.
                mSongInfo.Cells["fSongName"].Value = txtSongName.Text.Trim();
                mSongInfo.Cells["fSongLetter"].Value = txtSongLetter.Text.Trim();
                // The length is stored as text: the string that the handler or the user left in
                // the box.
                mSongInfo.Cells["fSongNameLen"].Value = txtSongNameLen.Text.Trim();
                mSongInfo.Cells["fSinger"].Value = txtSingerName.Text.Trim();
                mSongInfo.Cells["fSingerLetter"].Value = txtSingerLetter.Text.Trim();
                mSongInfo.Cells["fMp3Background"].Value = txtMp3Background.Text.Trim();
                mSongInfo.Cells["fMaxVolume"].Value = txtMaxVolume.Text.Trim();
                // List cells get the SelectedValue object itself, the fValue text, which the
                // constructor can match again the next time this row is edited.
                mSongInfo.Cells["fLanguage"].Value = cboLanguage.SelectedValue;
                mSongInfo.Cells["fTone"].Value = cboTone.SelectedValue;
                mSongInfo.Cells["fPictureType"].Value = cboPictureType.SelectedValue;
                mSongInfo.Cells["fCategory"].Value = cboCategory.SelectedValue;
                mSongInfo.Cells["fDanceType"].Value = cboDanceType.SelectedValue;
                mSongInfo.Cells["fMovieType"].Value = cboMovieType.SelectedValue;
                mSongInfo.Cells["fSongType"].Value = cboSongType.SelectedValue;
                // Runs after all the cell writes because the item is built from the row and must
                // carry the new values.
                Commons.UpdateAllSongBook(MNSongItem.CreateMNSongItem(mSongInfo));
                // Closes the dialog with OK so the caller can tell a saved edit from a cancel.
                this.DialogResult = DialogResult.OK;
            }
        }
        // 歌名
        private void txtSongName_TextChanged(object sender, EventArgs e)
        {
            // 获取歌名长度
            string songName = txtSongName.Text.Replace(" ", "");
            // The length counts characters after ordinary spaces are removed and is capped at 9:
            // "Blue Moon" becomes "BlueMoon", giving 8, while a 12-character name without spaces
            // gives "9". The letter box then gets Commons.GetStringPinYin of the trimmed name.
            // Both boxes are rewritten on every change to the name, so hand edits to them last
            // only until the name is edited again.
            txtSongNameLen.Text = songName.Length < 9 ? songName.Length.ToString() : "9";
            // 获取歌名读音
            txtSongLetter.Text = Commons.GetStringPinYin(txtSongName.Text.Trim());
        }
        // 歌手
        private void txtSingerName_TextChanged(object sender, EventArgs e)
        {
            // Rewrites the singer letter box on every change to the singer name, passing true as
            // the second argument of GetStringPinYin, unlike the song-name handler. A hand-typed
            // value survives only until the singer name changes again.
            txtSingerLetter.Text = Commons.GetStringPinYin(txtSingerName.Text.Trim(),true);
        }
    }
}
