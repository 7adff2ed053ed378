/*
 * Runs the batch-import dialog. Songs waiting to be imported sit in the tBatchAddSongInfo table,
 * which RefreshSongInfo loads into a read-only grid. The user adds, edits and deletes entries
 * through FrmAddSong and the Commons helpers, and RowEnter copies the chosen row into the details
 * panel and the media preview. Two radio buttons pick the destination: the local disk passed in by
 * the caller, or a folder the user selects. Complete checks every row's file and the destination,
 * builds an MNSongItem list and closes with OK. The caller then reads the public properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace SongManager {
    /// <summary>
    /// 批量导入窗体
    /// </summary>
    public partial class FrmBatchAddSong : Form {
        /// <summary>
        /// 本地磁盘路径
        /// </summary>
        private string mLocalDisk;
        /// <summary>
        /// 批量导入生成文件路径
        /// </summary>
        private string mBatchAddSongFile;
        /// <summary>
        /// 是否选择了本地磁盘
        /// </summary>
        private bool mIsSelectLocalDisk;
        /// <summary>
        /// 待批量导入的歌曲列表
        /// </summary>
        private List<MNSongItem> mBatchAddSongList = new List<MNSongItem>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBatchAddSong() {
            // Construction order matters: the lookup combos are filled first, their selection is
            // cleared, the destination mode is applied, and the grid is loaded last.
            InitializeComponent();

            this.InitControlValue();

            // Binding a DataSource selects the first item, so each combo is reset to no selection.
            // Where a selection existed, this raises SelectedIndexChanged, which empties the
            // matching read-only text box.
            cboSongType.SelectedIndex = -1;
            cboLanguage.SelectedIndex = -1;
            cboTone.SelectedIndex = -1;
            cboPictureType.SelectedIndex = -1;
            cboCategory.SelectedIndex = -1;
            cboDanceType.SelectedIndex = -1;
            cboMovieType.SelectedIndex = -1;

            // This constructor never sets mIsSelectLocalDisk, and the designer leaves
            // rbnToLocalDisk checked. This call therefore switches the dialog to folder mode and
            // shows the DiskIsNotSelectError warning.
            rbnToLocalDisk_CheckedChanged(null, null);
            RefreshSongInfo();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="isSelectLocalDisk">是否选择了本地磁盘</param>
        /// <param name="disk">本地磁盘路径</param>
        public FrmBatchAddSong(bool isSelectLocalDisk, string disk) {
            InitializeComponent();

            this.InitControlValue();

            // Checking the folder button unchecks rbnToLocalDisk, which fires
            // rbnToBatchAddSongFile_CheckedChanged and applies the folder layout. The later
            // explicit call then does nothing, because rbnToLocalDisk is no longer checked.
            if (!isSelectLocalDisk) {
                rbnToBatchAddSongFile.Checked = true;
            } else {
                // The flag must be set before rbnToLocalDisk_CheckedChanged is called below.
                // Otherwise that handler falls back to folder mode instead of applying the
                // local-disk layout.
                mIsSelectLocalDisk = true;
                txtDestination.Text = disk;
                mLocalDisk = disk;
            }

            cboSongType.SelectedIndex = -1;
            cboLanguage.SelectedIndex = -1;
            cboTone.SelectedIndex = -1;
            cboPictureType.SelectedIndex = -1;
            cboCategory.SelectedIndex = -1;
            cboDanceType.SelectedIndex = -1;
            cboMovieType.SelectedIndex = -1;

            rbnToLocalDisk_CheckedChanged(null, null);
            RefreshSongInfo();
        }

        /// <summary>
        /// 初始化控件数值
        /// </summary>
        private void InitControlValue() {
            // Only the display text depends on the culture: "zh" reads the fName columns and
            // anything else reads fNameEN. Item values always come from fValue.
            if (Commons.SystemCultureInfo.TwoLetterISOLanguageName == "zh") {
                this.InitControlValueCN();
            } else {
                this.InitControlValueEN();
            }
        }

        /// <summary>
        /// 初始化控件数值 - zh
        /// </summary>
        private void InitControlValueCN() {
            // SQL语句
            string sql;
            DataTable dt;

            // Each lookup method opens its own connection, and the using block closes it. If the
            // connection fails to open, no combo is filled.
            using (OleDbConnection conn = new OleDbConnection(Commons.ConnectString)) {
                // 打开数据库
                try {
                    conn.Open();
                } catch {
                    MessageBox.Show(this, Properties.Resources.OpenManagerMdbError, 
                        Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                #region 获取歌曲类型

                // The seven lookups run in a fixed order: song type, language, tone, picture type,
                // dance type, movie type, category. An OleDbException in one shows its error and
                // returns, so that combo and all later ones stay empty.
                sql = "SELECT * FROM tSongType;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetSongTypeError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // The DataSource is cleared first because WinForms does not allow the Items
                // collection to change while a DataSource is set.
                cboSongType.DataSource = null;
                cboSongType.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    // Each item's Value comes from fValue and its Text from fName. These match the
                    // designer's ValueMember and DisplayMember, so SelectedValue in RowEnter looks
                    // items up by fValue.
                    cboSongType.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fName"].ToString()));
                }
                // The combo box is bound to a copy of its item collection so that SelectedValue works
                // through ValueMember. Mono empties a combo bound to its own Items.
                cboSongType.DataSource = new ArrayList(cboSongType.Items);
                #endregion

                #region 获取语言类型
                sql = "SELECT * FROM tLanguage";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetLanguageError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboLanguage.DataSource = null;
                cboLanguage.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboLanguage.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fName"].ToString()));
                }
                cboLanguage.DataSource = new ArrayList(cboLanguage.Items);
                #endregion

                #region 获取调性
                sql = "SELECT * FROM tTone;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetToneError,
                           Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboTone.DataSource = null;
                cboTone.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboTone.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fName"].ToString()));
                }
                cboTone.DataSource = new ArrayList(cboTone.Items);
                #endregion

                #region 获取背景图片类型表
                sql = "SELECT * FROM tPictureType;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetPictureTypeError,
                           Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboPictureType.DataSource = null;
                cboPictureType.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboPictureType.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fName"].ToString()));
                }
                cboPictureType.DataSource = new ArrayList(cboPictureType.Items);
                #endregion

                #region 获取舞蹈类型
                sql = "SELECT * FROM tDanceType;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetDanceTypeError,
                           Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboDanceType.DataSource = null;
                cboDanceType.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboDanceType.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fName"].ToString()));
                }
                cboDanceType.DataSource = new ArrayList(cboDanceType.Items);
                #endregion

                #region 获取影片类型
                sql = "SELECT * FROM tMovieType;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetMovieTypeError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboMovieType.DataSource = null;
                cboMovieType.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboMovieType.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fName"].ToString()));
                }
                cboMovieType.DataSource = new ArrayList(cboMovieType.Items);
                #endregion

                #region 获取分类类型
                // 获取分类类型
                sql = "SELECT * FROM tCategory;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetCategoryError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboCategory.DataSource = null;
                cboCategory.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboCategory.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fName"].ToString()));
                }
                cboCategory.DataSource = new ArrayList(cboCategory.Items);
                #endregion
            }
        }

        /// <summary>
        /// 初始化控件数值 - en
        /// </summary>
        private void InitControlValueEN() {
            // SQL语句
            string sql;
            DataTable dt;

            // Follows the same sequence and error handling as InitControlValueCN. The only
            // difference is that display text comes from the fNameEN column.
            using (OleDbConnection conn = new OleDbConnection(Commons.ConnectString)) {
                // 打开数据库
                try {
                    conn.Open();
                } catch {
                    MessageBox.Show(this, Properties.Resources.OpenManagerMdbError,
                        Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                #region 获取歌曲类型
                sql = "SELECT * FROM tSongType;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetSongTypeError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboSongType.DataSource = null;
                cboSongType.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    // The English name becomes the item text. The value is still fValue, so grid
                    // values select the same items in either language.
                    cboSongType.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fNameEN"].ToString()));
                }
                cboSongType.DataSource = new ArrayList(cboSongType.Items);
                #endregion

                #region 获取语言类型
                sql = "SELECT * FROM tLanguage";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetLanguageError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboLanguage.DataSource = null;
                cboLanguage.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboLanguage.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fNameEN"].ToString()));
                }
                cboLanguage.DataSource = new ArrayList(cboLanguage.Items);
                #endregion

                #region 获取调性
                sql = "SELECT * FROM tTone;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetToneError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboTone.DataSource = null;
                cboTone.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboTone.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fNameEN"].ToString()));
                }
                cboTone.DataSource = new ArrayList(cboTone.Items);
                #endregion

                #region 获取背景图片类型表
                sql = "SELECT * FROM tPictureType;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetPictureTypeError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboPictureType.DataSource = null;
                cboPictureType.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboPictureType.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fNameEN"].ToString()));
                }
                cboPictureType.DataSource = new ArrayList(cboPictureType.Items);
                #endregion

                #region 获取舞蹈类型
                sql = "SELECT * FROM tDanceType;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetDanceTypeError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboDanceType.DataSource = null;
                cboDanceType.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboDanceType.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fNameEN"].ToString()));
                }
                cboDanceType.DataSource = new ArrayList(cboDanceType.Items);
                #endregion

                #region 获取影片类型
                sql = "SELECT * FROM tMovieType;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetMovieTypeError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboMovieType.DataSource = null;
                cboMovieType.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboMovieType.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fNameEN"].ToString()));
                }
                cboMovieType.DataSource = new ArrayList(cboMovieType.Items);
                #endregion

                #region 获取分类类型
                // 获取分类类型
                sql = "SELECT * FROM tCategory;";
                dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);
                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.GetCategoryError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                cboCategory.DataSource = null;
                cboCategory.Items.Clear();
                foreach (DataRow dr in dt.Rows) {
                    cboCategory.Items.Add(new ComboBoxItem(dr["fValue"].ToString(), dr["fNameEN"].ToString()));
                }
                cboCategory.DataSource = new ArrayList(cboCategory.Items);
                #endregion
            }
        }

        /// <summary>
        /// 退出按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e) {
            // On a modally shown form, setting DialogResult closes it. Cancel tells the caller not
            // to use the properties.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 选择歌曲按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectSong_Click(object sender, EventArgs e) {
            // 先置空
            ofdSelectFile.FileName = string.Empty;
            // 初始化路径
            ofdSelectFile.InitialDirectory = txtSongPath.Text.Length == 0 ? string.Empty :
                Directory.GetParent(txtSongPath.Text).FullName;
            ofdSelectFile.Filter = Properties.Resources.SelectSongFileFilterText;
            ofdSelectFile.FilterIndex = 1;
            ofdSelectFile.CheckFileExists = true;

            ofdSelectFile.DefaultExt = "mpg";

            if (ofdSelectFile.ShowDialog(this) == DialogResult.OK) {
                txtSongPath.Text = ofdSelectFile.FileName;
                wmpPreview.URL = ofdSelectFile.FileName;
                if (txtSongName.Text.Trim().Length == 0) {
                    txtSongName.Text = Path.GetFileNameWithoutExtension(ofdSelectFile.FileName);
                }
            }
        }

        /// <summary>
        /// 歌曲名称更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSongName_TextChanged(object sender, EventArgs e) {
            // Spaces are removed before counting, and the length is capped at 9. For example, "You
            // Me" becomes "YouMe" and gives "5", while "Hello World" (10 letters once the space is
            // removed) gives "9".
            string songName = txtSongName.Text.Replace(" ", "");
            txtSongNameLen.Text = songName.Length < 9 ? songName.Length.ToString() : "9";
            // The letter code is derived from the trimmed name. Because txtSongName is read-only,
            // this runs when RowEnter fills the name, but RowEnter then overwrites both derived
            // boxes with the stored grid values.
            txtSongLetter.Text = Commons.GetStringPinYin(txtSongName.Text.Trim());
        }

        /// <summary>
        /// 歌手名称更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSingerName_TextChanged(object sender, EventArgs e) {
            // Same as above: RowEnter replaces this derived value right after setting the singer
            // name.
            txtSingerLetter.Text = Commons.GetStringPinYin(txtSingerName.Text.Trim());
        }

        /// <summary>
        /// 歌曲类型变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSongType_SelectedIndexChanged(object sender, EventArgs e) {
            // Each read-only mirror box shows the selected item's text. When the selection is
            // cleared to -1, the text becomes empty.
            txtSongType.Text = cboSongType.Text;
        }

        /// <summary>
        /// 语言类型变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboLanguage_SelectedIndexChanged(object sender, EventArgs e) {
            txtLanguage.Text = cboLanguage.Text;
        }

        /// <summary>
        /// 调性变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTone_SelectedIndexChanged(object sender, EventArgs e) {
            txtTone.Text = cboTone.Text;
        }

        /// <summary>
        /// 背景图片类型变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboPictureType_SelectedIndexChanged(object sender, EventArgs e) {
            txtPictureType.Text = cboPictureType.Text;
        }

        /// <summary>
        /// 分类类型变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e) {
            txtCategory.Text = cboCategory.Text;
        }

        /// <summary>
        /// 舞蹈类型变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboDanceType_SelectedIndexChanged(object sender, EventArgs e) {
            txtDanceType.Text = cboDanceType.Text;
        }

        /// <summary>
        /// 影片类型变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboMovieType_SelectedIndexChanged(object sender, EventArgs e) {
            txtMovieType.Text = cboMovieType.Text;
        }

        /// <summary>
        /// 本机音乐更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbnToLocalDisk_CheckedChanged(object sender, EventArgs e) {
            // Local-disk mode is only allowed when the caller supplied a disk. Without one, a
            // checked local button is forced back to folder mode with a warning.
            if (mIsSelectLocalDisk) {
                if (rbnToLocalDisk.Checked) {
                    lblDestination.Text = Properties.Resources.DestinationText1;
                    btnComplete.Text = Properties.Resources.CompleteText1;
                    txtDestination.Text = mLocalDisk;
                    // The destination box is narrowed because the folder button is hidden in this
                    // mode. Its left edge depends on the UI culture, 163 for en-US and 156
                    // otherwise, to sit beside the differently sized label.
                    txtDestination.Width = 66;
                    if (Thread.CurrentThread.CurrentUICulture.Name == "en-US") {
                        txtDestination.Left = 163;
                    } else {
                        txtDestination.Left = 156;
                    }
                    btnBatchAddSongPathSelect.Visible = false;
                    // The song-number check box only applies to folder mode, so it is disabled
                    // here.
                    chkIsSongNumberCheck.Enabled = false;
                }
            } else {
                if (rbnToLocalDisk.Checked) {
                    // Checking the folder button unchecks this one, which re-enters this handler
                    // with Checked false, so it does nothing. It also fires the folder handler,
                    // which sets the folder layout.
                    rbnToBatchAddSongFile.Checked = true;
                    MessageBox.Show(this, Properties.Resources.DiskIsNotSelectError,
                        Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 导入文件更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbnToBatchAddSongFile_CheckedChanged(object sender, EventArgs e) {
            // This handler also fires when the button is unchecked, so the check keeps it from
            // acting then.
            if (rbnToBatchAddSongFile.Checked) {
                lblDestination.Text = Properties.Resources.DestinationText2;
                btnComplete.Text = Properties.Resources.CompleteText2;

                // Restores the folder last picked in this dialog. Before any pick the field is
                // null, which leaves the text box empty.
                txtDestination.Text = mBatchAddSongFile;
                if (Thread.CurrentThread.CurrentUICulture.Name == "en-US") {
                    txtDestination.Left = 226;
                    txtDestination.Width = 402;
                } else {
                    txtDestination.Left = 156;
                    txtDestination.Width = 544;
                }
                btnBatchAddSongPathSelect.Visible = true;
                chkIsSongNumberCheck.Enabled = true;
            }
        }

        /// <summary>
        /// 选择文件目录单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchAddSongPathSelect_Click(object sender, EventArgs e) {
            fbdSelectDirectory.Description = Properties.Resources.SelectBatchAddSongDirectoryText;

            // The dialog starts at the current destination. If none is set, it starts at the root
            // of the application's drive, for example "C:\App\bin" gives "C:\".
            if (txtDestination.Text.Length > 0) {
                fbdSelectDirectory.SelectedPath = txtDestination.Text;
            } else {
                fbdSelectDirectory.SelectedPath = Path.GetPathRoot(Application.StartupPath);
            }

            if (fbdSelectDirectory.ShowDialog(this) == DialogResult.OK) {
                txtDestination.Text = fbdSelectDirectory.SelectedPath;
                // The folder is also kept in the field, so switching to local mode and back
                // restores it in the text box.
                mBatchAddSongFile = fbdSelectDirectory.SelectedPath;
            }
        }

        /// <summary>
        /// 修改歌曲信息单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifySongInfo_Click(object sender, EventArgs e) {
            // An empty list gets a warning rather than silently doing nothing. Delete and Complete
            // use the same guard.
            if (dgvSongInfoList.RowCount == 0) {
                MessageBox.Show(this, Properties.Resources.AddedSongListIsNullError,
                    Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (dgvSongInfoList.SelectedRows.Count > 0) {
                // The selected grid row is passed to FrmAddSong for editing. The mode and the
                // song-number check setting are passed too.
                FrmAddSong frmAddSong = new FrmAddSong(dgvSongInfoList.SelectedRows[0], rbnToBatchAddSongFile.Checked, chkIsSongNumberCheck.Checked);
            
                if (frmAddSong.ShowDialog(this) == DialogResult.OK) {
                    // After an accepted edit, the details panel is refreshed from the current row.
                    // Only RowIndex is used, so column 0 is just a placeholder.
                    dgvSongInfoList_RowEnter(dgvSongInfoList, new DataGridViewCellEventArgs(0, dgvSongInfoList.CurrentRow.Index));
                }
            }
        }

        /// <summary>
        /// 进入单元格事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSongInfoList_RowEnter(object sender, DataGridViewCellEventArgs e) {
            // Both the grid's RowEnter event and the code paths that need the panel refreshed call
            // this. It copies the row at e.RowIndex into the details panel by column name.
            txtSongNumber.Text = dgvSongInfoList["fSongNumber", e.RowIndex].Value.ToString();
            // Setting the name raises txtSongName_TextChanged, which recomputes the letter and
            // length. The next two lines must come after it so the stored grid values win. The
            // singer name and letter follow the same order.
            txtSongName.Text = dgvSongInfoList["fSongName", e.RowIndex].Value.ToString();
            txtSongLetter.Text = dgvSongInfoList["fSongLetter", e.RowIndex].Value.ToString();
            txtSongNameLen.Text = dgvSongInfoList["fSongNameLen", e.RowIndex].Value.ToString();
            txtSingerName.Text = dgvSongInfoList["fSinger", e.RowIndex].Value.ToString();
            txtSingerLetter.Text = dgvSongInfoList["fSingerLetter", e.RowIndex].Value.ToString();
            txtMp3Background.Text = dgvSongInfoList["fMp3Background", e.RowIndex].Value.ToString();
            txtMaxVolume.Text = dgvSongInfoList["fMaxVolume", e.RowIndex].Value.ToString();

            txtSongPath.Text = dgvSongInfoList["fSongPath", e.RowIndex].Value.ToString();
            // The preview only loads a file that exists. Otherwise the URL is cleared so the
            // player drops the previous song.
            if (File.Exists(txtSongPath.Text)) {
                wmpPreview.URL = txtSongPath.Text;
            } else {
                wmpPreview.URL = string.Empty;
            }

            // Each combo selects the item whose fValue matches the stored cell value, and its
            // SelectedIndexChanged updates the mirror text box.
            cboSongType.SelectedValue = dgvSongInfoList["fSongType", e.RowIndex].Value;
            cboLanguage.SelectedValue = dgvSongInfoList["fLanguage", e.RowIndex].Value;
            cboTone.SelectedValue = dgvSongInfoList["fTone", e.RowIndex].Value;
            cboPictureType.SelectedValue = dgvSongInfoList["fPictureType", e.RowIndex].Value;
            cboCategory.SelectedValue = dgvSongInfoList["fCategory", e.RowIndex].Value;
            cboDanceType.SelectedValue = dgvSongInfoList["fDanceType", e.RowIndex].Value;
            cboMovieType.SelectedValue = dgvSongInfoList["fMovieType", e.RowIndex].Value;
        }

        /// <summary>
        /// 删除歌曲单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteSong_Click(object sender, EventArgs e) {
            if (dgvSongInfoList.RowCount == 0) {
                MessageBox.Show(this, Properties.Resources.AddedSongListIsNullError,
                    Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The confirmation names the song by number and title. No is the default button, so
            // pressing Enter keeps the entry.
            if (dgvSongInfoList.SelectedRows.Count > 0 &&
                MessageBox.Show(this, string.Format(
                    Properties.Resources.DeleteSongQuestion, dgvSongInfoList.SelectedRows[0].Cells["fSongNumber"].Value,
                    dgvSongInfoList.SelectedRows[0].Cells["fSongName"].Value),
                    Properties.Resources.QuestionText, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                // The grid row is removed only if Commons.DeleteBatchAddSong reports success for
                // that song number.
                if (Commons.DeleteBatchAddSong(dgvSongInfoList.SelectedRows[0].Cells["fSongNumber"].Value.ToString())) {
                    dgvSongInfoList.Rows.Remove(dgvSongInfoList.SelectedRows[0]);
                    // After removal the current row is reselected. SelectedRows then stays
                    // non-empty, so the next delete or edit does not silently do nothing.
                    if (dgvSongInfoList.CurrentRow != null && dgvSongInfoList.CurrentRow.Index >= 0) {
                        dgvSongInfoList.CurrentRow.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// 刷新歌曲信息
        /// </summary>
        private void RefreshSongInfo() {
            // Opens its own connection. If the open fails, the grid keeps whatever it showed
            // before and the existence set in Commons is not rebuilt.
            using (OleDbConnection conn = new OleDbConnection(Commons.ConnectString)) {
                // 打开数据库
                try {
                    conn.Open();
                } catch {
                    MessageBox.Show(this, Properties.Resources.OpenManagerMdbError,
                        Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // 获取歌曲表
                string sql = "SELECT fSongNumber, fSongName, fSongLetter, fSinger, fSingerLetter, fLanguage, " +
                    "fMovieType, fSongType, fSongNameLen, fTone, fDanceType, fCategory, fMp3Background, fMaxVolume, " +
                    "fUserValue, fLyricExists, fPictureType, fReserve1, fReserve2, fSongPath FROM tBatchAddSongInfo;";
                // The column order in the SELECT also fixes the column order of this DataTable.
                // btnAddSong_Click relies on that order when it adds rows by position.
                DataTable dt = new DataTable();
                using (OleDbDataAdapter oda = new OleDbDataAdapter(sql, conn)) {
                    try {
                        oda.Fill(dt);

                        // The set of staged song numbers in Commons is cleared and rebuilt from
                        // the table. That way it always matches the rows about to be shown.
                        Commons.ClearBatchAddSongIsExists();
                        foreach (DataRow dr in dt.Rows) {
                            Commons.SetBatchAddSongIsExists(dr["fSongNumber"].ToString());
                        }

                        // The grid columns' DataPropertyName values equal these field names, so
                        // each designer column binds to its field whatever its position.
                        dgvSongInfoList.DataSource = dt;

                    } catch (OleDbException) {
                        MessageBox.Show(this, Properties.Resources.BatchAddSongDBOpenError,
                            Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// 完成按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnComplete_Click(object sender, EventArgs e) {
            // Completing with an empty list warns and keeps the dialog open.
            if (dgvSongInfoList.RowCount == 0) {
                MessageBox.Show(this, Properties.Resources.AddedSongListIsNullError,
                    Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string path;
            // The first pass checks every row before anything is built. It stops at the first row
            // with a missing path, moves the current cell there and focuses the grid.
            foreach (DataGridViewRow dgvr in dgvSongInfoList.Rows) {
                path = dgvr.Cells["fSongPath"].Value.ToString();

                if (path.Length == 0) {
                    dgvSongInfoList.CurrentCell = dgvr.Cells["fSongNumber"];
                    MessageBox.Show(this, string.Format(Properties.Resources.FilePathIsNotSetError,
                        dgvr.Cells["fSongNumber"].Value.ToString()),
                        Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvSongInfoList.Select();
                    return;
                }

                // A path that is set but does not point to an existing file is reported the same
                // way, with the song number in the message.
                if (!File.Exists(path)) {
                    dgvSongInfoList.CurrentCell = dgvr.Cells["fSongNumber"];
                    MessageBox.Show(this, string.Format(Properties.Resources.FilePathIsNotExistsError,
                        dgvr.Cells["fSongNumber"].Value.ToString()),
                        Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvSongInfoList.Select();
                    return;
                }
            }

            // The list is cleared first, so pressing Complete again after a failed destination
            // check does not add duplicates.
            mBatchAddSongList.Clear();
            MNSongItem song;
            foreach (DataGridViewRow dgvr in dgvSongInfoList.Rows) {
                // Rows for which CreateMNSongItem returns null are left out, so the list can hold
                // fewer items than the grid.
                song = MNSongItem.CreateMNSongItem(dgvr);
                if (song != null) {
                    mBatchAddSongList.Add(song);
                }
            }

            // Local mode only needs the disk directory to exist. Folder mode also rejects a blank
            // destination and sends focus to the folder button.
            if (rbnToLocalDisk.Checked) {
                if (!Directory.Exists(txtDestination.Text)) {
                    MessageBox.Show(this, Properties.Resources.DiskNotFoundError,
                        Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnExit.Select();
                    return;
                }
            } else {
                if (txtDestination.Text.Trim().Length == 0) {
                    MessageBox.Show(this, Properties.Resources.BatchAddSongDirectoryNotSelectError,
                        Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnBatchAddSongPathSelect.Select();
                    return;
                } else if (!Directory.Exists(txtDestination.Text)) {
                    MessageBox.Show(this, Properties.Resources.BatchAddSongDirectoryNotFoundError,
                        Properties.Resources.PromptText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnBatchAddSongPathSelect.Select();
                    return;
                }
            }

            // The dialog closes with OK only after every check passes. The caller then reads
            // BatchAddSongList and the destination properties.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 单元格鼠标单击事件 - 右键菜单显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSongInfoList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Right-clicks on the header row have RowIndex -1 and are ignored. For a data row, the
            // row is selected and the panel is refreshed before the menu opens, so the menu's edit
            // and delete act on the clicked row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0) {
                dgvSongInfoList.Rows[e.RowIndex].Selected = true;
                dgvSongInfoList_RowEnter(sender, new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
                cmsSongInfoList.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// A left double-click opens the editor through the edit button's handler, which acts on
        /// the selected row.
        /// </summary>
        private void dgvSongInfoList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                btnModifySongInfo_Click(null, null);
            }
        }

        /// <summary>
        /// The Delete key runs the same confirm-and-delete path as the button. Its handler does not
        /// use the event arguments, so null is passed.
        /// </summary>
        private void dgvSongInfoList_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                btnDeleteSong_Click(sender, null);
            }
        }

        /// <summary>
        /// 新增歌曲信息按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddSong_Click(object sender, EventArgs e) {
            // The new-song dialog gets the same mode and song-number check settings as the edit
            // path.
            FrmAddSong frmAddSong = new FrmAddSong(rbnToBatchAddSongFile.Checked, chkIsSongNumberCheck.Checked);
            if (frmAddSong.ShowDialog(this) == DialogResult.OK) {
                // The new number is added to the Commons existence set at once, so later adds see
                // it without a reload.
                Commons.SetBatchAddSongIsExists(frmAddSong.InsertSongItem.Number);
                
                #region 新增记录
                // 新增记录
                DataTable dt = dgvSongInfoList.DataSource as DataTable;
                // DataRowCollection.Add places values by position. GetStringArray(true) must
                // therefore return the fields in the same order as the SELECT in RefreshSongInfo.
                dt.Rows.Add(frmAddSong.InsertSongItem.GetStringArray(true));

                // The grid refreshes from the bound table. This scan finds the new row by song
                // number and makes it current, which also raises RowEnter.
                foreach (DataGridViewRow dgvr in dgvSongInfoList.Rows) {
                    if (dgvr.Cells["fSongNumber"].Value.ToString() == frmAddSong.InsertSongItem.Number) {
                        dgvSongInfoList.CurrentCell = dgvr.Cells["fSongNumber"];
                        break;
                    }
                }
                #endregion
            }
        }

        private void mnuOpenSongFolder_Click(object sender, EventArgs e) {
            if (dgvSongInfoList.SelectedRows.Count > 0) {
                string songPath = dgvSongInfoList.SelectedRows[0].Cells["fSongPath"].Value.ToString().Trim();
                if (songPath.Length > 0) {
                    // Explorer's /select switch opens the containing folder with the file
                    // highlighted. Quotes are removed from the path so it cannot break out of the
                    // quoted argument.
                    Process.Start("explorer.exe", String.Format("/select,\"{0}\"", songPath.Replace("\"", "")));
                } else {
                    MessageBox.Show(this, Properties.Resources.SongFileIsNotExistsError, Properties.Resources.PromptText,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #region 公开属性
        /// <summary>
        /// 获取批量导入歌曲列表
        /// </summary>
        public List<MNSongItem> BatchAddSongList {
            // Filled only by btnComplete_Click, and holds the items built from the grid rows at
            // that time.
            get { return mBatchAddSongList; }
        }

        /// <summary>
        /// 获取是否批量导入到本机
        /// true: 本机歌曲目录 false: 批量导入歌曲文件
        /// </summary>
        public bool IsBatchAddSongToLocalDisk {
            // True when the import targets the disk passed to the constructor, false when it
            // targets the chosen folder.
            get { return rbnToLocalDisk.Checked; }
        }

        /// <summary>
        /// 获取批量导入歌曲目录
        /// </summary>
        public string BatchAddSongPath {
            get {
                // Returns null in local-disk mode and an empty string when no folder is set.
                // Otherwise it returns the trimmed folder with exactly one trailing backslash
                // added if missing, for example "D:\Songs" becomes "D:\Songs\".
                if (rbnToBatchAddSongFile.Checked) {
                    string path = txtDestination.Text.Trim();
                    if (path.Length == 0) {
                        return string.Empty;
                    }
                    return path.EndsWith("\\") ? path : path + "\\";
                }

                return null;
            }
        }
        #endregion
    }
}
