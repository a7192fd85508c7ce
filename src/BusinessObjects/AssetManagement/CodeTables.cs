using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// A code of a code table: it is stored and referred to by its code.
	/// </summary>
	public abstract class CodeTable : Component
	{
		[Key]
		public string Code { get; set; }
		public string ShortDescription { get; set; }
		public string Description { get; set; }
	}

	public class Area : CodeTable { }
	public class SubArea : CodeTable { }
	public class District : CodeTable { }
	public class Location : CodeTable { }
	public class SafetyMessageType : CodeTable { }
	public class SafetyMessage : CodeTable { }

	/// <summary>A crew, known by its code: the Facility inspection view shows and takes it as its short description.</summary>
	public class Crew : Component
	{
		[Key]
		public string Code { get; set; }

		[NotMapped]
		public string ShortDescription { get { return Code; } set { Code = value; } }
	}

	/// <summary>
	/// A unit of measure of a kind (UOMType: LENGTH, AREA, VOLUME, WEIGHT, TIME).
	/// </summary>
	public class UOM : CodeTable
	{
		public string UOMType { get; set; }
	}

	/// <summary>
	/// A type of asset, by number (3 Plant Equipment, 4 Plant Facility, 34 Fluid Storage Unit, 75 Plant Miscellaneous).
	/// </summary>
	public class AssetTypeDefinition : Component
	{
		[Key]
		public int AssetType { get; set; }
		public string Description { get; set; }
	}

	/// <summary>
	/// A parcel of land.
	/// </summary>
	public class Parcel : Component
	{
		[Key]
		public int ParcelKey { get; set; }
		public string ParcelID { get; set; }
	}
}
