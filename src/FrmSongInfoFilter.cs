/*
 * Builds the song filter dialog's result from the user's entries, with lookup lists read from the
 * song database. The constructor fills the six lookup combos from their tables, picking the
 * Chinese or English name column by the system culture, and then selects the blank first entry in
 * each. On OK, btnOK_Click turns the filled fields into a parameterised SELECT on tSongInfo, a
 * newline-separated list of parameter values and a separate played-count triple, then closes the
 * dialog. Callers read IsShowAll, FilterSqlString, FilterCondition and FilterPlayedCount after the
 * dialog returns OK; these fields change only when OK or Show All is clicked.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

namespace SongManager
{
    public partial class FrmSongInfoFilter : Form
    {
        /// <summary>
        /// Parameter values for FilterSqlString, one per line, appended in the same order as the
        /// '?' placeholders, so the nth line belongs to the nth placeholder. It is null when no
        /// text or list condition was given.
        /// </summary>
        private string mFilterCondition;
        /// <summary>
        /// Full SELECT statement ending in ';' when at least one text or list condition was set,
        /// otherwise null.
        /// </summary>
        private string mFilterSqlString;
        /// <summary>
        /// Three lines: the played-count combo index, the lower count and the upper count. For
        /// indices 1 to 3 the upper count is always 0. It is null when the combo is at index 0.
        /// </summary>
        private string mFilterPlayedCount;
        /// <summary>
        /// Inside btnOK_Click this is true only while no text or list condition has been appended
        /// yet; afterwards it tells the caller whether no such condition was set.
        /// </summary>
        private bool mIsShowAll;

        /// <summary>
        /// InitializeComponent must run first because the loaders write into the controls it
        /// creates. Index 0 is safe for every lookup combo because InitControlValue makes sure each
        /// has at least the blank entry.
        /// </summary>
        public FrmSongInfoFilter()
        {
            InitializeComponent();
            InitControlValue();
            cboLanguage.SelectedIndex = 0;
            cboTone.SelectedIndex = 0;
            cboPictureType.SelectedIndex = 0;
            cboCategory.SelectedIndex = 0;
            cboDanceType.SelectedIndex = 0;
            cboMovieType.SelectedIndex = 0;
            // The designer adds five items and leaves the selection at -1, so this assignment
            // raises SelectedIndexChanged, and the handler hides both count boxes and the
            // separator.
            cboPlayedCount.SelectedIndex = 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog. The result fields keep whatever they
            // held before.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fills the six lookup combos with the loader that matches the UI culture, then pads any
        /// that are still empty.
        /// </summary>
        private void InitControlValue()
        {
            // Only a Chinese culture selects the loader that shows the fName column; every other
            // culture gets the fNameEN column.
            if (Commons.SystemCultureInfo.TwoLetterISOLanguageName == "zh")
                InitControlValueCN();
            else
                InitControlValueEN();

            // A loader that stopped at a failure leaves the lists after it empty. Each of them still
            // gets the blank "Nothing" entry, so the constructor's index 0 always exists.
            foreach (ComboBox cbo in new ComboBox[] { cboLanguage, cboTone, cboPictureType, cboCategory, cboDanceType, cboMovieType })
            {
                if (cbo.Items.Count == 0)
                {
                    cbo.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                    cbo.DataSource = new ArrayList(cbo.Items);
                }
            }
        }

        /// <summary>
        /// Loads the Language, Tone, PictureType, DanceType, MovieType and Category lists in that
        /// order over one open connection, showing fName as each entry's text. Every failure
        /// returns at once, so the lists before the failing one stay filled and the ones after it
        /// stay empty.
        /// </summary>
        private void InitControlValueCN()
        {
            string sqlString;
            DataTable dataTable;

            // The using block disposes the connection on every exit, including each early return
            // below.
            using (OleDbConnection connection = new OleDbConnection(Commons.ConnectString))
            {
                try
                {
                    // Any failure to open the connection ends loading with a warning. Combos not
                    // yet filled then get only the blank entry that InitControlValue adds.
                    connection.Open();
                }
                catch
                {
                    // A warning is shown with this form as owner, and no list is touched.
                    MessageBox.Show(this, Properties.Resources.OpenManagerMdbError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only this adapter is disposed before its combo is filled; each later adapter is
                // nested inside the previous one and disposed in reverse order at the end.
                sqlString = "SELECT * FROM tLanguage";
                dataTable = new DataTable();
                using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sqlString, connection))
                {
                    try
                    {
                        // Only OleDbException is caught here; any other exception from Fill leaves
                        // the constructor and reaches the caller.
                        dataAdapter.Fill(dataTable);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, Properties.Resources.GetLanguageError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // WinForms refuses changes to Items while DataSource is set, so the binding is
                // removed before clearing.
                cboLanguage.DataSource = null;
                cboLanguage.Items.Clear();
                // The blank entry is always at index 0, and btnOK_Click treats SelectedIndex 0 as
                // "no condition" for this list.
                cboLanguage.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                foreach (DataRow row in dataTable.Rows)
                {
                    // fValue becomes the entry's value, which btnOK_Click reads through
                    // SelectedValue, and fName becomes its shown text.
                    cboLanguage.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                }
                // The combo is rebound to a copy of its Items so that DisplayMember "Text" and
                // ValueMember "Value" from the designer take effect on the ComboBoxItem entries.
                // Mono empties a combo bound to its own Items, hence the copy.
                cboLanguage.DataSource = new ArrayList(cboLanguage.Items);

                // From here on each query, fill and rebind step sits inside the previous adapter's
                // using block.
                sqlString = "SELECT * FROM tTone;";
                dataTable = new DataTable();
                using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sqlString, connection))
                {
                    try
                    {
                        dataAdapter.Fill(dataTable);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, Properties.Resources.GetToneError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    cboTone.DataSource = null;
                    cboTone.Items.Clear();
                    cboTone.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                    foreach (DataRow row in dataTable.Rows)
                    {
                        cboTone.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                    }
                    cboTone.DataSource = new ArrayList(cboTone.Items);

                    // Reached only if the tone table loaded.
                    sqlString = "SELECT * FROM tPictureType;";
                    dataTable = new DataTable();
                    using (OleDbDataAdapter dataAdapter2 = new OleDbDataAdapter(sqlString, connection))
                    {
                        try
                        {
                            dataAdapter2.Fill(dataTable);
                        }
                        catch (OleDbException)
                        {
                            MessageBox.Show(this, Properties.Resources.GetPictureTypeError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        cboPictureType.DataSource = null;
                        cboPictureType.Items.Clear();
                        cboPictureType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                        foreach (DataRow row in dataTable.Rows)
                        {
                            cboPictureType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                        }
                        cboPictureType.DataSource = new ArrayList(cboPictureType.Items);

                        // Reached only if the tone and picture-type tables loaded.
                        sqlString = "SELECT * FROM tDanceType;";
                        dataTable = new DataTable();
                        using (OleDbDataAdapter dataAdapter3 = new OleDbDataAdapter(sqlString, connection))
                        {
                            try
                            {
                                dataAdapter3.Fill(dataTable);
                            }
                            catch (OleDbException)
                            {
                                MessageBox.Show(this, Properties.Resources.GetDanceTypeError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            cboDanceType.DataSource = null;
                            cboDanceType.Items.Clear();
                            cboDanceType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                            foreach (DataRow row in dataTable.Rows)
                            {
                                cboDanceType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                            }
                            cboDanceType.DataSource = new ArrayList(cboDanceType.Items);

                            // Reached only if every earlier table loaded.
                            sqlString = "SELECT * FROM tMovieType;";
                            dataTable = new DataTable();
                            using (OleDbDataAdapter dataAdapter4 = new OleDbDataAdapter(sqlString, connection))
                            {
                                try
                                {
                                    dataAdapter4.Fill(dataTable);
                                }
                                catch (OleDbException)
                                {
                                    MessageBox.Show(this, Properties.Resources.GetMovieTypeError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                cboMovieType.DataSource = null;
                                cboMovieType.Items.Clear();
                                cboMovieType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                                foreach (DataRow row in dataTable.Rows)
                                {
                                    cboMovieType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                                }
                                cboMovieType.DataSource = new ArrayList(cboMovieType.Items);

                                // Category loads last, so a failure here leaves the other five
                                // lists filled.
                                sqlString = "SELECT * FROM tCategory;";
                                dataTable = new DataTable();
                                using (OleDbDataAdapter dataAdapter5 = new OleDbDataAdapter(sqlString, connection))
                                {
                                    try
                                    {
                                        dataAdapter5.Fill(dataTable);
                                    }
                                    catch (OleDbException)
                                    {
                                        MessageBox.Show(this, Properties.Resources.GetCategoryError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }

                                    cboCategory.DataSource = null;
                                    cboCategory.Items.Clear();
                                    cboCategory.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                                    foreach (DataRow row in dataTable.Rows)
                                    {
                                        cboCategory.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fName"].ToString()));
                                    }
                                    cboCategory.DataSource = new ArrayList(cboCategory.Items);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps, order and failure handling as InitControlValueCN. The only difference is
        /// that each entry shows the fNameEN column instead of fName.
        /// </summary>
        private void InitControlValueEN()
        {
            string sqlString;
            DataTable dataTable;

            using (OleDbConnection connection = new OleDbConnection(Commons.ConnectString))
            {
                try
                {
                    // Any exception while opening, not just OleDbException, is caught and ends
                    // loading.
                    connection.Open();
                }
                catch
                {
                    MessageBox.Show(this, Properties.Resources.OpenManagerMdbError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only this adapter is disposed before its combo is filled; the later ones are
                // nested.
                sqlString = "SELECT * FROM tLanguage";
                dataTable = new DataTable();
                using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sqlString, connection))
                {
                    try
                    {
                        dataAdapter.Fill(dataTable);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, Properties.Resources.GetLanguageError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboLanguage.DataSource = null;
                cboLanguage.Items.Clear();
                cboLanguage.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                foreach (DataRow row in dataTable.Rows)
                {
                    // The value still comes from fValue, so a filter built in either culture uses
                    // the same stored values.
                    cboLanguage.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                }
                cboLanguage.DataSource = new ArrayList(cboLanguage.Items);

                sqlString = "SELECT * FROM tTone;";
                dataTable = new DataTable();
                using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sqlString, connection))
                {
                    try
                    {
                        dataAdapter.Fill(dataTable);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show(this, Properties.Resources.GetToneError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    cboTone.DataSource = null;
                    cboTone.Items.Clear();
                    cboTone.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                    foreach (DataRow row in dataTable.Rows)
                    {
                        cboTone.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                    }
                    cboTone.DataSource = new ArrayList(cboTone.Items);

                    sqlString = "SELECT * FROM tPictureType;";
                    dataTable = new DataTable();
                    using (OleDbDataAdapter dataAdapter2 = new OleDbDataAdapter(sqlString, connection))
                    {
                        try
                        {
                            dataAdapter2.Fill(dataTable);
                        }
                        catch (OleDbException)
                        {
                            MessageBox.Show(this, Properties.Resources.GetPictureTypeError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        cboPictureType.DataSource = null;
                        cboPictureType.Items.Clear();
                        cboPictureType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                        foreach (DataRow row in dataTable.Rows)
                        {
                            cboPictureType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                        }
                        cboPictureType.DataSource = new ArrayList(cboPictureType.Items);

                        sqlString = "SELECT * FROM tDanceType;";
                        dataTable = new DataTable();
                        using (OleDbDataAdapter dataAdapter3 = new OleDbDataAdapter(sqlString, connection))
                        {
                            try
                            {
                                dataAdapter3.Fill(dataTable);
                            }
                            catch (OleDbException)
                            {
                                MessageBox.Show(this, Properties.Resources.GetDanceTypeError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            cboDanceType.DataSource = null;
                            cboDanceType.Items.Clear();
                            cboDanceType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                            foreach (DataRow row in dataTable.Rows)
                            {
                                cboDanceType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                            }
                            cboDanceType.DataSource = new ArrayList(cboDanceType.Items);

                            sqlString = "SELECT * FROM tMovieType;";
                            dataTable = new DataTable();
                            using (OleDbDataAdapter dataAdapter4 = new OleDbDataAdapter(sqlString, connection))
                            {
                                try
                                {
                                    dataAdapter4.Fill(dataTable);
                                }
                                catch (OleDbException)
                                {
                                    MessageBox.Show(this, Properties.Resources.GetMovieTypeError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                cboMovieType.DataSource = null;
                                cboMovieType.Items.Clear();
                                cboMovieType.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                                foreach (DataRow row in dataTable.Rows)
                                {
                                    cboMovieType.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                                }
                                cboMovieType.DataSource = new ArrayList(cboMovieType.Items);

                                sqlString = "SELECT * FROM tCategory;";
                                dataTable = new DataTable();
                                using (OleDbDataAdapter dataAdapter5 = new OleDbDataAdapter(sqlString, connection))
                                {
                                    try
                                    {
                                        dataAdapter5.Fill(dataTable);
                                    }
                                    catch (OleDbException)
                                    {
                                        MessageBox.Show(this, Properties.Resources.GetCategoryError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }

                                    cboCategory.DataSource = null;
                                    cboCategory.Items.Clear();
                                    cboCategory.Items.Add(new ComboBoxItem(string.Empty, Properties.Resources.Nothing));
                                    foreach (DataRow row in dataTable.Rows)
                                    {
                                        cboCategory.Items.Add(new ComboBoxItem(row["fValue"].ToString(), row["fNameEN"].ToString()));
                                    }
                                    cboCategory.DataSource = new ArrayList(cboCategory.Items);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends one "column test ?" clause per filled field, each joined with AND, and adds the
        /// matching value to filterConditionBuilder. Played count is checked separately and never
        /// enters the SQL. A validation failure shows a message and returns before DialogResult is
        /// set, so the dialog stays open and no result field changes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            StringBuilder whereStringBuilder = new StringBuilder();
            StringBuilder filterConditionBuilder = new StringBuilder();
            StringBuilder countBuilder = new StringBuilder();

            // The text ends in "WHERE " and relies on at least one clause following it; if none
            // follows, the whole string is dropped at the end.
            whereStringBuilder.Append("SELECT fSongNumber, fSongName, fSongLetter, fSinger, fSingerLetter, fLanguage, fMovieType, fSongType, fSongNameLen, fTone, fDanceType, fCategory, fMp3Background, fMaxVolume, fUserValue, fLyricExists, fPictureType, fReserve1, fReserve2 FROM tSongInfo WHERE ");
            // Starts true so the first clause goes in without "AND". Every clause sets it false,
            // so later clauses get the "AND" prefix.
            mIsShowAll = true;

            if (txtSongName.Text.Trim().Length > 0)
            {
                // InStr returns 0 when the needle is absent, and lower-casing both sides makes the
                // binary-compare substring test ignore case. For example, "love" matches "My LOVE
                // Song".
                if (mIsShowAll)
                    whereStringBuilder.Append("InStr(1,LCase(fSongName),LCase(?),0)<>0 ");
                else
                    whereStringBuilder.Append("AND InStr(1,LCase(fSongName),LCase(?),0)<>0 ");
                // The trimmed text is the value stored, so leading and trailing spaces never reach
                // the query.
                filterConditionBuilder.AppendLine(txtSongName.Text.Trim());
                mIsShowAll = false;
            }

            if (txtSingerName.Text.Trim().Length > 0)
            {
                if (mIsShowAll)
                    whereStringBuilder.Append("InStr(1,LCase(fSinger),LCase(?),0)<>0 ");
                else
                    whereStringBuilder.Append("AND InStr(1,LCase(fSinger),LCase(?),0)<>0 ");
                filterConditionBuilder.AppendLine(txtSingerName.Text.Trim());
                mIsShowAll = false;
            }

            if (txtSongNameLen.Text.Trim().Length > 0)
            {
                int songNameLen;
                // Any integer is accepted, and values above 9 are capped. For example, "12"
                // filters on fSongNameLen = 9, while "5" stays 5.
                if (int.TryParse(txtSongNameLen.Text.Trim(), out songNameLen))
                {
                    if (songNameLen > 9) songNameLen = 9;
                }
                else
                {
                    // Non-numeric input is selected and focused for correction, and the handler
                    // returns with nothing stored.
                    MessageBox.Show(this, Properties.Resources.SongNameLenFormatError, Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSongNameLen.SelectAll();
                    txtSongNameLen.Select();
                    return;
                }

                if (mIsShowAll)
                    whereStringBuilder.Append("fSongNameLen = ? ");
                else
                    whereStringBuilder.Append("AND fSongNameLen = ? ");
                // The value stored is the capped number, not the raw text.
                filterConditionBuilder.AppendLine(songNameLen.ToString());
                mIsShowAll = false;
            }

            // Index 0 is the blank entry, so only a real choice adds a clause. SelectedValue is
            // the entry's fValue, through ValueMember "Value".
            if (cboLanguage.SelectedIndex > 0)
            {
                if (mIsShowAll)
                    whereStringBuilder.Append("fLanguage = ? ");
                else
                    whereStringBuilder.Append("AND fLanguage = ? ");
                filterConditionBuilder.AppendLine(cboLanguage.SelectedValue.ToString());
                mIsShowAll = false;
            }

            // Same pattern as language: clause and value only for an index above 0.
            if (cboTone.SelectedIndex > 0)
            {
                if (mIsShowAll)
                    whereStringBuilder.Append("fTone = ? ");
                else
                    whereStringBuilder.Append("AND fTone = ? ");
                filterConditionBuilder.AppendLine(cboTone.SelectedValue.ToString());
                mIsShowAll = false;
            }

            // Same pattern for picture type.
            if (cboPictureType.SelectedIndex > 0)
            {
                if (mIsShowAll)
                    whereStringBuilder.Append("fPictureType = ? ");
                else
                    whereStringBuilder.Append("AND fPictureType = ? ");
                filterConditionBuilder.AppendLine(cboPictureType.SelectedValue.ToString());
                mIsShowAll = false;
            }

            // Same pattern for category.
            if (cboCategory.SelectedIndex > 0)
            {
                if (mIsShowAll)
                    whereStringBuilder.Append("fCategory = ? ");
                else
                    whereStringBuilder.Append("AND fCategory = ? ");
                filterConditionBuilder.AppendLine(cboCategory.SelectedValue.ToString());
                mIsShowAll = false;
            }

            // Same pattern for dance type.
            if (cboDanceType.SelectedIndex > 0)
            {
                if (mIsShowAll)
                    whereStringBuilder.Append("fDanceType = ? ");
                else
                    whereStringBuilder.Append("AND fDanceType = ? ");
                filterConditionBuilder.AppendLine(cboDanceType.SelectedValue.ToString());
                mIsShowAll = false;
            }

            // Same pattern for movie type.
            if (cboMovieType.SelectedIndex > 0)
            {
                if (mIsShowAll)
                    whereStringBuilder.Append("fMovieType = ? ");
                else
                    whereStringBuilder.Append("AND fMovieType = ? ");
                filterConditionBuilder.AppendLine(cboMovieType.SelectedValue.ToString());
                mIsShowAll = false;
            }

            // Played count is encoded into mFilterPlayedCount instead of the SQL, and it does not
            // clear mIsShowAll. With only this condition set, the dialog returns IsShowAll true,
            // null SQL and a non-null FilterPlayedCount.
            if (cboPlayedCount.SelectedIndex > 0)
            {
                int minCount = 0;
                int maxCount = 0;

                if (txtPlayedCount1.Text.Trim().Length > 0)
                {
                    // Both non-numeric text and negative numbers fail here. For example, "-3"
                    // parses but is rejected.
                    if (!(int.TryParse(txtPlayedCount1.Text.Trim(), out minCount)) || minCount < 0)
                    {
                        MessageBox.Show(this, Properties.Resources.PlayedCountIsSmall, Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPlayedCount1.SelectAll();
                        txtPlayedCount1.Select();
                        return;
                    }
                }
                else
                {
                    // For every index above 0 the first box is required; an empty box stops with a
                    // message.
                    MessageBox.Show(this, Properties.Resources.FilterConditionIsNullError, Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPlayedCount1.SelectAll();
                    txtPlayedCount1.Select();
                    return;
                }

                // Only index 4, the one that also shows the separator and second box, needs a
                // second number.
                if (cboPlayedCount.SelectedIndex == 4)
                {
                    if (txtPlayedCount2.Text.Trim().Length > 0)
                    {
                        if (!(int.TryParse(txtPlayedCount2.Text.Trim(), out maxCount)) || maxCount < 0)
                        {
                            MessageBox.Show(this, Properties.Resources.PlayedCountIsSmall, Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtPlayedCount2.SelectAll();
                            txtPlayedCount2.Select();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, Properties.Resources.FilterConditionIsNullError, Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPlayedCount2.SelectAll();
                        txtPlayedCount2.Select();
                        return;
                    }
                }

                // The two bounds are put in ascending order with an XOR swap. For example, min 10
                // and max 3: min becomes 9, max becomes 3^9 = 10, and min becomes 9^10 = 3.
                if (cboPlayedCount.SelectedIndex == 4 && minCount > maxCount)
                {
                    minCount ^= maxCount;
                    maxCount ^= minCount;
                    minCount ^= maxCount;
                }
                
                // For an index other than 4, maxCount is still 0, so the third line is "0".
                countBuilder.AppendLine(cboPlayedCount.SelectedIndex.ToString());
                countBuilder.AppendLine(minCount.ToString());
                countBuilder.AppendLine(maxCount.ToString());
                mFilterPlayedCount = countBuilder.ToString();
            }
            else
                mFilterPlayedCount = null;

            // The terminating ';' is added only to a statement that has clauses. Otherwise both
            // SQL and values are null, so the caller sees no SQL filter.
            if (!mIsShowAll)
            {
                whereStringBuilder.Append(';');
                mFilterSqlString = whereStringBuilder.ToString();
                mFilterCondition = filterConditionBuilder.ToString();
            }
            else
            {
                mFilterSqlString = null;
                mFilterCondition = null;
            }

            // Reached only after every check passed; it closes the dialog with all four results
            // set.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sets only the show-all flag before closing. FilterSqlString, FilterCondition and
        /// FilterPlayedCount keep any values from an earlier OK.
        /// </summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            mIsShowAll = true;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Read-only views of the results, meant to be read after the dialog has returned OK.
        /// </summary>
        public bool IsShowAll { get { return mIsShowAll; } }
        public string FilterCondition { get { return mFilterCondition; } }
        public string FilterSqlString { get { return mFilterSqlString; } }
        public string FilterPlayedCount { get { return mFilterPlayedCount; } }

        /// <summary>
        /// Index 4 shows both count boxes and the separator, indices 1 to 3 show only the first
        /// box, and index 0 hides all three. These match the inputs that btnOK_Click then requires.
        /// </summary>
        private void cboPlayedCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPlayedCount.SelectedIndex == 4)
            {
                txtPlayedCount1.Visible = true;
                lblSeparator.Visible = true;
                txtPlayedCount2.Visible = true;
            }
            else if (cboPlayedCount.SelectedIndex > 0)
            {
                txtPlayedCount1.Visible = true;
                lblSeparator.Visible = false;
                txtPlayedCount2.Visible = false;
            }
            else
            {
                txtPlayedCount1.Visible = false;
                txtPlayedCount2.Visible = false;
                lblSeparator.Visible = false;
            }
            // Focus is moved only when the first box is visible, so at index 0 the combo keeps
            // focus.
            if (txtPlayedCount1.Visible)
            {
                txtPlayedCount1.Focus();
            }
        }
    }
}
