namespace SongManager
{
	partial class FrmMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.btnAddSong = new System.Windows.Forms.Button();
			this.btnBatchAddSong = new System.Windows.Forms.Button();
			this.btnEditSong = new System.Windows.Forms.Button();
			this.btnFilter = new System.Windows.Forms.Button();
			this.dgvSongInfo = new System.Windows.Forms.DataGridView();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSongInfo)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnAddSong);
			this.pnlButtons.Controls.Add(this.btnBatchAddSong);
			this.pnlButtons.Controls.Add(this.btnEditSong);
			this.pnlButtons.Controls.Add(this.btnFilter);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(800, 36);
			this.pnlButtons.TabIndex = 0;
			// 
			// btnAddSong
			// 
			this.btnAddSong.Name = "btnAddSong";
			this.btnAddSong.Size = new System.Drawing.Size(110, 26);
			this.btnAddSong.TabIndex = 0;
			this.btnAddSong.Text = "Add Song";
			this.btnAddSong.Click += new System.EventHandler(this.btnAddSong_Click);
			// 
			// btnBatchAddSong
			// 
			this.btnBatchAddSong.Name = "btnBatchAddSong";
			this.btnBatchAddSong.Size = new System.Drawing.Size(110, 26);
			this.btnBatchAddSong.TabIndex = 1;
			this.btnBatchAddSong.Text = "Batch Add";
			this.btnBatchAddSong.Click += new System.EventHandler(this.btnBatchAddSong_Click);
			// 
			// btnEditSong
			// 
			this.btnEditSong.Name = "btnEditSong";
			this.btnEditSong.Size = new System.Drawing.Size(110, 26);
			this.btnEditSong.TabIndex = 2;
			this.btnEditSong.Text = "Edit Song";
			this.btnEditSong.Click += new System.EventHandler(this.btnEditSong_Click);
			// 
			// btnFilter
			// 
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(110, 26);
			this.btnFilter.TabIndex = 3;
			this.btnFilter.Text = "Filter";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// dgvSongInfo
			// 
			this.dgvSongInfo.AllowUserToAddRows = false;
			this.dgvSongInfo.AllowUserToDeleteRows = false;
			this.dgvSongInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvSongInfo.MultiSelect = false;
			this.dgvSongInfo.Name = "dgvSongInfo";
			this.dgvSongInfo.ReadOnly = true;
			this.dgvSongInfo.RowHeadersVisible = false;
			this.dgvSongInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSongInfo.TabIndex = 1;
			// 
			// FrmMain
			// 
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.dgvSongInfo);
			this.Controls.Add(this.pnlButtons);
			this.Name = "FrmMain";
			this.Text = "Song Manager";
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvSongInfo)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel pnlButtons;
		private System.Windows.Forms.Button btnAddSong;
		private System.Windows.Forms.Button btnBatchAddSong;
		private System.Windows.Forms.Button btnEditSong;
		private System.Windows.Forms.Button btnFilter;
		private System.Windows.Forms.DataGridView dgvSongInfo;
	}
}
