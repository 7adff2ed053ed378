namespace SongManager
{
    partial class FrmSongInfoFilter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSongInfoFilter));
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
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.lblSingerName = new System.Windows.Forms.Label();
            this.txtSingerName = new System.Windows.Forms.TextBox();
            this.lblSongName = new System.Windows.Forms.Label();
            this.txtSongName = new System.Windows.Forms.TextBox();
            this.cboPictureType = new System.Windows.Forms.ComboBox();
            this.lblPictureType = new System.Windows.Forms.Label();
            this.gbxFilterCondition = new System.Windows.Forms.GroupBox();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.txtPlayedCount1 = new System.Windows.Forms.TextBox();
            this.txtPlayedCount2 = new System.Windows.Forms.TextBox();
            this.cboPlayedCount = new System.Windows.Forms.ComboBox();
            this.lblPlayedCount = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnShowAll = new System.Windows.Forms.Button();
            this.gbxFilterCondition.SuspendLayout();
            this.SuspendLayout();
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
            this.cboCategory.ValueMember = "Value";
            // 
            // lblCategory
            // 
            this.lblCategory.AccessibleDescription = null;
            this.lblCategory.AccessibleName = null;
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Font = null;
            this.lblCategory.Name = "lblCategory";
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
            this.cboDanceType.ValueMember = "Value";
            // 
            // lblDanceType
            // 
            this.lblDanceType.AccessibleDescription = null;
            this.lblDanceType.AccessibleName = null;
            resources.ApplyResources(this.lblDanceType, "lblDanceType");
            this.lblDanceType.Font = null;
            this.lblDanceType.Name = "lblDanceType";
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
            this.cboTone.ValueMember = "Value";
            // 
            // lblTone
            // 
            this.lblTone.AccessibleDescription = null;
            this.lblTone.AccessibleName = null;
            resources.ApplyResources(this.lblTone, "lblTone");
            this.lblTone.Font = null;
            this.lblTone.Name = "lblTone";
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
            this.cboMovieType.ValueMember = "Value";
            // 
            // lblMovieType
            // 
            this.lblMovieType.AccessibleDescription = null;
            this.lblMovieType.AccessibleName = null;
            resources.ApplyResources(this.lblMovieType, "lblMovieType");
            this.lblMovieType.Font = null;
            this.lblMovieType.Name = "lblMovieType";
            // 
            // lblSongNameLen
            // 
            this.lblSongNameLen.AccessibleDescription = null;
            this.lblSongNameLen.AccessibleName = null;
            resources.ApplyResources(this.lblSongNameLen, "lblSongNameLen");
            this.lblSongNameLen.Font = null;
            this.lblSongNameLen.Name = "lblSongNameLen";
            // 
            // txtSongNameLen
            // 
            this.txtSongNameLen.AccessibleDescription = null;
            this.txtSongNameLen.AccessibleName = null;
            resources.ApplyResources(this.txtSongNameLen, "txtSongNameLen");
            this.txtSongNameLen.BackgroundImage = null;
            this.txtSongNameLen.Font = null;
            this.txtSongNameLen.Name = "txtSongNameLen";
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
            this.cboLanguage.ValueMember = "Value";
            // 
            // lblLanguage
            // 
            this.lblLanguage.AccessibleDescription = null;
            this.lblLanguage.AccessibleName = null;
            resources.ApplyResources(this.lblLanguage, "lblLanguage");
            this.lblLanguage.Font = null;
            this.lblLanguage.Name = "lblLanguage";
            // 
            // lblSingerName
            // 
            this.lblSingerName.AccessibleDescription = null;
            this.lblSingerName.AccessibleName = null;
            resources.ApplyResources(this.lblSingerName, "lblSingerName");
            this.lblSingerName.Font = null;
            this.lblSingerName.Name = "lblSingerName";
            // 
            // txtSingerName
            // 
            this.txtSingerName.AccessibleDescription = null;
            this.txtSingerName.AccessibleName = null;
            resources.ApplyResources(this.txtSingerName, "txtSingerName");
            this.txtSingerName.BackgroundImage = null;
            this.txtSingerName.Font = null;
            this.txtSingerName.Name = "txtSingerName";
            // 
            // lblSongName
            // 
            this.lblSongName.AccessibleDescription = null;
            this.lblSongName.AccessibleName = null;
            resources.ApplyResources(this.lblSongName, "lblSongName");
            this.lblSongName.Font = null;
            this.lblSongName.Name = "lblSongName";
            // 
            // txtSongName
            // 
            this.txtSongName.AccessibleDescription = null;
            this.txtSongName.AccessibleName = null;
            resources.ApplyResources(this.txtSongName, "txtSongName");
            this.txtSongName.BackgroundImage = null;
            this.txtSongName.Font = null;
            this.txtSongName.Name = "txtSongName";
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
            this.cboPictureType.ValueMember = "Value";
            // 
            // lblPictureType
            // 
            this.lblPictureType.AccessibleDescription = null;
            this.lblPictureType.AccessibleName = null;
            resources.ApplyResources(this.lblPictureType, "lblPictureType");
            this.lblPictureType.Font = null;
            this.lblPictureType.Name = "lblPictureType";
            // 
            // gbxFilterCondition
            // 
            this.gbxFilterCondition.AccessibleDescription = null;
            this.gbxFilterCondition.AccessibleName = null;
            resources.ApplyResources(this.gbxFilterCondition, "gbxFilterCondition");
            this.gbxFilterCondition.BackgroundImage = null;
            this.gbxFilterCondition.Controls.Add(this.lblSeparator);
            this.gbxFilterCondition.Controls.Add(this.txtPlayedCount1);
            this.gbxFilterCondition.Controls.Add(this.txtPlayedCount2);
            this.gbxFilterCondition.Controls.Add(this.cboPlayedCount);
            this.gbxFilterCondition.Controls.Add(this.lblPlayedCount);
            this.gbxFilterCondition.Controls.Add(this.lblSongName);
            this.gbxFilterCondition.Controls.Add(this.cboCategory);
            this.gbxFilterCondition.Controls.Add(this.lblPictureType);
            this.gbxFilterCondition.Controls.Add(this.lblCategory);
            this.gbxFilterCondition.Controls.Add(this.cboPictureType);
            this.gbxFilterCondition.Controls.Add(this.cboDanceType);
            this.gbxFilterCondition.Controls.Add(this.txtSongName);
            this.gbxFilterCondition.Controls.Add(this.lblDanceType);
            this.gbxFilterCondition.Controls.Add(this.txtSingerName);
            this.gbxFilterCondition.Controls.Add(this.cboTone);
            this.gbxFilterCondition.Controls.Add(this.lblSingerName);
            this.gbxFilterCondition.Controls.Add(this.lblTone);
            this.gbxFilterCondition.Controls.Add(this.lblLanguage);
            this.gbxFilterCondition.Controls.Add(this.cboMovieType);
            this.gbxFilterCondition.Controls.Add(this.cboLanguage);
            this.gbxFilterCondition.Controls.Add(this.lblMovieType);
            this.gbxFilterCondition.Controls.Add(this.txtSongNameLen);
            this.gbxFilterCondition.Controls.Add(this.lblSongNameLen);
            this.gbxFilterCondition.Font = null;
            this.gbxFilterCondition.Name = "gbxFilterCondition";
            this.gbxFilterCondition.TabStop = false;
            // 
            // lblSeparator
            // 
            this.lblSeparator.AccessibleDescription = null;
            this.lblSeparator.AccessibleName = null;
            resources.ApplyResources(this.lblSeparator, "lblSeparator");
            this.lblSeparator.Font = null;
            this.lblSeparator.Name = "lblSeparator";
            // 
            // txtPlayedCount1
            // 
            this.txtPlayedCount1.AccessibleDescription = null;
            this.txtPlayedCount1.AccessibleName = null;
            resources.ApplyResources(this.txtPlayedCount1, "txtPlayedCount1");
            this.txtPlayedCount1.BackgroundImage = null;
            this.txtPlayedCount1.Font = null;
            this.txtPlayedCount1.Name = "txtPlayedCount1";
            // 
            // txtPlayedCount2
            // 
            this.txtPlayedCount2.AccessibleDescription = null;
            this.txtPlayedCount2.AccessibleName = null;
            resources.ApplyResources(this.txtPlayedCount2, "txtPlayedCount2");
            this.txtPlayedCount2.BackgroundImage = null;
            this.txtPlayedCount2.Font = null;
            this.txtPlayedCount2.Name = "txtPlayedCount2";
            // 
            // cboPlayedCount
            // 
            this.cboPlayedCount.AccessibleDescription = null;
            this.cboPlayedCount.AccessibleName = null;
            resources.ApplyResources(this.cboPlayedCount, "cboPlayedCount");
            this.cboPlayedCount.BackgroundImage = null;
            this.cboPlayedCount.DisplayMember = "Text";
            this.cboPlayedCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayedCount.Font = null;
            this.cboPlayedCount.FormattingEnabled = true;
            this.cboPlayedCount.Items.AddRange(new object[] {
            resources.GetString("cboPlayedCount.Items"),
            resources.GetString("cboPlayedCount.Items1"),
            resources.GetString("cboPlayedCount.Items2"),
            resources.GetString("cboPlayedCount.Items3"),
            resources.GetString("cboPlayedCount.Items4")});
            this.cboPlayedCount.Name = "cboPlayedCount";
            this.cboPlayedCount.ValueMember = "Value";
            this.cboPlayedCount.SelectedIndexChanged += new System.EventHandler(this.cboPlayedCount_SelectedIndexChanged);
            // 
            // lblPlayedCount
            // 
            this.lblPlayedCount.AccessibleDescription = null;
            this.lblPlayedCount.AccessibleName = null;
            resources.ApplyResources(this.lblPlayedCount, "lblPlayedCount");
            this.lblPlayedCount.Font = null;
            this.lblPlayedCount.Name = "lblPlayedCount";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnShowAll
            // 
            this.btnShowAll.AccessibleDescription = null;
            this.btnShowAll.AccessibleName = null;
            resources.ApplyResources(this.btnShowAll, "btnShowAll");
            this.btnShowAll.BackgroundImage = null;
            this.btnShowAll.Font = null;
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.UseVisualStyleBackColor = true;
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // FrmSongInfoFilter
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.btnShowAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbxFilterCondition);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSongInfoFilter";
            this.ShowInTaskbar = false;
            this.gbxFilterCondition.ResumeLayout(false);
            this.gbxFilterCondition.PerformLayout();
            this.ResumeLayout(false);
        }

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
        private System.Windows.Forms.ComboBox cboLanguage;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.Label lblSingerName;
        private System.Windows.Forms.TextBox txtSingerName;
        private System.Windows.Forms.Label lblSongName;
        private System.Windows.Forms.TextBox txtSongName;
        private System.Windows.Forms.ComboBox cboPictureType;
        private System.Windows.Forms.Label lblPictureType;
        private System.Windows.Forms.GroupBox gbxFilterCondition;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnShowAll;
        private System.Windows.Forms.ComboBox cboPlayedCount;
        private System.Windows.Forms.Label lblPlayedCount;
        private System.Windows.Forms.Label lblSeparator;
        private System.Windows.Forms.TextBox txtPlayedCount1;
        private System.Windows.Forms.TextBox txtPlayedCount2;
    }
}
