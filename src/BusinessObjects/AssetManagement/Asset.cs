using System;
using System.ComponentModel.DataAnnotations;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// An asset of any type.
	/// </summary>
	public interface IAsset : IComponent
	{
		int AssetKey { get; set; }
		string ID { get; set; }
		string UnitDesc { get; set; }
		AssetTypeDefinition AssetType { get; set; }
		IAddress Address { get; set; }
		Area Area { get; set; }
		SubArea SubArea { get; set; }
		District District { get; set; }
		Location Location { get; set; }
		string MapNumber { get; set; }
		Parcel Parcel { get; set; }
		double XCoordinate { get; set; }
		double YCoordinate { get; set; }
		double ZCoordinate { get; set; }
		ComponentCollection AssetTires { get; }
		ComponentCollection FACLinkComponents { get; }
		/// <summary>The asset itself, as a reference for its parts.</summary>
		IAsset Asset { get; }
		Result AddAsset();
		Result UpdateAsset();
	}

	/// <summary>
	/// An asset: what every asset type holds.
	/// </summary>
	public class Asset : Component, IAsset
	{
		private IAsset m_Site, m_Complex, m_UsageArea, m_Segment;

		public Asset()
		{
			AssetType = new AssetTypeDefinition();
			Address = new Address();
			Area = new Area();
			SubArea = new SubArea();
			District = new District();
			Location = new Location();
			Parcel = new Parcel();
			MeasureLengthType = new UOM();
			MeasureWidthType = new UOM();
			AssetTires = new ComponentCollection("Welririx.AssetManagement.AssetTires", "Asset");
			FACLinkComponents = new ComponentCollection("Welririx.AssetManagement.Plant.FACLinkComponent", "Asset");
			AsBuildUnit = new AsBuiltUnit();
			SafetyMessageCollection = new ComponentCollection(GetType().FullName + "SafetyMessage", "Asset");
		}

		[Key]
		public int AssetKey { get; set; }
		public string ID { get; set; }
		public string UnitDesc { get; set; }
		public AssetTypeDefinition AssetType { get; set; }
		public IAddress Address { get; set; }
		public Area Area { get; set; }
		public SubArea SubArea { get; set; }
		public District District { get; set; }
		public Location Location { get; set; }
		public string MapNumber { get; set; }
		public Parcel Parcel { get; set; }
		public double XCoordinate { get; set; }
		public double YCoordinate { get; set; }
		public double ZCoordinate { get; set; }
		public double Length { get; set; }
		public UOM MeasureLengthType { get; set; }
		public double Width { get; set; }
		public UOM MeasureWidthType { get; set; }
		public ComponentCollection AssetTires { get; private set; }
		public ComponentCollection FACLinkComponents { get; private set; }
		/// <summary>Service status.</summary>
		public string FinalField1 { get; set; }
		/// <summary>As-built number.</summary>
		public string TemporaryField1 { get; set; }
		public AsBuiltUnit AsBuildUnit { get; set; }
		public string OwnerProtType { get; set; }
		public DateTime InstalledDate { get; set; }
		public DateTime ExpireDate { get; set; }
		public string ExpiredBy { get; set; }
		public string Manufacturer { get; set; }
		public string ModelNumber { get; set; }
		public string SerialNumber { get; set; }
		public string Comments { get; set; }
		/// <summary>The assets this one belongs to (created when first asked for).</summary>
		public IAsset Site { get { return Created(ref m_Site); } set { m_Site = value; } }
		public IAsset Complex { get { return Created(ref m_Complex); } set { m_Complex = value; } }
		public IAsset UsageArea { get { return Created(ref m_UsageArea); } set { m_UsageArea = value; } }
		public IAsset Segment { get { return Created(ref m_Segment); } set { m_Segment = value; } }

		/// <summary>The asset a reference holds, created when first asked for.</summary>
		private static IAsset Created(ref IAsset asset)
		{
			if (asset == null)
				asset = new Asset();
			return asset;
		}

		/// <summary>The safety messages of the asset (items of the asset class's moniker + "SafetyMessage").</summary>
		public ComponentCollection SafetyMessageCollection { get; private set; }

		IAsset IAsset.Asset
		{
			get { return this; }
		}

		#region Names the inspection views bind
		public int Key { get { return AssetKey; } }
		public string ShortDescription { get { return ID; } }
		#endregion

		/// <summary>
		/// Stores a new asset and gives it its key.
		/// </summary>
		public virtual Result AddAsset()
		{
			if (AssetKey != 0)
				return new Result(4610001, ResultSeverity.Error, "Asset " + ID + " is already added.");
			return Save();
		}

		/// <summary>
		/// Stores the changes of an added asset.
		/// </summary>
		public virtual Result UpdateAsset()
		{
			if (AssetKey == 0)
				return new Result(4610002, ResultSeverity.Error, "Asset " + ID + " is not added yet.");
			return Save();
		}
	}

	/// <summary>
	/// The as-built record of an asset.
	/// </summary>
	public class AsBuiltUnit : Component
	{
		[Key]
		public int AsBuiltKey { get; set; }
		public DateTime ConstructionDate { get; set; }
	}

	/// <summary>
	/// A safety message of an asset.
	/// </summary>
	public class AssetSafetyMessage : Component
	{
		public AssetSafetyMessage()
		{
			Asset = new Asset();
			SafetyMessageType = new SafetyMessageType();
			SafetyMessage = new SafetyMessage();
		}

		[Key]
		public int SafetyMessageKey { get; set; }
		public IAsset Asset { get; set; }
		public SafetyMessageType SafetyMessageType { get; set; }
		public SafetyMessage SafetyMessage { get; set; }
		public int SortOrder { get; set; }
	}
}
