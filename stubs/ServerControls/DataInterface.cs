// Stand-in for the maker's platform (Welririx.DataInterface): stores components in one SQLite table
// (Moniker, Key, Data) through Debian mono's Mono.Data.Sqlite; Data holds the persistent properties.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using System.Web.Script.Serialization;
using Mono.Data.Sqlite;

namespace Welririx.DataInterface
{
	/// <summary>
	/// One stored component.
	/// </summary>
	public class StoredRow
	{
		public string Moniker;
		public string Key;
		public Dictionary<string, string> Data;
	}

	/// <summary>
	/// The database of the application.
	/// </summary>
	public static class Storage
	{
		private static readonly object s_lock = new object();
		private static readonly JavaScriptSerializer s_json = new JavaScriptSerializer();
		private static string s_path;

		/// <summary>
		/// The database file: set by tests, else the environment variable PLANT_DATABASE_FILE (a test
		/// server's own file), else the appSetting "DatabaseFile" (default ~/App_Data/CCSTAGING.db).
		/// </summary>
		public static string DatabasePath
		{
			get
			{
				if (s_path == null)
				{
					string setting = Environment.GetEnvironmentVariable("PLANT_DATABASE_FILE")
						?? ConfigurationManager.AppSettings["DatabaseFile"] ?? "~/App_Data/CCSTAGING.db";
					s_path = setting.StartsWith("~") && HostingEnvironment.IsHosted ? HostingEnvironment.MapPath(setting) : setting;
				}
				return s_path;
			}
			set { s_path = value; }
		}

		private static SqliteConnection Open()
		{
			string path = DatabasePath;
			bool isNew = !File.Exists(path);
			if (isNew)
				Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			SqliteConnection connection = new SqliteConnection("Data Source=" + path);
			connection.Open();
			Execute(connection, "PRAGMA busy_timeout = 10000");
			Execute(connection, "CREATE TABLE IF NOT EXISTS Components (Moniker TEXT NOT NULL, Key TEXT NOT NULL, Data TEXT NOT NULL, PRIMARY KEY (Moniker, Key))");
			if (isNew)
			{
				string seed = ConfigurationManager.AppSettings["SeedFile"];
				if (seed != null && HostingEnvironment.IsHosted)
					seed = HostingEnvironment.MapPath(seed);
				if (seed != null && File.Exists(seed))
					Execute(connection, File.ReadAllText(seed));
			}
			return connection;
		}

		private static void Execute(SqliteConnection connection, string sql)
		{
			using (SqliteCommand command = new SqliteCommand(sql, connection))
				command.ExecuteNonQuery();
		}

		private static string InList(IEnumerable<string> monikers)
		{
			return string.Join(",", monikers.Select(m => "'" + m.Replace("'", "''") + "'"));
		}

		/// <summary>
		/// The rows of the given classes, with the given key only when one is given, in key order.
		/// </summary>
		public static List<StoredRow> Select(IEnumerable<string> monikers, string key)
		{
			List<StoredRow> rows = new List<StoredRow>();
			lock (s_lock)
			{
				using (SqliteConnection connection = Open())
				using (SqliteCommand command = new SqliteCommand("SELECT Moniker, Key, Data FROM Components WHERE Moniker IN (" + InList(monikers) + ")"
					+ (key == null ? "" : " AND Key = @key") + " ORDER BY length(Key), Key", connection))
				{
					command.Parameters.AddWithValue("@key", key);
					using (SqliteDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							rows.Add(new StoredRow
							{
								Moniker = reader.GetString(0),
								Key = reader.GetString(1),
								Data = s_json.Deserialize<Dictionary<string, string>>(reader.GetString(2))
							});
						}
					}
				}
			}
			return rows;
		}

		/// <summary>
		/// Stores a row; a null key is allocated (an integer above those in use, 2 at least).
		/// Returns the row's key.
		/// </summary>
		public static string Write(string moniker, string key, Dictionary<string, string> data)
		{
			lock (s_lock)
			{
				using (SqliteConnection connection = Open())
				{
					if (key == null)
					{
						using (SqliteCommand command = new SqliteCommand("SELECT MAX(CAST(Key AS INTEGER)) FROM Components", connection))
						{
							object max = command.ExecuteScalar();
							key = Math.Max(2, (max is DBNull || max == null ? 0 : Convert.ToInt64(max)) + 1).ToString();
						}
					}
					using (SqliteCommand command = new SqliteCommand("INSERT OR REPLACE INTO Components (Moniker, Key, Data) VALUES (@moniker, @key, @data)", connection))
					{
						command.Parameters.AddWithValue("@moniker", moniker);
						command.Parameters.AddWithValue("@key", key);
						command.Parameters.AddWithValue("@data", s_json.Serialize(data));
						command.ExecuteNonQuery();
					}
				}
			}
			return key;
		}

		/// <summary>
		/// Deletes the row of one of the given classes with the key; returns the number deleted.
		/// </summary>
		public static int Delete(IEnumerable<string> monikers, string key)
		{
			lock (s_lock)
			{
				using (SqliteConnection connection = Open())
				using (SqliteCommand command = new SqliteCommand("DELETE FROM Components WHERE Moniker IN (" + InList(monikers) + ") AND Key = @key", connection))
				{
					command.Parameters.AddWithValue("@key", key);
					return command.ExecuteNonQuery();
				}
			}
		}
	}
}
