// Stand-in for the Jet/Access OleDb provider, which neither Mono nor this machine has.
// Only the members the song manager calls. Connection strings name manager.mdb as usual;
// the file is an SQLite database, and the work is handed on to Debian's Mono.Data.Sqlite.
// '?' parameters bind by position; Access's InStr(start, text, part, compare) and LCase(text)
// are registered as SQLite functions; every SQL error comes out as OleDbException.
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbException : Exception
	{
		public OleDbException(string message, Exception innerException) : base(message, innerException) { }
	}

	public class OleDbConnection : IDisposable
	{
		private readonly string mDataSource;
		internal SqliteConnection Connection;

		static OleDbConnection()
		{
			SqliteFunction.RegisterFunction(typeof(InStrFunction));
			SqliteFunction.RegisterFunction(typeof(LCaseFunction));
		}

		public OleDbConnection(string connectionString)
		{
			foreach (string part in connectionString.Split(';'))
			{
				string[] pair = part.Split(new char[] { '=' }, 2);
				if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
				{
					mDataSource = pair[1].Trim();
				}
			}
		}

		public void Open()
		{
			// Jet refuses a database file that is not there; SQLite would make an empty one.
			if (mDataSource == null || !File.Exists(mDataSource))
			{
				throw new OleDbException("Could not find file '" + mDataSource + "'.", null);
			}
			Connection = new SqliteConnection("Data Source=" + mDataSource);
			Connection.Open();
		}

		public void Dispose()
		{
			if (Connection != null)
			{
				Connection.Dispose();
				Connection = null;
			}
		}
	}

	public class OleDbParameterCollection
	{
		internal readonly Collections.Generic.List<object> Values = new Collections.Generic.List<object>();

		/// <summary>The name is ignored: Jet binds '?' by position.</summary>
		public void AddWithValue(string parameterName, object value)
		{
			Values.Add(value);
		}
	}

	public class OleDbCommand
	{
		public OleDbCommand(string commandText, OleDbConnection connection)
		{
			CommandText = commandText;
			Connection = connection;
		}

		public string CommandText { get; }
		public OleDbConnection Connection { get; }
		public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

		/// <summary>Runs the work on an SQLite command with the '?' values bound in order; SQL errors become OleDbException.</summary>
		internal T Run<T>(Func<SqliteCommand, T> work)
		{
			try
			{
				using (SqliteCommand command = new SqliteCommand(CommandText, Connection.Connection))
				{
					foreach (object value in Parameters.Values)
					{
						command.Parameters.Add(new SqliteParameter { Value = value });
					}
					return work(command);
				}
			}
			catch (SqliteException ex)
			{
				throw new OleDbException(ex.Message, ex);
			}
		}

		public int ExecuteNonQuery()
		{
			return Run(command => command.ExecuteNonQuery());
		}

		public object ExecuteScalar()
		{
			return Run(command => command.ExecuteScalar());
		}
	}

	public class OleDbDataAdapter : IDisposable
	{
		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
		}

		public OleDbCommand SelectCommand { get; }

		public int Fill(DataTable dataTable)
		{
			return SelectCommand.Run(command =>
			{
				using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
				{
					return adapter.Fill(dataTable);
				}
			});
		}

		public void Dispose() { }
	}

	/// <summary>Access's InStr(start, text, part, compare): 1-based position of part in text at or after start, 0 when absent.</summary>
	[SqliteFunction(Name = "InStr", Arguments = 4, FuncType = FunctionType.Scalar)]
	internal class InStrFunction : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			if (args[1] is DBNull || args[2] is DBNull)
			{
				return DBNull.Value;
			}
			int start = Convert.ToInt32(args[0]);
			StringComparison comparison = Convert.ToInt32(args[3]) == 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
			return args[1].ToString().IndexOf(args[2].ToString(), start - 1, comparison) + 1;
		}
	}

	/// <summary>Access's LCase(text).</summary>
	[SqliteFunction(Name = "LCase", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal class LCaseFunction : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			return args[0] is DBNull ? args[0] : args[0].ToString().ToLowerInvariant();
		}
	}
}
