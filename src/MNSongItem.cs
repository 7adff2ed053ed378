/*
 * Holds one song's metadata as nineteen strings plus a file path, and converts it between several
 * row shapes. GetMNSongItemList reads a UTF-16 index file line by line, or walks a DataTable's
 * rows, and hands each entry to a CreateMNSongItem overload, dropping entries that come back null.
 * CreateMNSongItem accepts a pipe-delimited line, a DataRow with exactly nineteen columns, or a
 * grid row with nineteen or more cells, looking columns up by their f-prefixed names. Going the
 * other way, GetStringArray builds grid-style arrays and StringLine rebuilds an index-file line,
 * so a parsed line's fields come back out in the same order.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;

using System.Collections.Generic;

namespace SongManager
{

	/// <summary>
	/// MN曲目右键属性信息
	/// </summary>
	public class MNSongItem
	{
		#region 私有字段定义

		// 歌曲编号
		private string mNumber;
		// 歌曲名
		private string mSongName;
		// 歌曲名首字母拼音
		private string mSongLetter;
		// 歌手姓名
		private string mSinger;
		// 歌手姓名首字母拼音
		private string mSingerLetter;
		// 歌曲语种
		private string mLanguage;
		// 影片类型
		private string mMovieType;
		// 歌曲类型
		private string mSongType;
		// 歌曲名字符数
		private string mSongNameLen;
		// 初始音调
		private string mTone;
		// 舞蹈类型
		private string mDanceType;
		// 歌曲分类信息
		private string mCategory;
		// Mp3中的音量
		private string mMp3Background;
		// 歌曲最大音量
		private string mMaxVolume;
		// 用户自定义
		private string mUserValue;
		// 是否带词
		private string mLyricExists;
		// 图片类型
		private string mPictureType;
		// 预留1
		private string mReserve1;
		// 预留2
		private string mReserve2;

		// 歌曲文件的路径
		private string mSongPath;

		#endregion

		#region 属性定义

		/// <summary>
		/// 歌曲编号
		/// </summary>
		public string Number
		{
			// Read-only: Number is set only by the constructors, while every other field also has
			// a setter.
			get { return this.mNumber; }
		}

		/// <summary>
		/// 歌曲名
		/// </summary>
		public string SongName
		{
			get { return this.mSongName; }
			set { this.mSongName = value; }
		}

		/// <summary>
		/// 歌名首字母拼音
		/// </summary>
		public string SongLetter
		{
			get { return this.mSongLetter; }
			set { this.mSongLetter = value; }
		}

		/// <summary>
		/// 歌手姓名
		/// </summary>
		public string Singer
		{
			get { return this.mSinger; }
			set { this.mSinger = value; }
		}

		/// <summary>
		/// 歌手姓名首字母拼音
		/// </summary>
		public string SingerLetter
		{
			get { return this.mSingerLetter; }
			set { this.mSingerLetter = value; }
		}

		/// <summary>
		/// 歌曲语种
		/// </summary>
		public string Language
		{
			get { return this.mLanguage; }
			set { this.mLanguage = value; }
		}

		/// <summary>
		/// 影片类型
		/// </summary>
		public string MovieType
		{
			get { return this.mMovieType; }
			set { this.mMovieType = value; }
		}

		/// <summary>
		/// 歌曲类型
		/// </summary>
		public string SongType
		{
			get { return this.mSongType; }
			set { this.mSongType = value; }
		}

		/// <summary>
		/// 歌曲名字符数
		/// </summary>
		public string SongNameLen
		{
			get { return this.mSongNameLen; }
			set { this.mSongNameLen = value; }
		}

		/// <summary>
		/// 初始音调
		/// </summary>
		public string Tone
		{
			get { return this.mTone; }
			set { this.mTone = value; }
		}

		/// <summary>
		/// 舞蹈类型
		/// </summary>
		public string DanceType
		{
			get { return this.mDanceType; }
			set { this.mDanceType = value; }
		}

		/// <summary>
		/// 歌曲分类信息
		/// </summary>
		public string Category
		{
			get { return this.mCategory; }
			set { this.mCategory = value; }
		}

		/// <summary>
		/// Mp3中的音量
		/// </summary>
		public string Mp3Background
		{
			get { return this.mMp3Background; }
			set { this.mMp3Background = value; }
		}

		/// <summary>
		/// 歌曲最大音量
		/// </summary>
		public string MaxVolume
		{
			get { return this.mMaxVolume; }
			set { this.mMaxVolume = value; }
		}

		/// <summary>
		/// 用户自定义
		/// </summary>
		public string UserValue
		{
			get { return this.mUserValue; }
			set { this.mUserValue = value; }
		}

		/// <summary>
		/// 是否带词
		/// </summary>
		public string LyricExists
		{
			get { return this.mLyricExists; }
			set { this.mLyricExists = value; }
		}
		
		/// <summary>
		/// 图片类型
		/// </summary>
		public string PictureType
		{
			get { return this.mPictureType; }
			set { this.mPictureType = value; }
		}

		/// <summary>
		/// 预留1
		/// </summary>
		public string Reserve1
		{
			get { return this.mReserve1; }
			set { this.mReserve1 = value; }
		}

		/// <summary>
		/// 预留2
		/// </summary>
		public string Reserve2
		{
			get { return this.mReserve2; }
			set { this.mReserve2 = value; }
		}

		/// <summary>
		/// 歌曲文件的路径
		/// </summary>
		public string SongPath
		{
			get { return this.mSongPath; }
			set { this.mSongPath = value; }
		}

		#endregion

		#region Static Method

		/// <summary>
		/// 从songbook.idx文件中获得所有“视频、音频”的曲目信息列表
		/// </summary>
		/// <param name="filePath">songbook.idx文件的路径</param>
		/// <returns>返回MN曲目文件列表</returns>
		public static List<MNSongItem> GetMNSongItemList( string filePath )
		{
			// A missing file yields an empty list rather than null, so callers can iterate the
			// result without checking.
			List<MNSongItem> mnSongItemList = new List<MNSongItem>();

			if (File.Exists(filePath))
			{
				// Lines are decoded as UTF-16 (Encoding.Unicode); a blank or short line makes
				// CreateMNSongItem return null and is skipped rather than stopping the load.
				string[] songBookLines = File.ReadAllLines(filePath,Encoding.Unicode);

				MNSongItem mnSongItem;
				foreach (string songLine in songBookLines)
				{
					mnSongItem = CreateMNSongItem(songLine);
					if (mnSongItem != null)
					{
						mnSongItemList.Add(mnSongItem);
					}
				}
			}

			return mnSongItemList;
		}
		
		/// <summary>
		/// 根据数据表行集合得到 MN 歌曲信息集合
		/// </summary>
		/// <param name="rows"></param>
		/// <returns></returns>
		public static List<MNSongItem> GetMNSongItemList( DataRowCollection rows )
		{
			// Null or empty rows give an empty list; rows that the DataRow overload rejects (not
			// exactly nineteen columns, or unreadable named columns) are left out.
			List<MNSongItem> mnSongItems = new List<MNSongItem>();

			if (rows != null && rows.Count > 0)
			{
				MNSongItem mnSongItem;
				foreach (DataRow row in rows)
				{
					mnSongItem = CreateMNSongItem(row);
					if (mnSongItem != null)
					{
						mnSongItems.Add(mnSongItem);
					}
				}
			}

			return mnSongItems;
		}

		#endregion

		#region 构造方法

		/// <summary>
		/// 默认构造方法
		/// </summary>
		public MNSongItem()
		{
		}

		/// <summary>
		/// 构造方法，创建新的MN曲目右键属性实例
		/// </summary>
		/// <param name="songNumber">曲号</param>
		/// <param name="songName">歌名</param>
		/// <param name="songLetter">歌名首字母拼音</param>
		/// <param name="singer">歌手</param>
		/// <param name="singerLetter">歌手首字母拼音</param>
		/// <param name="language">语种</param>
		/// <param name="movieType">影片类型</param>
		/// <param name="songType">歌曲类型</param>
		/// <param name="songNameLen">歌曲名字符数</param>
		/// <param name="tone">初始音调</param>
		/// <param name="danceType">舞蹈类型</param>
		/// <param name="category">分类信息</param>
		/// <param name="mp3Background">Mp3中的音量</param>
		/// <param name="maxVolume">最大音量</param>
		/// <param name="userValue">用户自定义</param>
		/// <param name="lyricExists">是否带词</param>
		/// <param name="pictureType">图片类型</param>
		/// <param name="reserve1">预留1</param>
		/// <param name="reserve2">预留2</param>
		/// <param name="songPath">歌曲文件路径</param>
		public MNSongItem( string songNumber, string songName, string songLetter, string singer, string singerLetter, string language, string movieType, string songType,
						   string songNameLen, string tone, string danceType, string category, string mp3Background, string maxVolume, string userValue,
						   string lyricExists, string pictureType, string reserve1, string reserve2, string songPath )
		{
			// Arguments are stored as given, with no checks; a null argument stays null, and
			// StringLine later writes it as an empty field because appending a null string adds
			// nothing.
			this.mNumber = songNumber;
			this.mSongName = songName;
			this.mSongLetter = songLetter;
			this.mSinger = singer;
			this.mSingerLetter = singerLetter;
			this.mLanguage = language;
			this.mMovieType = movieType;
			this.mSongType = songType;
			this.mSongNameLen = songNameLen;
			this.mTone = tone;
			this.mDanceType = danceType;
			this.mCategory = category;
			this.mMp3Background = mp3Background;
			this.mMaxVolume = maxVolume;
			this.mUserValue = userValue;
			this.mLyricExists = lyricExists;
			this.mPictureType = pictureType;
			this.mReserve1 = reserve1;
			this.mReserve2 = reserve2;

			this.mSongPath = songPath;
		}
		
		/// <summary>
		/// 构造方法，创建新的MN曲目右键属性实例
		/// </summary>
		/// <param name="songInfo">MN歌曲信息数组</param>
		public MNSongItem( string[] songInfo )
		{
			// An array shorter than 21 returns early and leaves every field null, including
			// SongPath.
			if (songInfo.Length < 21)
				return;

			// Index 0 is skipped because a songbook line starts with '|', so Split puts an empty
			// string first; fields sit at 1 to 19, and index 20 is the empty part after the
			// trailing '|'.
			this.mNumber       = songInfo[1];
			this.mSongName     = songInfo[2];
			this.mSongLetter   = songInfo[3];
			this.mSinger       = songInfo[4];
			this.mSingerLetter = songInfo[5];
			this.mLanguage     = songInfo[6];
			this.mMovieType    = songInfo[7];
			this.mSongType     = songInfo[8];
			this.mSongNameLen  = songInfo[9];
			this.mTone         = songInfo[10];
			this.mDanceType    = songInfo[11];
			this.mCategory     = songInfo[12];
			this.mMp3Background= songInfo[13];
			this.mMaxVolume    = songInfo[14];
			this.mUserValue    = songInfo[15];
			this.mLyricExists  = songInfo[16];
			this.mPictureType  = songInfo[17];
			this.mReserve1     = songInfo[18];
			this.mReserve2     = songInfo[19];

			// The index line carries no path, so SongPath starts empty; any element at index 20,
			// such as the path in a GetStringArray(true, true) result, is ignored.
			this.mSongPath = string.Empty;
		}

		#endregion

		#region （静态）方法

		/// <summary>
		/// 使用曲目数据构造方法
		/// </summary>
		/// <param name="songBookLine">曲目数据行</param>
		public static MNSongItem CreateMNSongItem( string songBookLine )
		{
			// A null line produces null instead of throwing, and callers skip null results.
			if (songBookLine == null)
				return null;

			// A well-formed line has 20 pipes, one before each of the 19 fields plus one after the
			// last, giving 21 parts; "|1|A|" splits into only 4 parts and is rejected here before
			// the constructor sees it.
			string[] ss = songBookLine.Split('|');
			if (ss.Length < 21)
				return null;

			return new MNSongItem(ss);
		}

		/// <summary>
		/// 使用数据表行来构造方法
		/// </summary>
		/// <param name="row">数据表行</param>
		public static MNSongItem CreateMNSongItem( DataRow row )
		{
			if (row == null)
				return null;

			// Exactly nineteen columns are required, so any twenty-column table, for example one
			// that also holds fSongPath, is rejected; this overload always leaves the path empty.
			if (row.ItemArray.Length != 19)
				return null;

			// Columns are read by name, so their order does not matter; a missing name throws and
			// the catch turns it into null. A DBNull cell becomes an empty string through
			// ToString.
			try
			{

				return new MNSongItem(
					row["fSongNumber"].ToString(),
					row["fSongName"].ToString(),
					row["fSongLetter"].ToString(),
					row["fSinger"].ToString(),
					row["fSingerLetter"].ToString(),
					row["fLanguage"].ToString(),
					row["fMovieType"].ToString(),
					row["fSongType"].ToString(),
					row["fSongNameLen"].ToString(),
					row["fTone"].ToString(),
					row["fDanceType"].ToString(),
					row["fCategory"].ToString(),
					row["fMp3Background"].ToString(),
					row["fMaxVolume"].ToString(),
					row["fUserValue"].ToString(),
					row["fLyricExists"].ToString(),
					row["fPictureType"].ToString(),
					row["fReserve1"].ToString(),
					row["fReserve2"].ToString(),
					string.Empty
					);
			}
			catch
			{
				// Any failure while reading the named columns yields null, which GetMNSongItemList
				// treats as a row to skip.
				return null;
			}
		}

		/// <summary>
		/// 使用数据网格行来构造方法
		/// </summary>
		/// <param name="row">数据网格行</param>
		public static MNSongItem CreateMNSongItem( DataGridViewRow row )
		{
			if (row == null)
				return null;

			// Fewer than nineteen cells cannot hold all the named columns, so the row is rejected
			// up front.
			if (row.Cells.Count < 19)
				return null;

			// A missing column name or a cell whose Value is null throws, and the catch returns
			// null, so one bad grid row yields no item rather than an error.
			try
			{
				// Exactly nineteen cells means no fSongPath column, so the path is left empty; any
				// larger count assumes an fSongPath cell exists and reads it.
				if (row.Cells.Count == 19)
				{
					return new MNSongItem(
						row.Cells["fSongNumber"].Value.ToString(),
						row.Cells["fSongName"].Value.ToString(),
						row.Cells["fSongLetter"].Value.ToString(),
						row.Cells["fSinger"].Value.ToString(),
						row.Cells["fSingerLetter"].Value.ToString(),
						row.Cells["fLanguage"].Value.ToString(),
						row.Cells["fMovieType"].Value.ToString(),
						row.Cells["fSongType"].Value.ToString(),
						row.Cells["fSongNameLen"].Value.ToString(),
						row.Cells["fTone"].Value.ToString(),
						row.Cells["fDanceType"].Value.ToString(),
						row.Cells["fCategory"].Value.ToString(),
						row.Cells["fMp3Background"].Value.ToString(),
						row.Cells["fMaxVolume"].Value.ToString(),
						row.Cells["fUserValue"].Value.ToString(),
						row.Cells["fLyricExists"].Value.ToString(),
						row.Cells["fPictureType"].Value.ToString(),
						row.Cells["fReserve1"].Value.ToString(),
						row.Cells["fReserve2"].Value.ToString(),
						string.Empty
						);
				}
				else
				{
					return new MNSongItem(
						row.Cells["fSongNumber"].Value.ToString(),
						row.Cells["fSongName"].Value.ToString(),
						row.Cells["fSongLetter"].Value.ToString(),
						row.Cells["fSinger"].Value.ToString(),
						row.Cells["fSingerLetter"].Value.ToString(),
						row.Cells["fLanguage"].Value.ToString(),
						row.Cells["fMovieType"].Value.ToString(),
						row.Cells["fSongType"].Value.ToString(),
						row.Cells["fSongNameLen"].Value.ToString(),
						row.Cells["fTone"].Value.ToString(),
						row.Cells["fDanceType"].Value.ToString(),
						row.Cells["fCategory"].Value.ToString(),
						row.Cells["fMp3Background"].Value.ToString(),
						row.Cells["fMaxVolume"].Value.ToString(),
						row.Cells["fUserValue"].Value.ToString(),
						row.Cells["fLyricExists"].Value.ToString(),
						row.Cells["fPictureType"].Value.ToString(),
						row.Cells["fReserve1"].Value.ToString(),
						row.Cells["fReserve2"].Value.ToString(),
						row.Cells["fSongPath"].Value.ToString()
						);
				}
			}
			catch
			{
				return null;
			}
		}

		#endregion

		#region 公有方法

		/// <summary>
		/// 获得曲目信息字符串数组
		/// </summary>
		/// <returns>返回字符串数组</returns>
		public string[] GetStringArray()
		{
			// 此处不提取歌曲文件路径信息

			string[] songInfo = new string[19];
			// Fields occupy indices 0 to 18 here, one lower than in the array the string[]
			// constructor reads, and the array is too short for it, so this result cannot be
			// passed straight back to that constructor.
			songInfo[0] = this.mNumber;
			songInfo[1] = this.mSongName;
			songInfo[2] = this.mSongLetter;
			songInfo[3] = this.mSinger;
			songInfo[4] = this.mSingerLetter;
			songInfo[5] = this.mLanguage;
			songInfo[6] = this.mMovieType;
			songInfo[7] = this.mSongType;
			songInfo[8] = this.mSongNameLen;
			songInfo[9] = this.mTone;
			songInfo[10] = this.mDanceType;
			songInfo[11] = this.mCategory;
			songInfo[12] = this.mMp3Background;
			songInfo[13] = this.mMaxVolume;
			songInfo[14] = this.mUserValue;
			songInfo[15] = this.mLyricExists;
			songInfo[16] = this.mPictureType;
			songInfo[17] = this.mReserve1;
			songInfo[18] = this.mReserve2;

			return songInfo;
		}

		/// <summary>
		/// 获得曲目信息字符串数组
		/// </summary>
		/// <param name="isIncludeSongPath">是否包含歌曲文件路径</param>
		/// <returns>返回字符串数组</returns>
		public string[] GetStringArray(bool isIncludeSongPath)
		{
			// With the path, the nineteen fields sit at 0 to 18 and SongPath at 19; without it,
			// the parameterless overload supplies the nineteen-element array.
			if (isIncludeSongPath)
			{
				string[] songInfo = new string[20];
				songInfo[0] = this.mNumber;
				songInfo[1] = this.mSongName;
				songInfo[2] = this.mSongLetter;
				songInfo[3] = this.mSinger;
				songInfo[4] = this.mSingerLetter;
				songInfo[5] = this.mLanguage;
				songInfo[6] = this.mMovieType;
				songInfo[7] = this.mSongType;
				songInfo[8] = this.mSongNameLen;
				songInfo[9] = this.mTone;
				songInfo[10] = this.mDanceType;
				songInfo[11] = this.mCategory;
				songInfo[12] = this.mMp3Background;
				songInfo[13] = this.mMaxVolume;
				songInfo[14] = this.mUserValue;
				songInfo[15] = this.mLyricExists;
				songInfo[16] = this.mPictureType;
				songInfo[17] = this.mReserve1;
				songInfo[18] = this.mReserve2;
				songInfo[19] = this.mSongPath;

				return songInfo;
			}
			else
			{
				return GetStringArray();
			}
		}

		/// <summary>
		/// 获得曲目信息字符串数组
		/// </summary>
		/// <param name="isIncludeSongPath">是否包含文件路径信息</param>
		/// <param name="isIncludeSongSelect">是否包含曲目选择信息</param>
		/// <returns>返回字符串数组</returns>
		public string[] GetStringArray(bool isIncludeSongPath, bool isIncludeSongSelect)
		{
			// The select flag puts "0" at index 0 and shifts every field up by one. With both
			// flags the result has 21 elements, with fields at 1 to 19 and the path at 20, the
			// same positions the string[] constructor reads.
			if (isIncludeSongSelect)
			{
				if (isIncludeSongPath)
				{
					string[] songInfo = new string[21];
					songInfo[0] = "0";
					songInfo[1] = this.mNumber;
					songInfo[2] = this.mSongName;
					songInfo[3] = this.mSongLetter;
					songInfo[4] = this.mSinger;
					songInfo[5] = this.mSingerLetter;
					songInfo[6] = this.mLanguage;
					songInfo[7] = this.mMovieType;
					songInfo[8] = this.mSongType;
					songInfo[9] = this.mSongNameLen;
					songInfo[10] = this.mTone;
					songInfo[11] = this.mDanceType;
					songInfo[12] = this.mCategory;
					songInfo[13] = this.mMp3Background;
					songInfo[14] = this.mMaxVolume;
					songInfo[15] = this.mUserValue;
					songInfo[16] = this.mLyricExists;
					songInfo[17] = this.mPictureType;
					songInfo[18] = this.mReserve1;
					songInfo[19] = this.mReserve2;
					songInfo[20] = this.mSongPath;

					return songInfo;
				}
				else
				{
					// Selection without the path gives twenty elements, ending with Reserve2 at
					// index 19.
					string[] songInfo = new string[20];
					songInfo[0] = "0";
					songInfo[1] = this.mNumber;
					songInfo[2] = this.mSongName;
					songInfo[3] = this.mSongLetter;
					songInfo[4] = this.mSinger;
					songInfo[5] = this.mSingerLetter;
					songInfo[6] = this.mLanguage;
					songInfo[7] = this.mMovieType;
					songInfo[8] = this.mSongType;
					songInfo[9] = this.mSongNameLen;
					songInfo[10] = this.mTone;
					songInfo[11] = this.mDanceType;
					songInfo[12] = this.mCategory;
					songInfo[13] = this.mMp3Background;
					songInfo[14] = this.mMaxVolume;
					songInfo[15] = this.mUserValue;
					songInfo[16] = this.mLyricExists;
					songInfo[17] = this.mPictureType;
					songInfo[18] = this.mReserve1;
					songInfo[19] = this.mReserve2;

					return songInfo;
				}
			}
			else
			{
				// Without selection, the one-argument overload decides whether the path is
				// included.
				return GetStringArray(isIncludeSongPath);
			}

		}

		/// <summary>
		/// 得到SongBook.idx的曲目行信息
		/// </summary>
		public string StringLine
		{
			get
			{				
				// Rebuilds one songbook line: a leading '|', then each field followed by '|',
				// twenty pipes in all, so CreateMNSongItem splits it back into 21 parts with
				// fields at 1 to 19. SongPath is not written, which matches the string[]
				// constructor leaving it empty.
				StringBuilder strBuilder = new StringBuilder();
				
				strBuilder.Append("|");
				strBuilder.Append(this.mNumber);
				strBuilder.Append("|");
				strBuilder.Append(this.mSongName);
				strBuilder.Append("|");
				strBuilder.Append(this.mSongLetter);
				strBuilder.Append("|");
				strBuilder.Append(this.mSinger);
				strBuilder.Append("|");
				strBuilder.Append(this.mSingerLetter);
				strBuilder.Append("|");
				strBuilder.Append(this.mLanguage);
				strBuilder.Append("|");
				strBuilder.Append(this.mMovieType);
				strBuilder.Append("|");
				strBuilder.Append(this.mSongType);
				strBuilder.Append("|");
				strBuilder.Append(this.mSongNameLen);
				strBuilder.Append("|");
				strBuilder.Append(this.mTone);
				strBuilder.Append("|");
				strBuilder.Append(this.mDanceType);
				strBuilder.Append("|");
				strBuilder.Append(this.mCategory);
				strBuilder.Append("|");
				strBuilder.Append(this.mMp3Background);
				strBuilder.Append("|");
				strBuilder.Append(this.mMaxVolume);
				strBuilder.Append("|");
				strBuilder.Append(this.mUserValue);
				strBuilder.Append("|");
				strBuilder.Append(this.mLyricExists);
				strBuilder.Append("|");
				strBuilder.Append(this.mPictureType);
				strBuilder.Append("|");
				strBuilder.Append(this.mReserve1);
				strBuilder.Append("|");
				strBuilder.Append(this.mReserve2);
				strBuilder.Append("|");
				// The CRLF terminator lets lines be joined into a whole file; ReadAllLines removes
				// it again when the file is read back.
				strBuilder.Append("\r\n");
				
				return strBuilder.ToString();
			}
		}

		#endregion

	}
}
