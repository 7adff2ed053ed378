using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using SongManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SongManager.Tests
{
	/// <summary>
	/// Each test starts on a fresh manager.mdb (made from src/manager.sql in the tests' folder),
	/// an empty song disk folder and an empty batch-number set.
	/// </summary>
	public abstract class TestSupport : IDisposable
	{
		protected static readonly string Database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "manager.mdb");
		protected readonly string Work = Path.Combine(Path.GetTempPath(), "songmanager-tests", Guid.NewGuid().ToString("N"));
		protected readonly string Disk;
		private readonly List<Form> mForms = new List<Form>();

		protected TestSupport()
		{
			Disk = Directory.CreateDirectory(Path.Combine(Work, "disk")).FullName;
			File.Delete(Database);
			Sql(File.ReadAllText(SchemaPath()));
			Commons.SongDiskPath = Disk;
			Commons.ClearBatchAddSongIsExists();
		}

		public void Dispose()
		{
			foreach (Form form in mForms)
			{
				form.Dispose();
			}
			Directory.Delete(Work, true);
		}

		private static string SchemaPath()
		{
			for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
			{
				string path = Path.Combine(dir.FullName, "src", "manager.sql");
				if (File.Exists(path))
				{
					return path;
				}
			}
			throw new FileNotFoundException("src/manager.sql");
		}

		/// <summary>Runs SQL on manager.mdb with the sqlite3 tool and returns its output, one row a line, fields split by '|'.</summary>
		protected static string Sql(string sql)
		{
			string script = Path.GetTempFileName();
			File.WriteAllText(script, sql, new UTF8Encoding(false));
			ProcessStartInfo info = new ProcessStartInfo("sqlite3", "\"" + Database + "\" \".read " + script + "\"")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				StandardOutputEncoding = Encoding.UTF8,
			};
			using (Process process = Process.Start(info))
			{
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				File.Delete(script);
				return output.Trim();
			}
		}

		/// <summary>A tSongInfo row with the given number, name, singer and lookup values (all "1").</summary>
		protected static void AddSongRow(string number, string name, string singer, string language = "1", int playedCount = 0)
		{
			Sql(string.Format("INSERT INTO tSongInfo VALUES ('{0}', '{1}', 'X', '{2}', 'X', '{3}', '1', '1', '1', '1', '1', '1', '', '', '0', '0', '1', '', '', {4});",
				number, name, singer, language, playedCount));
		}

		protected string MakeSongFile(string name, int size = 300000)
		{
			string path = Path.Combine(Work, name);
			byte[] data = new byte[size];
			new Random(size).NextBytes(data);
			File.WriteAllBytes(path, data);
			return path;
		}

		protected static string Resource(string name)
		{
			return new ResourceManager("SongManager.Properties.Resources", typeof(Commons).Assembly).GetString(name);
		}

		protected static List<MNSongItem> SongBook(string folder)
		{
			return MNSongItem.GetMNSongItemList(Path.Combine(folder, "songbook.idx"));
		}

		/// <summary>Shows a form (a hidden button does not click) and disposes of it after the test.</summary>
		protected T Open<T>(T form) where T : Form
		{
			mForms.Add(form);
			form.Show();
			Application.DoEvents();
			return form;
		}

		protected static T Get<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		protected static void SetText(object form, string name, string text)
		{
			Get<Control>(form, name).Text = text;
		}

		protected static void Click(object form, string name)
		{
			Get<Button>(form, name).PerformClick();
		}

		protected static void Invoke(object form, string method)
		{
			form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		/// <summary>Runs the action on the next modal dialog of type T once it is open.</summary>
		protected static void WhenOpen<T>(Action<T> action) where T : Form
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
				if (form != null)
				{
					timer.Dispose();
					action(form);
				}
			};
			timer.Start();
		}

		/// <summary>
		/// While it lives, closes every message box as soon as it opens, with the given answer,
		/// and keeps the texts it showed.
		/// </summary>
		protected sealed class MessageBoxes : IDisposable
		{
			public readonly List<string> Texts = new List<string>();
			private readonly Timer mTimer = new Timer { Interval = 50 };

			public MessageBoxes(DialogResult answer = DialogResult.OK)
			{
				mTimer.Tick += delegate
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
					{
						Texts.Add(Get<string>(box, "msgbox_text"));
						box.DialogResult = answer;
					}
				};
				mTimer.Start();
			}

			public void Dispose()
			{
				mTimer.Dispose();
			}
		}
	}
}
