/*
 * Shared state and helpers for the song manager: the song disk path set at startup, the
 * manager.mdb connection, pinyin initials, putting songs on the jukebox disk and keeping the
 * batch-add list. Each database call opens its own connection through ExecuteNonQuery or
 * GetMaxSongNumber and reports failure with a warning box and a false return, so callers only
 * check the bool. InsertSong runs three steps in order (copy the file, insert the row, append to
 * songbook.idx) and stops at the first failure without undoing earlier steps. The set of
 * batch-list numbers changes only after its SQL succeeds, and callers fill and clear it
 * themselves.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Collections.Generic;

namespace SongManager
{
	/// <summary>
	/// 公共数据与方法：数据库、点唱机歌曲盘与批量添加列表
	/// </summary>
	public static class Commons
	{
		#region 私有字段定义

		// 歌曲信息的19个字段，与 MNSongItem.GetStringArray() 的顺序相同
		private const string SongFields = "fSongNumber, fSongName, fSongLetter, fSinger, fSingerLetter, fLanguage, fMovieType, fSongType, " +
			"fSongNameLen, fTone, fDanceType, fCategory, fMp3Background, fMaxVolume, fUserValue, fLyricExists, fPictureType, fReserve1, fReserve2";

		// 批量添加列表中已有的歌曲编号
		private static HashSet<string> mBatchAddSongNumbers = new HashSet<string>();

		#endregion

		#region 属性定义

		/// <summary>
		/// 点唱机歌曲盘的路径（程序的第一个命令行参数）
		/// </summary>
		public static string SongDiskPath { get; set; }

		/// <summary>
		/// 当前界面语言
		/// </summary>
		public static CultureInfo SystemCultureInfo
		{
			get { return CultureInfo.CurrentUICulture; }
		}

		/// <summary>
		/// manager.mdb 的连接字符串，数据库位于程序所在目录
		/// </summary>
		public static string ConnectString
		{
			// BaseDirectory ties the database to the program folder, so it is found whatever the
			// working directory is.
			get { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "manager.mdb"); }
		}

		/// <summary>
		/// 歌曲库中下一个空闲的歌曲编号
		/// </summary>
		public static string FreeSongNumber
		{
			// Example: a largest number of "0000041" gives 42, written as "0000042"; an empty or
			// unreadable table counts as 0 and gives "0000001".
			get { return (GetMaxSongNumber("tSongInfo") + 1).ToString("d7"); }
		}

		/// <summary>
		/// 批量添加列表中下一个空闲的歌曲编号
		/// </summary>
		public static string FreeBatchAddSongNumber
		{
			get { return (GetMaxSongNumber("tBatchAddSongInfo") + 1).ToString("d7"); }
		}

		/// <summary>
		/// 歌曲库与批量添加列表中都空闲的下一个歌曲编号
		/// </summary>
		public static string FreeBothSongNumber
		{
			// The larger of the two maxima is used so the number is free in both tables; for
			// example, 10 in tSongInfo and 25 in the batch list give "0000026".
			get { return (Math.Max(GetMaxSongNumber("tSongInfo"), GetMaxSongNumber("tBatchAddSongInfo")) + 1).ToString("d7"); }
		}

		#endregion

		#region 事件

		/// <summary>
		/// 复制歌曲文件的进度（0..100）
		/// </summary>
		public static event EventHandler<FileCopyingEventArgs> FileCopying;

		#endregion

		#region 拼音首字母

		/// <summary>
		/// 获得字符串的拼音首字母（大写）
		/// </summary>
		public static string GetStringPinYin(string text)
		{
			return GetStringPinYin(text, false);
		}

		/// <summary>
		/// 获得字符串的拼音首字母（大写）
		/// </summary>
		/// <param name="text">歌名或歌手</param>
		/// <param name="isKeepSeparator">是否保留多个歌手之间的“/”</param>
		public static string GetStringPinYin(string text, bool isKeepSeparator)
		{
			// 一个字节对应 U+4E00..U+9FA5 中的一个汉字
			byte[] letters = Properties.Resources.pinyin;
			StringBuilder strBuilder = new StringBuilder();

			foreach (char c in text)
			{
				// The range check keeps the index c - U+4E00 inside the 20902 entries the table
				// holds.
				if (c >= '\u4E00' && c <= '\u9FA5')
				{
					// A character the table has no reading for holds a space and is dropped.
					char letter = (char)letters[c - '\u4E00'];
					if (char.IsLetter(letter))
					{
						strBuilder.Append(letter);
					}
				}
				else if (c < 128 && char.IsLetterOrDigit(c))
				{
					// Only ASCII letters and digits pass, upper-cased, so "Moon River 2" gives
					// "MOONRIVER2"; spaces, punctuation and full-width characters are dropped.
					strBuilder.Append(char.ToUpperInvariant(c));
				}
				else if (c == '/' && isKeepSeparator)
				{
					// With isKeepSeparator, "A/B" gives "A/B"; without it, "AB".
					strBuilder.Append(c);
				}
			}

			return strBuilder.ToString();
		}

		#endregion

		#region 点唱机歌曲

		/// <summary>
		/// 添加歌曲：复制歌曲文件到歌曲盘，写入数据库，并写入 songbook.idx
		/// </summary>
		public static bool InsertSong(MNSongItem item)
		{
			// Both checks come before the copy, so nothing is written when no usable disk is set.
			if (string.IsNullOrEmpty(SongDiskPath))
			{
				ShowError(Properties.Resources.NotSelectDiskError);
				return false;
			}
			if (!Directory.Exists(SongDiskPath))
			{
				ShowError(Properties.Resources.DiskNotFoundError);
				return false;
			}

			// The file goes first; when the copy fails, no database row or songbook line is
			// written.
			if (!CopySongFile(item, SongDiskPath))
			{
				return false;
			}

			// The 19 placeholders bind by position to the 19 values, so the array order decides
			// which column gets which value.
			if (!ExecuteNonQuery("INSERT INTO tSongInfo (" + SongFields + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?);",
				Properties.Resources.InsertSongDBError, item.GetStringArray()))
			{
				return false;
			}

			// If the append fails, the copied file and the new row stay in place while false is
			// returned.
			return AppendSongBook(item, SongDiskPath);
		}

		/// <summary>
		/// 修改数据库中的歌曲信息
		/// </summary>
		public static bool UpdateSongDB(string songNumber, string songName, string songLetter, string singer, string singerLetter, string language, string movieType,
			string songType, string songNameLen, string tone, string danceType, string category, string mp3Background, string maxVolume, string userValue,
			string lyricExists, string pictureType, string reserve1, string reserve2)
		{
			// Placeholders bind by position, so songNumber goes last to match the WHERE clause
			// after the 18 SET values.
			return ExecuteNonQuery("UPDATE tSongInfo SET fSongName = ?, fSongLetter = ?, fSinger = ?, fSingerLetter = ?, fLanguage = ?, fMovieType = ?, " +
				"fSongType = ?, fSongNameLen = ?, fTone = ?, fDanceType = ?, fCategory = ?, fMp3Background = ?, fMaxVolume = ?, fUserValue = ?, " +
				"fLyricExists = ?, fPictureType = ?, fReserve1 = ?, fReserve2 = ? WHERE fSongNumber = ?;",
				Properties.Resources.UpdateSongDBError,
				songName, songLetter, singer, singerLetter, language, movieType, songType, songNameLen, tone, danceType, category,
				mp3Background, maxVolume, userValue, lyricExists, pictureType, reserve1, reserve2, songNumber);
		}

		/// <summary>
		/// 用歌曲的新信息替换歌曲盘 songbook.idx 中同一编号的行，其他行不变
		/// </summary>
		public static bool UpdateAllSongBook(MNSongItem item)
		{
			if (string.IsNullOrEmpty(SongDiskPath))
			{
				ShowError(Properties.Resources.NotSelectDiskError);
				return false;
			}

			string songBookPath = Path.Combine(SongDiskPath, "songbook.idx");
			StringBuilder strBuilder = new StringBuilder();
			// The whole songbook is rebuilt: each line whose number equals item.Number is
			// replaced, the rest are copied as they were, and with no match the file is written
			// back unchanged.
			foreach (MNSongItem song in MNSongItem.GetMNSongItemList(songBookPath))
			{
				strBuilder.Append(song.Number == item.Number ? item.StringLine : song.StringLine);
			}

			try
			{
				// Written as UTF-16, the same encoding AppendSongBook uses, so the file keeps one
				// encoding.
				File.WriteAllText(songBookPath, strBuilder.ToString(), Encoding.Unicode);
			}
			catch (Exception)
			{
				ShowError(Properties.Resources.FailureText);
				return false;
			}

			return true;
		}

		/// <summary>
		/// 把歌曲文件复制到目录中，文件名为“歌曲编号+扩展名”，复制时发出 FileCopying 事件
		/// </summary>
		public static bool CopySongFile(MNSongItem item, string directory)
		{
			// Example: number "0000001" and a source "moon.mpg" give "0000001.mpg" in the
			// directory; File.Create overwrites a file already there.
			string target = Path.Combine(directory, item.Number + Path.GetExtension(item.SongPath));

			try
			{
				using (FileStream source = File.OpenRead(item.SongPath))
				using (FileStream destination = File.Create(target))
				{
					// The file is read in 1 MiB chunks, with one progress event per chunk.
					byte[] buffer = new byte[1024 * 1024];
					long copied = 0;
					int count;

					OnFileCopying(0);
					while ((count = source.Read(buffer, 0, buffer.Length)) > 0)
					{
						destination.Write(buffer, 0, count);
						copied += count;
						// Example: a 3 MiB file reports about 33.3, 66.7 and 100; an empty file
						// never enters the loop, so no division by its zero length happens.
						OnFileCopying(100f * copied / source.Length);
					}
					// The closing 100 is raised even for an empty file, so listeners always see
					// the end.
					OnFileCopying(100);
				}
			}
			catch (Exception)
			{
				ShowError(Properties.Resources.FailureText);
				return false;
			}

			return true;
		}

		/// <summary>
		/// 在目录中的 songbook.idx 末尾写入歌曲的行（UTF-16）
		/// </summary>
		public static bool AppendSongBook(MNSongItem item, string directory)
		{
			try
			{
				// AppendAllText creates songbook.idx when it does not exist yet.
				File.AppendAllText(Path.Combine(directory, "songbook.idx"), item.StringLine, Encoding.Unicode);
			}
			catch (Exception)
			{
				ShowError(Properties.Resources.FailureText);
				return false;
			}

			return true;
		}

		#endregion

		#region 批量添加列表

		/// <summary>
		/// 把歌曲加入批量添加列表
		/// </summary>
		public static bool InsertBatchAddSong(MNSongItem item)
		{
			// Twenty placeholders: the 19 song fields plus fSongPath, in the order of
			// item.GetStringArray(true).
			if (!ExecuteNonQuery("INSERT INTO tBatchAddSongInfo (" + SongFields + ", fSongPath) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?);",
				Properties.Resources.InsertBatchAddSongError, item.GetStringArray(true)))
			{
				return false;
			}

			// The number joins the set only after the row is stored.
			SetBatchAddSongIsExists(item.Number);
			return true;
		}

		/// <summary>
		/// 修改批量添加列表中的歌曲，歌曲编号也可以修改
		/// </summary>
		/// <param name="oldSongNumber">修改前的歌曲编号</param>
		public static bool UpdateBatchAddSong(string oldSongNumber, string songNumber, string songName, string songLetter, string singer, string singerLetter,
			string language, string movieType, string songType, string songNameLen, string tone, string danceType, string category, string mp3Background,
			string maxVolume, string userValue, string lyricExists, string pictureType, string reserve1, string reserve2, string songPath)
		{
			// oldSongNumber is bound last for the WHERE clause, so the first value can change
			// fSongNumber itself.
			if (!ExecuteNonQuery("UPDATE tBatchAddSongInfo SET fSongNumber = ?, fSongName = ?, fSongLetter = ?, fSinger = ?, fSingerLetter = ?, fLanguage = ?, " +
				"fMovieType = ?, fSongType = ?, fSongNameLen = ?, fTone = ?, fDanceType = ?, fCategory = ?, fMp3Background = ?, fMaxVolume = ?, " +
				"fUserValue = ?, fLyricExists = ?, fPictureType = ?, fReserve1 = ?, fReserve2 = ?, fSongPath = ? WHERE fSongNumber = ?;",
				Properties.Resources.UpdateBatchAddSongError,
				songNumber, songName, songLetter, singer, singerLetter, language, movieType, songType, songNameLen, tone, danceType, category,
				mp3Background, maxVolume, userValue, lyricExists, pictureType, reserve1, reserve2, songPath, oldSongNumber))
			{
				return false;
			}

			// Remove comes before the add: when the number is unchanged, adding first and then
			// removing would drop it from the set.
			mBatchAddSongNumbers.Remove(oldSongNumber);
			SetBatchAddSongIsExists(songNumber);
			return true;
		}

		/// <summary>
		/// 从批量添加列表中删除歌曲
		/// </summary>
		public static bool DeleteBatchAddSong(string songNumber)
		{
			if (!ExecuteNonQuery("DELETE FROM tBatchAddSongInfo WHERE fSongNumber = ?;", Properties.Resources.DeleteBatchAddSongError, songNumber))
			{
				return false;
			}

			mBatchAddSongNumbers.Remove(songNumber);
			return true;
		}

		/// <summary>
		/// 清空批量添加列表中已有歌曲编号的集合
		/// </summary>
		public static void ClearBatchAddSongIsExists()
		{
			mBatchAddSongNumbers.Clear();
		}

		/// <summary>
		/// 记录批量添加列表中已有的歌曲编号
		/// </summary>
		public static void SetBatchAddSongIsExists(string songNumber)
		{
			// A duplicate number leaves the HashSet unchanged.
			mBatchAddSongNumbers.Add(songNumber);
		}

		/// <summary>
		/// 歌曲编号是否已在批量添加列表中
		/// </summary>
		public static bool GetBatchAddSongIsExists(string songNumber)
		{
			return mBatchAddSongNumbers.Contains(songNumber);
		}

		#endregion

		#region 私有方法

		private static void OnFileCopying(float progress)
		{
			// With no subscribers, no event is raised; the sender is null because the class is
			// static.
			if (FileCopying != null)
			{
				FileCopying(null, new FileCopyingEventArgs(progress));
			}
		}

		private static void ShowError(string text)
		{
			MessageBox.Show(text, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// 表中最大的歌曲编号，表为空或无法读取时为0
		/// </summary>
		private static int GetMaxSongNumber(string table)
		{
			using (OleDbConnection conn = new OleDbConnection(ConnectString))
			{
				try
				{
					conn.Open();
					// 编号都是7位数字，按文字比较的最大值就是数值最大值
					object number = new OleDbCommand("SELECT MAX(fSongNumber) FROM " + table + ";", conn).ExecuteScalar();
					int songNumber;
					// On an empty table MAX gives DBNull, which Convert.ToString turns into "", so
					// TryParse fails and 0 is returned.
					return int.TryParse(Convert.ToString(number), out songNumber) ? songNumber : 0;
				}
				catch (OleDbException)
				{
					// A missing database file or a failing query gives 0 here; other exception
					// types reach the caller.
					return 0;
				}
			}
		}

		/// <summary>
		/// 执行带位置参数（?）的SQL语句，失败时显示错误信息
		/// </summary>
		private static bool ExecuteNonQuery(string sql, string errorText, params string[] values)
		{
			using (OleDbConnection conn = new OleDbConnection(ConnectString))
			{
				try
				{
					conn.Open();
					OleDbCommand command = new OleDbCommand(sql, conn);
					foreach (string value in values)
					{
						// The name "?" is ignored and values bind by position, so they must follow
						// the order of the placeholders in sql.
						command.Parameters.AddWithValue("?", value);
					}
					command.ExecuteNonQuery();
				}
				catch (OleDbException)
				{
					// The error text is shown before false is returned, so callers need not show
					// their own.
					ShowError(errorText);
					return false;
				}
			}

			return true;
		}

		#endregion
	}
}
