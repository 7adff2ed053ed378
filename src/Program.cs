/*
 * Entry point: keeps the first command-line argument as the song disk path, when given, and runs
 * the main window.
 */
using System;
using System.Windows.Forms;

namespace SongManager
{
	static class Program
	{
		/// <summary>
		/// 程序入口：第一个参数是点唱机歌曲盘的路径
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			if (args.Length > 0)
			{
				Commons.SongDiskPath = args[0];
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FrmMain());
		}
	}
}
