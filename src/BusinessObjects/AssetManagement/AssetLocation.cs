using System;
using System.ComponentModel.DataAnnotations;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// The positions an address offers to assets of a type, and the location data that goes with it.
	/// </summary>
	public interface IAssetLocation : IComponent
	{
		int AssetLocationKey { get; set; }
		IAddress Address { get; set; }
		AssetTypeDefinition AssetType { get; set; }
		/// <summary>The highest position at the address.</summary>
		int Position { get; set; }
		string Area { get; set; }
		string SubArea { get; set; }
		string District { get; set; }
		string Location { get; set; }
		string MapNumber { get; set; }
		Parcel Parcel { get; set; }
		double XCoordinate { get; set; }
		double YCoordinate { get; set; }
		double ZCoordinate { get; set; }
	}

	public class AssetLocation : Component, IAssetLocation
	{
		public AssetLocation()
		{
			Address = new Address();
			AssetType = new AssetTypeDefinition();
			Parcel = new Parcel();
		}

		[Key]
		public int AssetLocationKey { get; set; }
		public IAddress Address { get; set; }
		public AssetTypeDefinition AssetType { get; set; }
		public int Position { get; set; }
		public string Area { get; set; }
		public string SubArea { get; set; }
		public string District { get; set; }
		public string Location { get; set; }
		public string MapNumber { get; set; }
		public Parcel Parcel { get; set; }
		public double XCoordinate { get; set; }
		public double YCoordinate { get; set; }
		public double ZCoordinate { get; set; }

		/// <summary>
		/// Loads the location of the address for the asset type; where it has none, the location is empty.
		/// </summary>
		public override Result Load()
		{
			Result result = LoadBy("Address", "AssetType");
			if (result.IsNoDataFound)
			{
				int addressKey = Address.AddressKey;
				int assetType = AssetType.AssetType;
				Clear();
				Address.AddressKey = addressKey;
				AssetType.AssetType = assetType;
			}
			return result;
		}
	}

	/// <summary>
	/// A period an asset stood at a position of an address.
	/// </summary>
	public class LocationHistory : Component
	{
		public LocationHistory()
		{
			Asset = new Asset();
			Address = new Address();
		}

		[Key]
		public int LocationHistoryKey { get; set; }
		public IAsset Asset { get; set; }
		public IAddress Address { get; set; }
		public int Position { get; set; }
		public DateTime InstalledDate { get; set; }
		public DateTime RemovalDate { get; set; }
		public DateTime ReadingDate { get; set; }
		public double Reading { get; set; }
	}
}
