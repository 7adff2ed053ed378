/*
 * Event data for a copy progress percentage that is clamped to 0–100 both in the constructor and
 * in the setter, so 150 is kept as 100 and -5 as 0.
 */
using System;

namespace SongManager
{
	/// <summary>
	/// 文件复制事件参数
	/// </summary>
	public class FileCopyingEventArgs : EventArgs
	{
		float mProgress;
		
		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="progress">进度</param>
		public FileCopyingEventArgs( float progress )
		{
			if ( progress < 0 )
			{
				progress = 0;
			}

			if ( progress > 100 )
			{
				progress = 100;
			}

			this.mProgress = progress;
		}

		/// <summary>
		/// 进度
		/// </summary>
		public float Progress
		{
			get { return this.mProgress; }
			set
			{
				this.mProgress = value;
				
				if ( this.mProgress < 0 )
				{
					this.mProgress = 0;
				}
				
				if ( this.mProgress > 100 )
				{
					this.mProgress = 100;
				}
			}
		}
	}
}
