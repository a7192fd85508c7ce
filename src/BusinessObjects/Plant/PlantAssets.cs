/*
 * Defines three plant asset classes (miscellaneous assets, facilities and fluid storage units), a
 * safety message type for each plant asset class and a component link for facilities. Each asset
 * constructor stamps the inherited AssetType with its own type code and gives every measurement a
 * new UOM, so a fresh instance has a unit object beside each numeric value. The marker interfaces
 * add no members beyond IAsset.
 */
using System.ComponentModel.DataAnnotations;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>A plant miscellaneous asset.</summary>
	public interface IPlantMiscellaneous : IAsset
	{
	}

	public class PlantMiscellaneous : Asset, IPlantMiscellaneous
	{
		/// <summary>
		/// Uses the PMS code from AssetTypes and creates one unit object for each of the five
		/// dimensions: height, diameter, weight, depth and elevation.
		/// </summary>
		public PlantMiscellaneous()
		{
			AssetType.AssetType = (int)AssetTypes.PMS;
			MeasureHeightType = new UOM();
			MeasureDiameterType = new UOM();
			MeasureWeightType = new UOM();
			MeasureDepthType = new UOM();
			MeasureElevationType = new UOM();
		}

		public string UnitType { get; set; }
		public string Color { get; set; }
		public string Surface { get; set; }
		public string Condition { get; set; }
		public string Material { get; set; }
		public double AveMonthlyUsage { get; set; }
		/// <summary>
		/// The usage units are plain strings, not UOM objects, so the constructor leaves them, and
		/// TotalUsageUOM, null.
		/// </summary>
		public string AveMonthlyUsageUOM { get; set; }
		public double TotalUsage { get; set; }
		public string TotalUsageUOM { get; set; }
		public double Height { get; set; }
		public UOM MeasureHeightType { get; set; }
		public double Diameter { get; set; }
		public UOM MeasureDiameterType { get; set; }
		public double Weight { get; set; }
		public UOM MeasureWeightType { get; set; }
		public double Depth { get; set; }
		public UOM MeasureDepthType { get; set; }
		public double Elevation { get; set; }
		public UOM MeasureElevationType { get; set; }
	}

	/// <summary>A plant facility.</summary>
	public interface IPlantFacility : IAsset
	{
	}

	public class PlantFacility : Asset, IPlantFacility
	{
		/// <summary>
		/// Sets the PFAC type code; area is the only measurement, so it is the only unit created.
		/// </summary>
		public PlantFacility()
		{
			AssetType.AssetType = (int)AssetTypes.PFAC;
			MeasureAreaType = new UOM();
		}

		public string UnitType { get; set; }
		public double FacilityArea { get; set; }
		public UOM MeasureAreaType { get; set; }
	}

	#region Safety messages of each asset class
	/// <summary>
	/// These empty subclasses give each plant asset class its own safety message type, and all
	/// behaviour comes from AssetSafetyMessage.
	/// </summary>
	public class PlantEquipmentSafetyMessage : AssetSafetyMessage { }
	public class PlantMiscellaneousSafetyMessage : AssetSafetyMessage { }
	public class PlantFacilitySafetyMessage : AssetSafetyMessage { }
	public class FluidStorageUnitSafetyMessage : AssetSafetyMessage { }
	#endregion

	/// <summary>A fluid storage unit.</summary>
	public interface IFluidStorageUnit : IAsset
	{
	}

	public class FluidStorageUnit : Asset, IFluidStorageUnit
	{
		/// <summary>
		/// Takes its type code from EnumAssetType, not from AssetTypes as the other plant assets
		/// do, and creates units for all eight measurements.
		/// </summary>
		public FluidStorageUnit()
		{
			AssetType.AssetType = (int)EnumAssetType.FluidStorageUnit;
			MeasureDiameterType = new UOM();
			MeasureHeightType = new UOM();
			MeasureThicknessType = new UOM();
			MeasureDepthType = new UOM();
			MeasureCapacityType = new UOM();
			MeasureFluidLevelType = new UOM();
			MeasureGroundElevationType = new UOM();
			MeasureOverflowElevationType = new UOM();
		}

		public string UnitType { get; set; }
		public double Diameter { get; set; }
		public UOM MeasureDiameterType { get; set; }
		public double Height { get; set; }
		public UOM MeasureHeightType { get; set; }
		public double Thickness { get; set; }
		public UOM MeasureThicknessType { get; set; }
		public double Depth { get; set; }
		public UOM MeasureDepthType { get; set; }
		public double Capacity { get; set; }
		public UOM MeasureCapacityType { get; set; }
		public double FluidLevel { get; set; }
		public UOM MeasureFluidLevelType { get; set; }
		public double GroundElevation { get; set; }
		public UOM MeasureGroundElevationType { get; set; }
		public double OverflowElevation { get; set; }
		public UOM MeasureOverflowElevationType { get; set; }
	}

	/// <summary>A component type linked to a plant facility.</summary>
	public interface IFACLinkComponent : IComponent
	{
		IAsset Asset { get; set; }
		ComponentType ComponentType { get; set; }
		Result DeleteLinkComponent();
	}

	public class FACLinkComponent : LinkComponent, IFACLinkComponent
	{
		/// <summary>
		/// Only sets a facility-specific component type; the interface's Asset, ComponentType and
		/// DeleteLinkComponent members must come from LinkComponent, since this class declares
		/// none.
		/// </summary>
		public FACLinkComponent()
		{
			ComponentType = new FACComponentType();
		}
	}
}
