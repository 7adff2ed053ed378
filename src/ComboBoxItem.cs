namespace SongManager
{
	/// <summary>
	/// 自定义ComboBox项
	/// </summary>
	public class ComboBoxItem
	{
		#region 字段定义

		/// <summary>
		/// 列表项的文字
		/// </summary>
		private string mText;

		/// <summary>
		/// 列表项的值
		/// </summary>
		private string mValue;

		#endregion

		#region 构造方法

		/// <summary>
		/// 构造方法
		/// </summary>
		public ComboBoxItem( string value, string text )
		{
			this.mText = text;
			this.mValue = value;
		}

		#endregion

		#region 属性定义

		/// <summary>
		/// 列表项的文字
		/// </summary>
		public string Text
		{
			get { return mText; }
			set { mText = value; }
		}

		/// <summary>
		/// 列表项的值
		/// </summary>
		public string Value
		{
			get { return mValue; }
			set { mValue = value; }
		}

		#endregion

		#region 算符重载

		/// <summary>
		/// 返回表示当前对象的字符串(converting the object to a string)
		/// </summary>
		/// <returns>返回表示当前对象的字符串</returns>
		public override string ToString()
		{
			// Returning the text lets a ComboBox show the item's text while Value holds the key. A
			// null text makes the entry show as blank.
			return this.mText;
		}

		#endregion

	}
}
