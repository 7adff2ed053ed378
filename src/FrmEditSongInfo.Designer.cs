namespace SongManager
{
    partial class FrmEditSongInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(FrmEditSongInfo));
            this.gbxSongInfo = new System.Windows.Forms.GroupBox();
            this.txtMp3Background = new System.Windows.Forms.TextBox();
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
            this.lblSongNameLen = new System.Windows.Forms.Label();
            this.txtSongNameLen = new System.Windows.Forms.TextBox();
            this.cboSongType = new System.Windows.Forms.ComboBox();
            this.lblSongType = new System.Windows.Forms.Label();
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
            this.lblMp3Background = new System.Windows.Forms.Label();
            this.cboPictureType = new System.Windows.Forms.ComboBox();
            this.lblPictureType = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tipMessage = new System.Windows.Forms.ToolTip(this.components);
            this.gbxSongInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxSongInfo
            // 
            this.gbxSongInfo.AccessibleDescription = null;
            this.gbxSongInfo.AccessibleName = null;
            resources.ApplyResources(this.gbxSongInfo, "gbxSongInfo");
            this.gbxSongInfo.BackgroundImage = null;
            this.gbxSongInfo.Controls.Add(this.txtMp3Background);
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
            this.gbxSongInfo.Controls.Add(this.lblSongNameLen);
            this.gbxSongInfo.Controls.Add(this.txtSongNameLen);
            this.gbxSongInfo.Controls.Add(this.cboSongType);
            this.gbxSongInfo.Controls.Add(this.lblSongType);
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
            this.gbxSongInfo.Controls.Add(this.lblMp3Background);
            this.gbxSongInfo.Controls.Add(this.cboPictureType);
            this.gbxSongInfo.Controls.Add(this.lblPictureType);
            this.gbxSongInfo.Font = null;
            this.gbxSongInfo.Name = "gbxSongInfo";
            this.gbxSongInfo.TabStop = false;
            this.tipMessage.SetToolTip(this.gbxSongInfo, resources.GetString("gbxSongInfo.ToolTip"));
            // 
            // txtMp3Background
            // 
            this.txtMp3Background.AccessibleDescription = null;
            this.txtMp3Background.AccessibleName = null;
            resources.ApplyResources(this.txtMp3Background, "txtMp3Background");
            this.txtMp3Background.BackgroundImage = null;
            this.txtMp3Background.Font = null;
            this.txtMp3Background.Name = "txtMp3Background";
            this.tipMessage.SetToolTip(this.txtMp3Background, resources.GetString("txtMp3Background.ToolTip"));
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
            this.txtMaxVolume.BackgroundImage = null;
            this.txtMaxVolume.Font = null;
            this.txtMaxVolume.Name = "txtMaxVolume";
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
            // lblSongNameLen
            // 
            this.lblSongNameLen.AccessibleDescription = null;
            this.lblSongNameLen.AccessibleName = null;
            resources.ApplyResources(this.lblSongNameLen, "lblSongNameLen");
            this.lblSongNameLen.Font = null;
            this.lblSongNameLen.Name = "lblSongNameLen";
            this.tipMessage.SetToolTip(this.lblSongNameLen, resources.GetString("lblSongNameLen.ToolTip"));
            // 
            // txtSongNameLen
            // 
            this.txtSongNameLen.AccessibleDescription = null;
            this.txtSongNameLen.AccessibleName = null;
            resources.ApplyResources(this.txtSongNameLen, "txtSongNameLen");
            this.txtSongNameLen.BackgroundImage = null;
            this.txtSongNameLen.Font = null;
            this.txtSongNameLen.Name = "txtSongNameLen";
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
            this.txtSingerLetter.BackgroundImage = null;
            this.txtSingerLetter.Font = null;
            this.txtSingerLetter.Name = "txtSingerLetter";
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
            this.txtSingerName.BackgroundImage = null;
            this.txtSingerName.Font = null;
            this.txtSingerName.Name = "txtSingerName";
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
            this.txtSongLetter.BackgroundImage = null;
            this.txtSongLetter.Font = null;
            this.txtSongLetter.Name = "txtSongLetter";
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
            this.txtSongName.BackgroundImage = null;
            this.txtSongName.Font = null;
            this.txtSongName.Name = "txtSongName";
            this.tipMessage.SetToolTip(this.txtSongName, resources.GetString("txtSongName.ToolTip"));
            this.txtSongName.TextChanged += new System.EventHandler(this.txtSongName_TextChanged);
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
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.tipMessage.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleDescription = null;
            this.btnSave.AccessibleName = null;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackgroundImage = null;
            this.btnSave.Font = null;
            this.btnSave.Name = "btnSave";
            this.tipMessage.SetToolTip(this.btnSave, resources.GetString("btnSave.ToolTip"));
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tipMessage
            // 
            this.tipMessage.ToolTipTitle = "提示";
            // 
            // FrmEditSongInfo
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbxSongInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditSongInfo";
            this.ShowInTaskbar = false;
            this.tipMessage.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.gbxSongInfo.ResumeLayout(false);
            this.gbxSongInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbxSongInfo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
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
        private System.Windows.Forms.Label lblSongNumber;
        private System.Windows.Forms.TextBox txtSongNumber;
        private System.Windows.Forms.Label lblSongName;
        private System.Windows.Forms.TextBox txtSongName;
        private System.Windows.Forms.Label lblMp3Background;
        private System.Windows.Forms.ToolTip tipMessage;
    }
}
