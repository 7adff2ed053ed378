namespace SongManager {
    partial class FrmBatchAddSong {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBatchAddSong));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxSongInfo = new System.Windows.Forms.GroupBox();
            this.btnDeleteSong = new System.Windows.Forms.Button();
            this.btnModifySongInfo = new System.Windows.Forms.Button();
            this.btnAddSong = new System.Windows.Forms.Button();
            this.cboPictureType = new System.Windows.Forms.ComboBox();
            this.txtSongPath = new System.Windows.Forms.TextBox();
            this.txtMp3Background = new System.Windows.Forms.TextBox();
            this.lblSongPath = new System.Windows.Forms.Label();
            this.lblMaxVolume = new System.Windows.Forms.Label();
            this.txtMaxVolume = new System.Windows.Forms.TextBox();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cboDanceType = new System.Windows.Forms.ComboBox();
            this.lblDanceType = new System.Windows.Forms.Label();
            this.cboTone = new System.Windows.Forms.ComboBox();
            this.lblTone = new System.Windows.Forms.Label();
            this.cboMovieType = new System.Windows.Forms.ComboBox();
            this.lblMovieType = new System.Windows.Forms.Label();
            this.txtSongNameLen = new System.Windows.Forms.TextBox();
            this.cboSongType = new System.Windows.Forms.ComboBox();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.lblSingerLetter = new System.Windows.Forms.Label();
            this.txtSingerLetter = new System.Windows.Forms.TextBox();
            this.lblSingerName = new System.Windows.Forms.Label();
            this.txtSingerName = new System.Windows.Forms.TextBox();
            this.lblSongLetter = new System.Windows.Forms.Label();
            this.txtSongLetter = new System.Windows.Forms.TextBox();
            this.lblSongNumber = new System.Windows.Forms.Label();
            this.txtSongNumber = new System.Windows.Forms.TextBox();
            this.lblSongName = new System.Windows.Forms.Label();
            this.txtSongName = new System.Windows.Forms.TextBox();
            this.txtCategory = new System.Windows.Forms.TextBox();
            this.txtDanceType = new System.Windows.Forms.TextBox();
            this.txtMovieType = new System.Windows.Forms.TextBox();
            this.txtPictureType = new System.Windows.Forms.TextBox();
            this.txtTone = new System.Windows.Forms.TextBox();
            this.txtLanguage = new System.Windows.Forms.TextBox();
            this.txtSongType = new System.Windows.Forms.TextBox();
            this.lblSongNameLen = new System.Windows.Forms.Label();
            this.lblSongType = new System.Windows.Forms.Label();
            this.lblMp3Background = new System.Windows.Forms.Label();
            this.lblPictureType = new System.Windows.Forms.Label();
            this.gbxSongPreview = new System.Windows.Forms.GroupBox();
            this.wmpPreview = new AxWMPLib.AxWindowsMediaPlayer();
            this.tipMessage = new System.Windows.Forms.ToolTip(this.components);
            this.gbxSongInfoList = new System.Windows.Forms.GroupBox();
            this.dgvSongInfoList = new System.Windows.Forms.DataGridView();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnComplete = new System.Windows.Forms.Button();
            this.gbxMode = new System.Windows.Forms.GroupBox();
            this.rbnToBatchAddSongFile = new System.Windows.Forms.RadioButton();
            this.rbnToLocalDisk = new System.Windows.Forms.RadioButton();
            this.lblDestination = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.btnBatchAddSongPathSelect = new System.Windows.Forms.Button();
            this.chkIsSongNumberCheck = new System.Windows.Forms.CheckBox();
            this.cmsSongInfoList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEditSongInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteSongInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenSongFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.fbdSelectDirectory = new System.Windows.Forms.FolderBrowserDialog();
            this.fSongNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fSongName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fSongLetter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fSongNameLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fSinger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fSingerLetter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fLanguage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fSongType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPictureType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fDanceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fMovieType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fMaxVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fMp3Background = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fUserValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fLyricExists = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fReserve1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fReserve2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fSongPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxSongInfo.SuspendLayout();
            this.gbxSongPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmpPreview)).BeginInit();
            this.gbxSongInfoList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSongInfoList)).BeginInit();
            this.gbxMode.SuspendLayout();
            this.cmsSongInfoList.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxSongInfo
            // 
            this.gbxSongInfo.AccessibleDescription = null;
            this.gbxSongInfo.AccessibleName = null;
            resources.ApplyResources(this.gbxSongInfo, "gbxSongInfo");
            this.gbxSongInfo.BackgroundImage = null;
            this.gbxSongInfo.Controls.Add(this.btnDeleteSong);
            this.gbxSongInfo.Controls.Add(this.btnModifySongInfo);
            this.gbxSongInfo.Controls.Add(this.btnAddSong);
            this.gbxSongInfo.Controls.Add(this.cboPictureType);
            this.gbxSongInfo.Controls.Add(this.txtSongPath);
            this.gbxSongInfo.Controls.Add(this.txtMp3Background);
            this.gbxSongInfo.Controls.Add(this.lblSongPath);
            this.gbxSongInfo.Controls.Add(this.lblMaxVolume);
            this.gbxSongInfo.Controls.Add(this.txtMaxVolume);
            this.gbxSongInfo.Controls.Add(this.cboCategory);
            this.gbxSongInfo.Controls.Add(this.lblCategory);
            this.gbxSongInfo.Controls.Add(this.cboDanceType);
            this.gbxSongInfo.Controls.Add(this.lblDanceType);
            this.gbxSongInfo.Controls.Add(this.cboTone);
            this.gbxSongInfo.Controls.Add(this.lblTone);
            this.gbxSongInfo.Controls.Add(this.cboMovieType);
            this.gbxSongInfo.Controls.Add(this.lblMovieType);
            this.gbxSongInfo.Controls.Add(this.txtSongNameLen);
            this.gbxSongInfo.Controls.Add(this.cboSongType);
            this.gbxSongInfo.Controls.Add(this.cboLanguage);
            this.gbxSongInfo.Controls.Add(this.lblLanguage);
            this.gbxSongInfo.Controls.Add(this.lblSingerLetter);
            this.gbxSongInfo.Controls.Add(this.txtSingerLetter);
            this.gbxSongInfo.Controls.Add(this.lblSingerName);
            this.gbxSongInfo.Controls.Add(this.txtSingerName);
            this.gbxSongInfo.Controls.Add(this.lblSongLetter);
            this.gbxSongInfo.Controls.Add(this.txtSongLetter);
            this.gbxSongInfo.Controls.Add(this.lblSongNumber);
            this.gbxSongInfo.Controls.Add(this.txtSongNumber);
            this.gbxSongInfo.Controls.Add(this.lblSongName);
            this.gbxSongInfo.Controls.Add(this.txtSongName);
            this.gbxSongInfo.Controls.Add(this.txtCategory);
            this.gbxSongInfo.Controls.Add(this.txtDanceType);
            this.gbxSongInfo.Controls.Add(this.txtMovieType);
            this.gbxSongInfo.Controls.Add(this.txtPictureType);
            this.gbxSongInfo.Controls.Add(this.txtTone);
            this.gbxSongInfo.Controls.Add(this.txtLanguage);
            this.gbxSongInfo.Controls.Add(this.txtSongType);
            this.gbxSongInfo.Controls.Add(this.lblSongNameLen);
            this.gbxSongInfo.Controls.Add(this.lblSongType);
            this.gbxSongInfo.Controls.Add(this.lblMp3Background);
            this.gbxSongInfo.Controls.Add(this.lblPictureType);
            this.gbxSongInfo.Font = null;
            this.gbxSongInfo.Name = "gbxSongInfo";
            this.gbxSongInfo.TabStop = false;
            this.tipMessage.SetToolTip(this.gbxSongInfo, resources.GetString("gbxSongInfo.ToolTip"));
            // 
            // btnDeleteSong
            // 
            this.btnDeleteSong.AccessibleDescription = null;
            this.btnDeleteSong.AccessibleName = null;
            resources.ApplyResources(this.btnDeleteSong, "btnDeleteSong");
            this.btnDeleteSong.BackgroundImage = null;
            this.btnDeleteSong.Font = null;
            this.btnDeleteSong.Name = "btnDeleteSong";
            this.tipMessage.SetToolTip(this.btnDeleteSong, resources.GetString("btnDeleteSong.ToolTip"));
            this.btnDeleteSong.UseVisualStyleBackColor = true;
            this.btnDeleteSong.Click += new System.EventHandler(this.btnDeleteSong_Click);
            // 
            // btnModifySongInfo
            // 
            this.btnModifySongInfo.AccessibleDescription = null;
            this.btnModifySongInfo.AccessibleName = null;
            resources.ApplyResources(this.btnModifySongInfo, "btnModifySongInfo");
            this.btnModifySongInfo.BackgroundImage = null;
            this.btnModifySongInfo.Font = null;
            this.btnModifySongInfo.Name = "btnModifySongInfo";
            this.tipMessage.SetToolTip(this.btnModifySongInfo, resources.GetString("btnModifySongInfo.ToolTip"));
            this.btnModifySongInfo.UseVisualStyleBackColor = true;
            this.btnModifySongInfo.Click += new System.EventHandler(this.btnModifySongInfo_Click);
            // 
            // btnAddSong
            // 
            this.btnAddSong.AccessibleDescription = null;
            this.btnAddSong.AccessibleName = null;
            resources.ApplyResources(this.btnAddSong, "btnAddSong");
            this.btnAddSong.BackgroundImage = null;
            this.btnAddSong.Font = null;
            this.btnAddSong.Name = "btnAddSong";
            this.tipMessage.SetToolTip(this.btnAddSong, resources.GetString("btnAddSong.ToolTip"));
            this.btnAddSong.UseVisualStyleBackColor = true;
            this.btnAddSong.Click += new System.EventHandler(this.btnAddSong_Click);
            // 
            // cboPictureType
            // 
            this.cboPictureType.AccessibleDescription = null;
            this.cboPictureType.AccessibleName = null;
            resources.ApplyResources(this.cboPictureType, "cboPictureType");
            this.cboPictureType.BackgroundImage = null;
            this.cboPictureType.DisplayMember = "Text";
            this.cboPictureType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPictureType.Font = null;
            this.cboPictureType.FormattingEnabled = true;
            this.cboPictureType.Name = "cboPictureType";
            this.tipMessage.SetToolTip(this.cboPictureType, resources.GetString("cboPictureType.ToolTip"));
            this.cboPictureType.ValueMember = "Value";
            this.cboPictureType.SelectedIndexChanged += new System.EventHandler(this.cboPictureType_SelectedIndexChanged);
            // 
            // txtSongPath
            // 
            this.txtSongPath.AccessibleDescription = null;
            this.txtSongPath.AccessibleName = null;
            resources.ApplyResources(this.txtSongPath, "txtSongPath");
            this.txtSongPath.BackColor = System.Drawing.SystemColors.Info;
            this.txtSongPath.BackgroundImage = null;
            this.txtSongPath.Font = null;
            this.txtSongPath.Name = "txtSongPath";
            this.txtSongPath.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtSongPath, resources.GetString("txtSongPath.ToolTip"));
            // 
            // txtMp3Background
            // 
            this.txtMp3Background.AccessibleDescription = null;
            this.txtMp3Background.AccessibleName = null;
            resources.ApplyResources(this.txtMp3Background, "txtMp3Background");
            this.txtMp3Background.BackColor = System.Drawing.SystemColors.Info;
            this.txtMp3Background.BackgroundImage = null;
            this.txtMp3Background.Font = null;
            this.txtMp3Background.Name = "txtMp3Background";
            this.txtMp3Background.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtMp3Background, resources.GetString("txtMp3Background.ToolTip"));
            // 
            // lblSongPath
            // 
            this.lblSongPath.AccessibleDescription = null;
            this.lblSongPath.AccessibleName = null;
            resources.ApplyResources(this.lblSongPath, "lblSongPath");
            this.lblSongPath.Font = null;
            this.lblSongPath.Name = "lblSongPath";
            this.tipMessage.SetToolTip(this.lblSongPath, resources.GetString("lblSongPath.ToolTip"));
            // 
            // lblMaxVolume
            // 
            this.lblMaxVolume.AccessibleDescription = null;
            this.lblMaxVolume.AccessibleName = null;
            resources.ApplyResources(this.lblMaxVolume, "lblMaxVolume");
            this.lblMaxVolume.Font = null;
            this.lblMaxVolume.Name = "lblMaxVolume";
            this.tipMessage.SetToolTip(this.lblMaxVolume, resources.GetString("lblMaxVolume.ToolTip"));
            // 
            // txtMaxVolume
            // 
            this.txtMaxVolume.AccessibleDescription = null;
            this.txtMaxVolume.AccessibleName = null;
            resources.ApplyResources(this.txtMaxVolume, "txtMaxVolume");
            this.txtMaxVolume.BackColor = System.Drawing.SystemColors.Info;
            this.txtMaxVolume.BackgroundImage = null;
            this.txtMaxVolume.Font = null;
            this.txtMaxVolume.Name = "txtMaxVolume";
            this.txtMaxVolume.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtMaxVolume, resources.GetString("txtMaxVolume.ToolTip"));
            // 
            // cboCategory
            // 
            this.cboCategory.AccessibleDescription = null;
            this.cboCategory.AccessibleName = null;
            resources.ApplyResources(this.cboCategory, "cboCategory");
            this.cboCategory.BackgroundImage = null;
            this.cboCategory.DisplayMember = "Text";
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Font = null;
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Name = "cboCategory";
            this.tipMessage.SetToolTip(this.cboCategory, resources.GetString("cboCategory.ToolTip"));
            this.cboCategory.ValueMember = "Value";
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // lblCategory
            // 
            this.lblCategory.AccessibleDescription = null;
            this.lblCategory.AccessibleName = null;
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Font = null;
            this.lblCategory.Name = "lblCategory";
            this.tipMessage.SetToolTip(this.lblCategory, resources.GetString("lblCategory.ToolTip"));
            // 
            // cboDanceType
            // 
            this.cboDanceType.AccessibleDescription = null;
            this.cboDanceType.AccessibleName = null;
            resources.ApplyResources(this.cboDanceType, "cboDanceType");
            this.cboDanceType.BackgroundImage = null;
            this.cboDanceType.DisplayMember = "Text";
            this.cboDanceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDanceType.Font = null;
            this.cboDanceType.FormattingEnabled = true;
            this.cboDanceType.Name = "cboDanceType";
            this.tipMessage.SetToolTip(this.cboDanceType, resources.GetString("cboDanceType.ToolTip"));
            this.cboDanceType.ValueMember = "Value";
            this.cboDanceType.SelectedIndexChanged += new System.EventHandler(this.cboDanceType_SelectedIndexChanged);
            // 
            // lblDanceType
            // 
            this.lblDanceType.AccessibleDescription = null;
            this.lblDanceType.AccessibleName = null;
            resources.ApplyResources(this.lblDanceType, "lblDanceType");
            this.lblDanceType.Font = null;
            this.lblDanceType.Name = "lblDanceType";
            this.tipMessage.SetToolTip(this.lblDanceType, resources.GetString("lblDanceType.ToolTip"));
            // 
            // cboTone
            // 
            this.cboTone.AccessibleDescription = null;
            this.cboTone.AccessibleName = null;
            resources.ApplyResources(this.cboTone, "cboTone");
            this.cboTone.BackgroundImage = null;
            this.cboTone.DisplayMember = "Text";
            this.cboTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTone.Font = null;
            this.cboTone.FormattingEnabled = true;
            this.cboTone.Name = "cboTone";
            this.tipMessage.SetToolTip(this.cboTone, resources.GetString("cboTone.ToolTip"));
            this.cboTone.ValueMember = "Value";
            this.cboTone.SelectedIndexChanged += new System.EventHandler(this.cboTone_SelectedIndexChanged);
            // 
            // lblTone
            // 
            this.lblTone.AccessibleDescription = null;
            this.lblTone.AccessibleName = null;
            resources.ApplyResources(this.lblTone, "lblTone");
            this.lblTone.Font = null;
            this.lblTone.Name = "lblTone";
            this.tipMessage.SetToolTip(this.lblTone, resources.GetString("lblTone.ToolTip"));
            // 
            // cboMovieType
            // 
            this.cboMovieType.AccessibleDescription = null;
            this.cboMovieType.AccessibleName = null;
            resources.ApplyResources(this.cboMovieType, "cboMovieType");
            this.cboMovieType.BackgroundImage = null;
            this.cboMovieType.DisplayMember = "Text";
            this.cboMovieType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMovieType.Font = null;
            this.cboMovieType.FormattingEnabled = true;
            this.cboMovieType.Name = "cboMovieType";
            this.tipMessage.SetToolTip(this.cboMovieType, resources.GetString("cboMovieType.ToolTip"));
            this.cboMovieType.ValueMember = "Value";
            this.cboMovieType.SelectedIndexChanged += new System.EventHandler(this.cboMovieType_SelectedIndexChanged);
            // 
            // lblMovieType
            // 
            this.lblMovieType.AccessibleDescription = null;
            this.lblMovieType.AccessibleName = null;
            resources.ApplyResources(this.lblMovieType, "lblMovieType");
            this.lblMovieType.Font = null;
            this.lblMovieType.Name = "lblMovieType";
            this.tipMessage.SetToolTip(this.lblMovieType, resources.GetString("lblMovieType.ToolTip"));
            // 
            // txtSongNameLen
            // 
            this.txtSongNameLen.AccessibleDescription = null;
            this.txtSongNameLen.AccessibleName = null;
            resources.ApplyResources(this.txtSongNameLen, "txtSongNameLen");
            this.txtSongNameLen.BackColor = System.Drawing.SystemColors.Info;
            this.txtSongNameLen.BackgroundImage = null;
            this.txtSongNameLen.Font = null;
            this.txtSongNameLen.Name = "txtSongNameLen";
            this.txtSongNameLen.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtSongNameLen, resources.GetString("txtSongNameLen.ToolTip"));
            // 
            // cboSongType
            // 
            this.cboSongType.AccessibleDescription = null;
            this.cboSongType.AccessibleName = null;
            resources.ApplyResources(this.cboSongType, "cboSongType");
            this.cboSongType.BackgroundImage = null;
            this.cboSongType.DisplayMember = "Text";
            this.cboSongType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSongType.Font = null;
            this.cboSongType.FormattingEnabled = true;
            this.cboSongType.Name = "cboSongType";
            this.tipMessage.SetToolTip(this.cboSongType, resources.GetString("cboSongType.ToolTip"));
            this.cboSongType.ValueMember = "Value";
            this.cboSongType.SelectedIndexChanged += new System.EventHandler(this.cboSongType_SelectedIndexChanged);
            // 
            // cboLanguage
            // 
            this.cboLanguage.AccessibleDescription = null;
            this.cboLanguage.AccessibleName = null;
            resources.ApplyResources(this.cboLanguage, "cboLanguage");
            this.cboLanguage.BackgroundImage = null;
            this.cboLanguage.DisplayMember = "Text";
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.Font = null;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Name = "cboLanguage";
            this.tipMessage.SetToolTip(this.cboLanguage, resources.GetString("cboLanguage.ToolTip"));
            this.cboLanguage.ValueMember = "Value";
            this.cboLanguage.SelectedIndexChanged += new System.EventHandler(this.cboLanguage_SelectedIndexChanged);
            // 
            // lblLanguage
            // 
            this.lblLanguage.AccessibleDescription = null;
            this.lblLanguage.AccessibleName = null;
            resources.ApplyResources(this.lblLanguage, "lblLanguage");
            this.lblLanguage.Font = null;
            this.lblLanguage.Name = "lblLanguage";
            this.tipMessage.SetToolTip(this.lblLanguage, resources.GetString("lblLanguage.ToolTip"));
            // 
            // lblSingerLetter
            // 
            this.lblSingerLetter.AccessibleDescription = null;
            this.lblSingerLetter.AccessibleName = null;
            resources.ApplyResources(this.lblSingerLetter, "lblSingerLetter");
            this.lblSingerLetter.Font = null;
            this.lblSingerLetter.Name = "lblSingerLetter";
            this.tipMessage.SetToolTip(this.lblSingerLetter, resources.GetString("lblSingerLetter.ToolTip"));
            // 
            // txtSingerLetter
            // 
            this.txtSingerLetter.AccessibleDescription = null;
            this.txtSingerLetter.AccessibleName = null;
            resources.ApplyResources(this.txtSingerLetter, "txtSingerLetter");
            this.txtSingerLetter.BackColor = System.Drawing.SystemColors.Info;
            this.txtSingerLetter.BackgroundImage = null;
            this.txtSingerLetter.Font = null;
            this.txtSingerLetter.Name = "txtSingerLetter";
            this.txtSingerLetter.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtSingerLetter, resources.GetString("txtSingerLetter.ToolTip"));
            // 
            // lblSingerName
            // 
            this.lblSingerName.AccessibleDescription = null;
            this.lblSingerName.AccessibleName = null;
            resources.ApplyResources(this.lblSingerName, "lblSingerName");
            this.lblSingerName.Font = null;
            this.lblSingerName.Name = "lblSingerName";
            this.tipMessage.SetToolTip(this.lblSingerName, resources.GetString("lblSingerName.ToolTip"));
            // 
            // txtSingerName
            // 
            this.txtSingerName.AccessibleDescription = null;
            this.txtSingerName.AccessibleName = null;
            resources.ApplyResources(this.txtSingerName, "txtSingerName");
            this.txtSingerName.BackColor = System.Drawing.SystemColors.Info;
            this.txtSingerName.BackgroundImage = null;
            this.txtSingerName.Font = null;
            this.txtSingerName.Name = "txtSingerName";
            this.txtSingerName.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtSingerName, resources.GetString("txtSingerName.ToolTip"));
            this.txtSingerName.TextChanged += new System.EventHandler(this.txtSingerName_TextChanged);
            // 
            // lblSongLetter
            // 
            this.lblSongLetter.AccessibleDescription = null;
            this.lblSongLetter.AccessibleName = null;
            resources.ApplyResources(this.lblSongLetter, "lblSongLetter");
            this.lblSongLetter.Font = null;
            this.lblSongLetter.Name = "lblSongLetter";
            this.tipMessage.SetToolTip(this.lblSongLetter, resources.GetString("lblSongLetter.ToolTip"));
            // 
            // txtSongLetter
            // 
            this.txtSongLetter.AccessibleDescription = null;
            this.txtSongLetter.AccessibleName = null;
            resources.ApplyResources(this.txtSongLetter, "txtSongLetter");
            this.txtSongLetter.BackColor = System.Drawing.SystemColors.Info;
            this.txtSongLetter.BackgroundImage = null;
            this.txtSongLetter.Font = null;
            this.txtSongLetter.Name = "txtSongLetter";
            this.txtSongLetter.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtSongLetter, resources.GetString("txtSongLetter.ToolTip"));
            // 
            // lblSongNumber
            // 
            this.lblSongNumber.AccessibleDescription = null;
            this.lblSongNumber.AccessibleName = null;
            resources.ApplyResources(this.lblSongNumber, "lblSongNumber");
            this.lblSongNumber.Font = null;
            this.lblSongNumber.Name = "lblSongNumber";
            this.tipMessage.SetToolTip(this.lblSongNumber, resources.GetString("lblSongNumber.ToolTip"));
            // 
            // txtSongNumber
            // 
            this.txtSongNumber.AccessibleDescription = null;
            this.txtSongNumber.AccessibleName = null;
            resources.ApplyResources(this.txtSongNumber, "txtSongNumber");
            this.txtSongNumber.BackColor = System.Drawing.SystemColors.Info;
            this.txtSongNumber.BackgroundImage = null;
            this.txtSongNumber.Name = "txtSongNumber";
            this.txtSongNumber.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtSongNumber, resources.GetString("txtSongNumber.ToolTip"));
            // 
            // lblSongName
            // 
            this.lblSongName.AccessibleDescription = null;
            this.lblSongName.AccessibleName = null;
            resources.ApplyResources(this.lblSongName, "lblSongName");
            this.lblSongName.Font = null;
            this.lblSongName.Name = "lblSongName";
            this.tipMessage.SetToolTip(this.lblSongName, resources.GetString("lblSongName.ToolTip"));
            // 
            // txtSongName
            // 
            this.txtSongName.AccessibleDescription = null;
            this.txtSongName.AccessibleName = null;
            resources.ApplyResources(this.txtSongName, "txtSongName");
            this.txtSongName.BackColor = System.Drawing.SystemColors.Info;
            this.txtSongName.BackgroundImage = null;
            this.txtSongName.Font = null;
            this.txtSongName.Name = "txtSongName";
            this.txtSongName.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtSongName, resources.GetString("txtSongName.ToolTip"));
            this.txtSongName.TextChanged += new System.EventHandler(this.txtSongName_TextChanged);
            // 
            // txtCategory
            // 
            this.txtCategory.AccessibleDescription = null;
            this.txtCategory.AccessibleName = null;
            resources.ApplyResources(this.txtCategory, "txtCategory");
            this.txtCategory.BackColor = System.Drawing.SystemColors.Info;
            this.txtCategory.BackgroundImage = null;
            this.txtCategory.Font = null;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtCategory, resources.GetString("txtCategory.ToolTip"));
            // 
            // txtDanceType
            // 
            this.txtDanceType.AccessibleDescription = null;
            this.txtDanceType.AccessibleName = null;
            resources.ApplyResources(this.txtDanceType, "txtDanceType");
            this.txtDanceType.BackColor = System.Drawing.SystemColors.Info;
            this.txtDanceType.BackgroundImage = null;
            this.txtDanceType.Font = null;
            this.txtDanceType.Name = "txtDanceType";
            this.txtDanceType.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtDanceType, resources.GetString("txtDanceType.ToolTip"));
            // 
            // txtMovieType
            // 
            this.txtMovieType.AccessibleDescription = null;
            this.txtMovieType.AccessibleName = null;
            resources.ApplyResources(this.txtMovieType, "txtMovieType");
            this.txtMovieType.BackColor = System.Drawing.SystemColors.Info;
            this.txtMovieType.BackgroundImage = null;
            this.txtMovieType.Font = null;
            this.txtMovieType.Name = "txtMovieType";
            this.txtMovieType.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtMovieType, resources.GetString("txtMovieType.ToolTip"));
            // 
            // txtPictureType
            // 
            this.txtPictureType.AccessibleDescription = null;
            this.txtPictureType.AccessibleName = null;
            resources.ApplyResources(this.txtPictureType, "txtPictureType");
            this.txtPictureType.BackColor = System.Drawing.SystemColors.Info;
            this.txtPictureType.BackgroundImage = null;
            this.txtPictureType.Font = null;
            this.txtPictureType.Name = "txtPictureType";
            this.txtPictureType.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtPictureType, resources.GetString("txtPictureType.ToolTip"));
            // 
            // txtTone
            // 
            this.txtTone.AccessibleDescription = null;
            this.txtTone.AccessibleName = null;
            resources.ApplyResources(this.txtTone, "txtTone");
            this.txtTone.BackColor = System.Drawing.SystemColors.Info;
            this.txtTone.BackgroundImage = null;
            this.txtTone.Font = null;
            this.txtTone.Name = "txtTone";
            this.txtTone.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtTone, resources.GetString("txtTone.ToolTip"));
            // 
            // txtLanguage
            // 
            this.txtLanguage.AccessibleDescription = null;
            this.txtLanguage.AccessibleName = null;
            resources.ApplyResources(this.txtLanguage, "txtLanguage");
            this.txtLanguage.BackColor = System.Drawing.SystemColors.Info;
            this.txtLanguage.BackgroundImage = null;
            this.txtLanguage.Font = null;
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtLanguage, resources.GetString("txtLanguage.ToolTip"));
            // 
            // txtSongType
            // 
            this.txtSongType.AccessibleDescription = null;
            this.txtSongType.AccessibleName = null;
            resources.ApplyResources(this.txtSongType, "txtSongType");
            this.txtSongType.BackColor = System.Drawing.SystemColors.Info;
            this.txtSongType.BackgroundImage = null;
            this.txtSongType.Font = null;
            this.txtSongType.Name = "txtSongType";
            this.txtSongType.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtSongType, resources.GetString("txtSongType.ToolTip"));
            // 
            // lblSongNameLen
            // 
            this.lblSongNameLen.AccessibleDescription = null;
            this.lblSongNameLen.AccessibleName = null;
            resources.ApplyResources(this.lblSongNameLen, "lblSongNameLen");
            this.lblSongNameLen.Font = null;
            this.lblSongNameLen.Name = "lblSongNameLen";
            this.tipMessage.SetToolTip(this.lblSongNameLen, resources.GetString("lblSongNameLen.ToolTip"));
            // 
            // lblSongType
            // 
            this.lblSongType.AccessibleDescription = null;
            this.lblSongType.AccessibleName = null;
            resources.ApplyResources(this.lblSongType, "lblSongType");
            this.lblSongType.Font = null;
            this.lblSongType.Name = "lblSongType";
            this.tipMessage.SetToolTip(this.lblSongType, resources.GetString("lblSongType.ToolTip"));
            // 
            // lblMp3Background
            // 
            this.lblMp3Background.AccessibleDescription = null;
            this.lblMp3Background.AccessibleName = null;
            resources.ApplyResources(this.lblMp3Background, "lblMp3Background");
            this.lblMp3Background.Font = null;
            this.lblMp3Background.Name = "lblMp3Background";
            this.tipMessage.SetToolTip(this.lblMp3Background, resources.GetString("lblMp3Background.ToolTip"));
            // 
            // lblPictureType
            // 
            this.lblPictureType.AccessibleDescription = null;
            this.lblPictureType.AccessibleName = null;
            resources.ApplyResources(this.lblPictureType, "lblPictureType");
            this.lblPictureType.Font = null;
            this.lblPictureType.Name = "lblPictureType";
            this.tipMessage.SetToolTip(this.lblPictureType, resources.GetString("lblPictureType.ToolTip"));
            // 
            // gbxSongPreview
            // 
            this.gbxSongPreview.AccessibleDescription = null;
            this.gbxSongPreview.AccessibleName = null;
            resources.ApplyResources(this.gbxSongPreview, "gbxSongPreview");
            this.gbxSongPreview.BackgroundImage = null;
            this.gbxSongPreview.Controls.Add(this.wmpPreview);
            this.gbxSongPreview.Font = null;
            this.gbxSongPreview.Name = "gbxSongPreview";
            this.gbxSongPreview.TabStop = false;
            this.tipMessage.SetToolTip(this.gbxSongPreview, resources.GetString("gbxSongPreview.ToolTip"));
            // 
            // wmpPreview
            // 
            this.wmpPreview.AccessibleDescription = null;
            this.wmpPreview.AccessibleName = null;
            resources.ApplyResources(this.wmpPreview, "wmpPreview");
            this.wmpPreview.Font = null;
            this.wmpPreview.Name = "wmpPreview";
            this.wmpPreview.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wmpPreview.OcxState")));
            this.tipMessage.SetToolTip(this.wmpPreview, resources.GetString("wmpPreview.ToolTip"));
            // 
            // tipMessage
            // 
            this.tipMessage.ToolTipTitle = "Prompt";
            // 
            // gbxSongInfoList
            // 
            this.gbxSongInfoList.AccessibleDescription = null;
            this.gbxSongInfoList.AccessibleName = null;
            resources.ApplyResources(this.gbxSongInfoList, "gbxSongInfoList");
            this.gbxSongInfoList.BackgroundImage = null;
            this.gbxSongInfoList.Controls.Add(this.dgvSongInfoList);
            this.gbxSongInfoList.Font = null;
            this.gbxSongInfoList.Name = "gbxSongInfoList";
            this.gbxSongInfoList.TabStop = false;
            this.tipMessage.SetToolTip(this.gbxSongInfoList, resources.GetString("gbxSongInfoList.ToolTip"));
            // 
            // dgvSongInfoList
            // 
            this.dgvSongInfoList.AccessibleDescription = null;
            this.dgvSongInfoList.AccessibleName = null;
            this.dgvSongInfoList.AllowUserToAddRows = false;
            this.dgvSongInfoList.AllowUserToDeleteRows = false;
            this.dgvSongInfoList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvSongInfoList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgvSongInfoList, "dgvSongInfoList");
            this.dgvSongInfoList.BackgroundImage = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSongInfoList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSongInfoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSongInfoList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fSongNumber,
            this.fSongName,
            this.fSongLetter,
            this.fSongNameLen,
            this.fSinger,
            this.fSingerLetter,
            this.fLanguage,
            this.fTone,
            this.fSongType,
            this.fPictureType,
            this.fDanceType,
            this.fMovieType,
            this.fCategory,
            this.fMaxVolume,
            this.fMp3Background,
            this.fUserValue,
            this.fLyricExists,
            this.fReserve1,
            this.fReserve2,
            this.fSongPath});
            this.dgvSongInfoList.Font = null;
            this.dgvSongInfoList.MultiSelect = false;
            this.dgvSongInfoList.Name = "dgvSongInfoList";
            this.dgvSongInfoList.ReadOnly = true;
            this.dgvSongInfoList.RowHeadersVisible = false;
            this.dgvSongInfoList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSongInfoList.RowTemplate.Height = 23;
            this.dgvSongInfoList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tipMessage.SetToolTip(this.dgvSongInfoList, resources.GetString("dgvSongInfoList.ToolTip"));
            this.dgvSongInfoList.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSongInfoList_CellMouseClick);
            this.dgvSongInfoList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSongInfoList_RowEnter);
            this.dgvSongInfoList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSongInfoList_CellMouseDoubleClick);
            this.dgvSongInfoList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvSongInfoList_KeyUp);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleDescription = null;
            this.btnExit.AccessibleName = null;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.BackgroundImage = null;
            this.btnExit.Font = null;
            this.btnExit.Name = "btnExit";
            this.tipMessage.SetToolTip(this.btnExit, resources.GetString("btnExit.ToolTip"));
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnComplete
            // 
            this.btnComplete.AccessibleDescription = null;
            this.btnComplete.AccessibleName = null;
            resources.ApplyResources(this.btnComplete, "btnComplete");
            this.btnComplete.BackgroundImage = null;
            this.btnComplete.Font = null;
            this.btnComplete.Name = "btnComplete";
            this.tipMessage.SetToolTip(this.btnComplete, resources.GetString("btnComplete.ToolTip"));
            this.btnComplete.UseVisualStyleBackColor = true;
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // gbxMode
            // 
            this.gbxMode.AccessibleDescription = null;
            this.gbxMode.AccessibleName = null;
            resources.ApplyResources(this.gbxMode, "gbxMode");
            this.gbxMode.BackgroundImage = null;
            this.gbxMode.Controls.Add(this.rbnToBatchAddSongFile);
            this.gbxMode.Controls.Add(this.rbnToLocalDisk);
            this.gbxMode.Font = null;
            this.gbxMode.Name = "gbxMode";
            this.gbxMode.TabStop = false;
            this.tipMessage.SetToolTip(this.gbxMode, resources.GetString("gbxMode.ToolTip"));
            // 
            // rbnToBatchAddSongFile
            // 
            this.rbnToBatchAddSongFile.AccessibleDescription = null;
            this.rbnToBatchAddSongFile.AccessibleName = null;
            resources.ApplyResources(this.rbnToBatchAddSongFile, "rbnToBatchAddSongFile");
            this.rbnToBatchAddSongFile.BackgroundImage = null;
            this.rbnToBatchAddSongFile.Font = null;
            this.rbnToBatchAddSongFile.Name = "rbnToBatchAddSongFile";
            this.tipMessage.SetToolTip(this.rbnToBatchAddSongFile, resources.GetString("rbnToBatchAddSongFile.ToolTip"));
            this.rbnToBatchAddSongFile.UseVisualStyleBackColor = false;
            this.rbnToBatchAddSongFile.CheckedChanged += new System.EventHandler(this.rbnToBatchAddSongFile_CheckedChanged);
            // 
            // rbnToLocalDisk
            // 
            this.rbnToLocalDisk.AccessibleDescription = null;
            this.rbnToLocalDisk.AccessibleName = null;
            resources.ApplyResources(this.rbnToLocalDisk, "rbnToLocalDisk");
            this.rbnToLocalDisk.BackgroundImage = null;
            this.rbnToLocalDisk.Checked = true;
            this.rbnToLocalDisk.Font = null;
            this.rbnToLocalDisk.Name = "rbnToLocalDisk";
            this.rbnToLocalDisk.TabStop = true;
            this.tipMessage.SetToolTip(this.rbnToLocalDisk, resources.GetString("rbnToLocalDisk.ToolTip"));
            this.rbnToLocalDisk.UseVisualStyleBackColor = false;
            this.rbnToLocalDisk.CheckedChanged += new System.EventHandler(this.rbnToLocalDisk_CheckedChanged);
            // 
            // lblDestination
            // 
            this.lblDestination.AccessibleDescription = null;
            this.lblDestination.AccessibleName = null;
            resources.ApplyResources(this.lblDestination, "lblDestination");
            this.lblDestination.Font = null;
            this.lblDestination.Name = "lblDestination";
            this.tipMessage.SetToolTip(this.lblDestination, resources.GetString("lblDestination.ToolTip"));
            // 
            // txtDestination
            // 
            this.txtDestination.AccessibleDescription = null;
            this.txtDestination.AccessibleName = null;
            resources.ApplyResources(this.txtDestination, "txtDestination");
            this.txtDestination.BackColor = System.Drawing.SystemColors.Info;
            this.txtDestination.BackgroundImage = null;
            this.txtDestination.Font = null;
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.ReadOnly = true;
            this.tipMessage.SetToolTip(this.txtDestination, resources.GetString("txtDestination.ToolTip"));
            // 
            // btnBatchAddSongPathSelect
            // 
            this.btnBatchAddSongPathSelect.AccessibleDescription = null;
            this.btnBatchAddSongPathSelect.AccessibleName = null;
            resources.ApplyResources(this.btnBatchAddSongPathSelect, "btnBatchAddSongPathSelect");
            this.btnBatchAddSongPathSelect.BackgroundImage = null;
            this.btnBatchAddSongPathSelect.Name = "btnBatchAddSongPathSelect";
            this.tipMessage.SetToolTip(this.btnBatchAddSongPathSelect, resources.GetString("btnBatchAddSongPathSelect.ToolTip"));
            this.btnBatchAddSongPathSelect.UseVisualStyleBackColor = true;
            this.btnBatchAddSongPathSelect.Click += new System.EventHandler(this.btnBatchAddSongPathSelect_Click);
            // 
            // chkIsSongNumberCheck
            // 
            this.chkIsSongNumberCheck.AccessibleDescription = null;
            this.chkIsSongNumberCheck.AccessibleName = null;
            resources.ApplyResources(this.chkIsSongNumberCheck, "chkIsSongNumberCheck");
            this.chkIsSongNumberCheck.BackgroundImage = null;
            this.chkIsSongNumberCheck.Font = null;
            this.chkIsSongNumberCheck.Name = "chkIsSongNumberCheck";
            this.tipMessage.SetToolTip(this.chkIsSongNumberCheck, resources.GetString("chkIsSongNumberCheck.ToolTip"));
            this.chkIsSongNumberCheck.UseVisualStyleBackColor = true;
            // 
            // cmsSongInfoList
            // 
            this.cmsSongInfoList.AccessibleDescription = null;
            this.cmsSongInfoList.AccessibleName = null;
            resources.ApplyResources(this.cmsSongInfoList, "cmsSongInfoList");
            this.cmsSongInfoList.BackgroundImage = null;
            this.cmsSongInfoList.Font = null;
            this.cmsSongInfoList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditSongInfo,
            this.mnuDeleteSongInfo,
            this.mnuOpenSongFolder});
            this.cmsSongInfoList.Name = "cmsSongInfoList";
            this.tipMessage.SetToolTip(this.cmsSongInfoList, resources.GetString("cmsSongInfoList.ToolTip"));
            // 
            // mnuEditSongInfo
            // 
            this.mnuEditSongInfo.AccessibleDescription = null;
            this.mnuEditSongInfo.AccessibleName = null;
            resources.ApplyResources(this.mnuEditSongInfo, "mnuEditSongInfo");
            this.mnuEditSongInfo.BackgroundImage = null;
            this.mnuEditSongInfo.Name = "mnuEditSongInfo";
            this.mnuEditSongInfo.ShortcutKeyDisplayString = null;
            this.mnuEditSongInfo.Click += new System.EventHandler(this.btnModifySongInfo_Click);
            // 
            // mnuDeleteSongInfo
            // 
            this.mnuDeleteSongInfo.AccessibleDescription = null;
            this.mnuDeleteSongInfo.AccessibleName = null;
            resources.ApplyResources(this.mnuDeleteSongInfo, "mnuDeleteSongInfo");
            this.mnuDeleteSongInfo.BackgroundImage = null;
            this.mnuDeleteSongInfo.Name = "mnuDeleteSongInfo";
            this.mnuDeleteSongInfo.ShortcutKeyDisplayString = null;
            this.mnuDeleteSongInfo.Click += new System.EventHandler(this.btnDeleteSong_Click);
            // 
            // mnuOpenSongFolder
            // 
            this.mnuOpenSongFolder.AccessibleDescription = null;
            this.mnuOpenSongFolder.AccessibleName = null;
            resources.ApplyResources(this.mnuOpenSongFolder, "mnuOpenSongFolder");
            this.mnuOpenSongFolder.BackgroundImage = null;
            this.mnuOpenSongFolder.Name = "mnuOpenSongFolder";
            this.mnuOpenSongFolder.ShortcutKeyDisplayString = null;
            this.mnuOpenSongFolder.Click += new System.EventHandler(this.mnuOpenSongFolder_Click);
            // 
            // ofdSelectFile
            // 
            resources.ApplyResources(this.ofdSelectFile, "ofdSelectFile");
            // 
            // fbdSelectDirectory
            // 
            resources.ApplyResources(this.fbdSelectDirectory, "fbdSelectDirectory");
            // 
            // fSongNumber
            // 
            this.fSongNumber.DataPropertyName = "fSongNumber";
            resources.ApplyResources(this.fSongNumber, "fSongNumber");
            this.fSongNumber.Name = "fSongNumber";
            this.fSongNumber.ReadOnly = true;
            // 
            // fSongName
            // 
            this.fSongName.DataPropertyName = "fSongName";
            resources.ApplyResources(this.fSongName, "fSongName");
            this.fSongName.Name = "fSongName";
            this.fSongName.ReadOnly = true;
            // 
            // fSongLetter
            // 
            this.fSongLetter.DataPropertyName = "fSongLetter";
            resources.ApplyResources(this.fSongLetter, "fSongLetter");
            this.fSongLetter.Name = "fSongLetter";
            this.fSongLetter.ReadOnly = true;
            // 
            // fSongNameLen
            // 
            this.fSongNameLen.DataPropertyName = "fSongNameLen";
            resources.ApplyResources(this.fSongNameLen, "fSongNameLen");
            this.fSongNameLen.Name = "fSongNameLen";
            this.fSongNameLen.ReadOnly = true;
            // 
            // fSinger
            // 
            this.fSinger.DataPropertyName = "fSinger";
            resources.ApplyResources(this.fSinger, "fSinger");
            this.fSinger.Name = "fSinger";
            this.fSinger.ReadOnly = true;
            // 
            // fSingerLetter
            // 
            this.fSingerLetter.DataPropertyName = "fSingerLetter";
            resources.ApplyResources(this.fSingerLetter, "fSingerLetter");
            this.fSingerLetter.Name = "fSingerLetter";
            this.fSingerLetter.ReadOnly = true;
            // 
            // fLanguage
            // 
            this.fLanguage.DataPropertyName = "fLanguage";
            resources.ApplyResources(this.fLanguage, "fLanguage");
            this.fLanguage.Name = "fLanguage";
            this.fLanguage.ReadOnly = true;
            // 
            // fTone
            // 
            this.fTone.DataPropertyName = "fTone";
            resources.ApplyResources(this.fTone, "fTone");
            this.fTone.Name = "fTone";
            this.fTone.ReadOnly = true;
            // 
            // fSongType
            // 
            this.fSongType.DataPropertyName = "fSongType";
            resources.ApplyResources(this.fSongType, "fSongType");
            this.fSongType.Name = "fSongType";
            this.fSongType.ReadOnly = true;
            // 
            // fPictureType
            // 
            this.fPictureType.DataPropertyName = "fPictureType";
            resources.ApplyResources(this.fPictureType, "fPictureType");
            this.fPictureType.Name = "fPictureType";
            this.fPictureType.ReadOnly = true;
            // 
            // fDanceType
            // 
            this.fDanceType.DataPropertyName = "fDanceType";
            resources.ApplyResources(this.fDanceType, "fDanceType");
            this.fDanceType.Name = "fDanceType";
            this.fDanceType.ReadOnly = true;
            // 
            // fMovieType
            // 
            this.fMovieType.DataPropertyName = "fMovieType";
            resources.ApplyResources(this.fMovieType, "fMovieType");
            this.fMovieType.Name = "fMovieType";
            this.fMovieType.ReadOnly = true;
            // 
            // fCategory
            // 
            this.fCategory.DataPropertyName = "fCategory";
            resources.ApplyResources(this.fCategory, "fCategory");
            this.fCategory.Name = "fCategory";
            this.fCategory.ReadOnly = true;
            // 
            // fMaxVolume
            // 
            this.fMaxVolume.DataPropertyName = "fMaxVolume";
            resources.ApplyResources(this.fMaxVolume, "fMaxVolume");
            this.fMaxVolume.Name = "fMaxVolume";
            this.fMaxVolume.ReadOnly = true;
            // 
            // fMp3Background
            // 
            this.fMp3Background.DataPropertyName = "fMp3Background";
            resources.ApplyResources(this.fMp3Background, "fMp3Background");
            this.fMp3Background.Name = "fMp3Background";
            this.fMp3Background.ReadOnly = true;
            // 
            // fUserValue
            // 
            this.fUserValue.DataPropertyName = "fUserValue";
            resources.ApplyResources(this.fUserValue, "fUserValue");
            this.fUserValue.Name = "fUserValue";
            this.fUserValue.ReadOnly = true;
            // 
            // fLyricExists
            // 
            this.fLyricExists.DataPropertyName = "fLyricExists";
            resources.ApplyResources(this.fLyricExists, "fLyricExists");
            this.fLyricExists.Name = "fLyricExists";
            this.fLyricExists.ReadOnly = true;
            // 
            // fReserve1
            // 
            this.fReserve1.DataPropertyName = "fReserve1";
            resources.ApplyResources(this.fReserve1, "fReserve1");
            this.fReserve1.Name = "fReserve1";
            this.fReserve1.ReadOnly = true;
            // 
            // fReserve2
            // 
            this.fReserve2.DataPropertyName = "fReserve2";
            resources.ApplyResources(this.fReserve2, "fReserve2");
            this.fReserve2.Name = "fReserve2";
            this.fReserve2.ReadOnly = true;
            // 
            // fSongPath
            // 
            this.fSongPath.DataPropertyName = "fSongPath";
            resources.ApplyResources(this.fSongPath, "fSongPath");
            this.fSongPath.Name = "fSongPath";
            this.fSongPath.ReadOnly = true;
            // 
            // FrmBatchAddSong
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.chkIsSongNumberCheck);
            this.Controls.Add(this.btnBatchAddSongPathSelect);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.gbxMode);
            this.Controls.Add(this.btnComplete);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.gbxSongInfoList);
            this.Controls.Add(this.gbxSongPreview);
            this.Controls.Add(this.gbxSongInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBatchAddSong";
            this.ShowInTaskbar = false;
            this.tipMessage.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.gbxSongInfo.ResumeLayout(false);
            this.gbxSongInfo.PerformLayout();
            this.gbxSongPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wmpPreview)).EndInit();
            this.gbxSongInfoList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSongInfoList)).EndInit();
            this.gbxMode.ResumeLayout(false);
            this.gbxMode.PerformLayout();
            this.cmsSongInfoList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxWMPLib.AxWindowsMediaPlayer wmpPreview;
        private System.Windows.Forms.GroupBox gbxSongInfo;
        private System.Windows.Forms.ComboBox cboPictureType;
        private System.Windows.Forms.Label lblPictureType;
        private System.Windows.Forms.TextBox txtMp3Background;
        private System.Windows.Forms.Label lblMaxVolume;
        private System.Windows.Forms.TextBox txtMaxVolume;
        private System.Windows.Forms.ComboBox cboCategory;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cboDanceType;
        private System.Windows.Forms.Label lblDanceType;
        private System.Windows.Forms.ComboBox cboTone;
        private System.Windows.Forms.Label lblTone;
        private System.Windows.Forms.ComboBox cboMovieType;
        private System.Windows.Forms.Label lblMovieType;
        private System.Windows.Forms.Label lblSongNameLen;
        private System.Windows.Forms.TextBox txtSongNameLen;
        private System.Windows.Forms.ComboBox cboSongType;
        private System.Windows.Forms.Label lblSongType;
        private System.Windows.Forms.ComboBox cboLanguage;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.Label lblSingerLetter;
        private System.Windows.Forms.TextBox txtSingerLetter;
        private System.Windows.Forms.Label lblSingerName;
        private System.Windows.Forms.TextBox txtSingerName;
        private System.Windows.Forms.Label lblSongLetter;
        private System.Windows.Forms.TextBox txtSongLetter;
        private System.Windows.Forms.Label lblSongPath;
        private System.Windows.Forms.Label lblSongNumber;
        private System.Windows.Forms.TextBox txtSongNumber;
        private System.Windows.Forms.TextBox txtSongPath;
        private System.Windows.Forms.Label lblSongName;
        private System.Windows.Forms.TextBox txtSongName;
        private System.Windows.Forms.Label lblMp3Background;
        private System.Windows.Forms.GroupBox gbxSongPreview;
        private System.Windows.Forms.ToolTip tipMessage;
        private System.Windows.Forms.OpenFileDialog ofdSelectFile;
        private System.Windows.Forms.GroupBox gbxSongInfoList;
        private System.Windows.Forms.DataGridView dgvSongInfoList;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnDeleteSong;
        private System.Windows.Forms.Button btnModifySongInfo;
        private System.Windows.Forms.Button btnAddSong;
        private System.Windows.Forms.TextBox txtSongType;
        private System.Windows.Forms.TextBox txtLanguage;
        private System.Windows.Forms.TextBox txtTone;
        private System.Windows.Forms.TextBox txtPictureType;
        private System.Windows.Forms.TextBox txtCategory;
        private System.Windows.Forms.TextBox txtDanceType;
        private System.Windows.Forms.TextBox txtMovieType;
        private System.Windows.Forms.Button btnComplete;
        private System.Windows.Forms.GroupBox gbxMode;
        private System.Windows.Forms.RadioButton rbnToLocalDisk;
        private System.Windows.Forms.RadioButton rbnToBatchAddSongFile;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.Button btnBatchAddSongPathSelect;
        private System.Windows.Forms.FolderBrowserDialog fbdSelectDirectory;
        private System.Windows.Forms.CheckBox chkIsSongNumberCheck;
        private System.Windows.Forms.ContextMenuStrip cmsSongInfoList;
        private System.Windows.Forms.ToolStripMenuItem mnuEditSongInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteSongInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenSongFolder;
        private System.Windows.Forms.DataGridViewTextBoxColumn fSongNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn fSongName;
        private System.Windows.Forms.DataGridViewTextBoxColumn fSongLetter;
        private System.Windows.Forms.DataGridViewTextBoxColumn fSongNameLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn fSinger;
        private System.Windows.Forms.DataGridViewTextBoxColumn fSingerLetter;
        private System.Windows.Forms.DataGridViewTextBoxColumn fLanguage;
        private System.Windows.Forms.DataGridViewTextBoxColumn fTone;
        private System.Windows.Forms.DataGridViewTextBoxColumn fSongType;
        private System.Windows.Forms.DataGridViewTextBoxColumn fPictureType;
        private System.Windows.Forms.DataGridViewTextBoxColumn fDanceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn fMovieType;
        private System.Windows.Forms.DataGridViewTextBoxColumn fCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn fMaxVolume;
        private System.Windows.Forms.DataGridViewTextBoxColumn fMp3Background;
        private System.Windows.Forms.DataGridViewTextBoxColumn fUserValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn fLyricExists;
        private System.Windows.Forms.DataGridViewTextBoxColumn fReserve1;
        private System.Windows.Forms.DataGridViewTextBoxColumn fReserve2;
        private System.Windows.Forms.DataGridViewTextBoxColumn fSongPath;
    }
}
