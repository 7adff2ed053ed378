/*
 * Main window listing the songs of tSongInfo in a grid. Each button opens a modal dialog and
 * reloads the list only when that dialog closes with OK. RefreshSongInfo runs any SELECT with
 * positional values. For a played-count condition it wraps that SELECT in an outer query, whose
 * two extra values are bound after the filter values. The batch button moves songs from the batch
 * list onto the song disk or into a folder, one at a time.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SongManager
{
	/// <summary>
	/// 主窗体：歌曲库列表
	/// </summary>
	public partial class FrmMain : Form
	{
		/// <summary>
		/// 列出所有歌曲，列与筛选窗体的 SELECT 相同
		/// </summary>
		private const string SongInfoSql = "SELECT fSongNumber, fSongName, fSongLetter, fSinger, fSingerLetter, fLanguage, fMovieType, fSongType, fSongNameLen, fTone, " +
			"fDanceType, fCategory, fMp3Background, fMaxVolume, fUserValue, fLyricExists, fPictureType, fReserve1, fReserve2 FROM tSongInfo;";

		public FrmMain()
		{
			InitializeComponent();

			// If the database is missing, a warning is shown and the grid stays empty.
			RefreshSongInfo(SongInfoSql, null, null);
		}

		/// <summary>
		/// 刷新歌曲列表
		/// </summary>
		/// <param name="sql">SELECT 语句，参数为“?”</param>
		/// <param name="filterCondition">参数值，每行一个，按“?”的顺序</param>
		/// <param name="filterPlayedCount">点播次数条件：方式、最小值、最大值各一行，或 null</param>
		private void RefreshSongInfo(string sql, string filterCondition, string filterPlayedCount)
		{
			int minCount = 0;
			int maxCount = 0;
			if (filterPlayedCount != null)
			{
				// 方式：1 等于，2 至少，3 至多，4 介于（包括两端）
				string[] count = filterPlayedCount.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				int mode = int.Parse(count[0]);
				minCount = mode == 3 ? 0 : int.Parse(count[1]);
				maxCount = mode == 2 ? int.MaxValue : int.Parse(count[mode == 4 ? 2 : 1]);
				// The inner SELECT keeps its own placeholders first; its trailing ';' is trimmed
				// because it would break the subquery.
				sql = "SELECT * FROM (" + sql.TrimEnd(';') + ") WHERE fSongNumber IN (SELECT fSongNumber FROM tSongInfo WHERE fPlayedCount BETWEEN ? AND ?);";
			}

			using (OleDbConnection conn = new OleDbConnection(Commons.ConnectString))
			{
				try
				{
					conn.Open();
				}
				catch
				{
					MessageBox.Show(this, Properties.Resources.OpenManagerMdbError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				DataTable dt = new DataTable();
				using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
				{
					if (filterCondition != null)
					{
						using (StringReader reader = new StringReader(filterCondition))
						{
							string value;
							// Each line is one value, bound in the order of the "?" marks in sql.
							while ((value = reader.ReadLine()) != null)
							{
								da.SelectCommand.Parameters.AddWithValue("?", value);
							}
						}
					}
					if (filterPlayedCount != null)
					{
						// Bound after the filter values because the two count placeholders come
						// last in the wrapped SQL.
						da.SelectCommand.Parameters.AddWithValue("?", minCount);
						da.SelectCommand.Parameters.AddWithValue("?", maxCount);
					}

					try
					{
						da.Fill(dt);
					}
					catch (OleDbException)
					{
						MessageBox.Show(this, Properties.Resources.SongInfoDBOpenError, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}

				// Reached only when Fill succeeded, so a failed query leaves the previous list on
				// screen.
				dgvSongInfo.DataSource = dt;
			}
		}

		private void btnAddSong_Click(object sender, EventArgs e)
		{
			using (FrmAddSong frmAddSong = new FrmAddSong())
			{
				if (frmAddSong.ShowDialog(this) == DialogResult.OK)
				{
					RefreshSongInfo(SongInfoSql, null, null);
				}
			}
		}

		private void btnBatchAddSong_Click(object sender, EventArgs e)
		{
			// The first argument tells the dialog whether a song disk was given.
			using (FrmBatchAddSong frmBatchAddSong = new FrmBatchAddSong(!string.IsNullOrEmpty(Commons.SongDiskPath), Commons.SongDiskPath))
			{
				if (frmBatchAddSong.ShowDialog(this) == DialogResult.OK)
				{
					// Songs are handled in list order; && skips the songbook append when the copy
					// fails.
					foreach (MNSongItem song in frmBatchAddSong.BatchAddSongList)
					{
						// 歌曲盘：复制文件、写入数据库和 songbook.idx；目录：只复制文件和写 songbook.idx
						bool isAdded = frmBatchAddSong.IsBatchAddSongToLocalDisk
							? Commons.InsertSong(song)
							: Commons.CopySongFile(song, frmBatchAddSong.BatchAddSongPath) && Commons.AppendSongBook(song, frmBatchAddSong.BatchAddSongPath);

						// 添加完成的歌曲离开批量添加列表；出错时其余歌曲留在列表中
						if (!isAdded || !Commons.DeleteBatchAddSong(song.Number))
						{
							break;
						}
					}

					// The list is reloaded even after a break, so songs added before the error
					// show.
					RefreshSongInfo(SongInfoSql, null, null);
				}
			}
		}

		private void btnEditSong_Click(object sender, EventArgs e)
		{
			// Nothing happens when no row is current.
			if (dgvSongInfo.CurrentRow == null)
			{
				return;
			}

			using (FrmEditSongInfo frmEditSongInfo = new FrmEditSongInfo(dgvSongInfo.CurrentRow))
			{
				if (frmEditSongInfo.ShowDialog(this) == DialogResult.OK)
				{
					RefreshSongInfo(SongInfoSql, null, null);
				}
			}
		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
			using (FrmSongInfoFilter frmSongInfoFilter = new FrmSongInfoFilter())
			{
				if (frmSongInfoFilter.ShowDialog(this) == DialogResult.OK)
				{
					// “显示全部”时 FilterSqlString 为 null；只按点播次数筛选时也是
					RefreshSongInfo(frmSongInfoFilter.FilterSqlString ?? SongInfoSql,
						frmSongInfoFilter.FilterCondition, frmSongInfoFilter.FilterPlayedCount);
				}
			}
		}
	}
}
