using System;
using System.IO;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.DataInterface;
using Xunit;

namespace Plant.Tests
{
	/// <summary>Points the storage at one temporary database file for the test run; the assets the tests store.</summary>
	public static class TestDatabase
	{
		/// <summary>
		/// One path per test run: the GUID is drawn once, when the class is first used, so the
		/// tests and the server share the file.
		/// </summary>
		private static readonly string s_path = Path.Combine(Path.GetTempPath(), "plant-tests-" + Guid.NewGuid().ToString("N") + ".db");

		public static void Use()
		{
			Storage.DatabasePath = s_path;
		}

		/// <summary>A unit ID no other test uses.</summary>
		public static string NewID(string prefix)
		{
			// Eight hex digits of a new GUID, e.g. "ANN-" plus 8 characters, 12 in all.
			return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		/// <summary>A new asset of the class, stored with a unit ID no other test uses.</summary>
		public static IAsset NewAsset(string moniker, string description)
		{
			IAsset asset = (IAsset)ServerApplication.NewComponent(moniker, null);
			asset.ID = NewID("UNIT");
			asset.UnitDesc = description;
			// Fails the test at once when the asset cannot be added.
			Assert.True(asset.AddAsset().IsSuccess);
			return asset;
		}

		/// <summary>The stored asset of the class with the unit ID, or null.</summary>
		public static IAsset Stored(string moniker, string id)
		{
			IAsset asset = (IAsset)ServerApplication.NewComponent(moniker, null);
			asset.ID = id;
			// Null when no asset of the class has the ID.
			return asset.LoadByID().IsNoDataFound ? null : asset;
		}
	}
}
