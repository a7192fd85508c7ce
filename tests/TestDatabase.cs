using System;
using System.IO;
using Welririx.DataInterface;

namespace Plant.Tests
{
	/// <summary>Points the storage at one temporary database file for the test run.</summary>
	public static class TestDatabase
	{
		private static readonly string s_path = Path.Combine(Path.GetTempPath(), "plant-tests-" + Guid.NewGuid().ToString("N") + ".db");

		public static void Use()
		{
			Storage.DatabasePath = s_path;
		}

		/// <summary>A unit ID no other test uses.</summary>
		public static string NewID(string prefix)
		{
			return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
		}
	}
}
