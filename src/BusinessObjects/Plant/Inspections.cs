/*
 * Gives each Plant asset family (PEQ, PMS, FAC, FSU) its own subclass of the generic
 * service-inspection classes, adding no members. Each family therefore has a distinct full type
 * name wherever the code takes a class moniker, as ComponentCollection and
 * ServerApplication.FindType do. The index-history subclasses derive from AssetMiscellaneousIndex,
 * which exposes the index's type to the grids. The schedule subclasses supply only
 * ScheduledAssetType. AssetInspSchedule.For creates each class Family lists for AssetInspSchedule
 * and keeps the first whose number equals the inspection's asset type, so these numbers decide the
 * class each listed inspection gets.
 */
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>A service inspection of a plant miscellaneous asset.</summary>
	public interface IPMSServiceInspectionBase : IServiceInspection { }
	/// <summary>
	/// PMSServiceInspection implements this interface, and through it IPMSServiceInspectionBase and
	/// IServiceInspection, so it can be handled as any of the three; neither PMS interface adds
	/// members.
	/// </summary>
	public interface IPMSServiceInspection : IPMSServiceInspectionBase { }
	public interface IPEQServiceInspection : IServiceInspection { }
	public interface IFACServiceInspection : IServiceInspection { }
	public interface IFSUServiceInspection : IServiceInspection { }

	#region PEQ (Plant Equipment)
	/// <summary>
	/// Each class here inherits its keys, fields and constructor defaults unchanged from the
	/// generic class, so a change to the generic class reaches every family's subclass of it.
	/// </summary>
	public class PEQServiceInspection : ServiceInspection, IPEQServiceInspection { }
	public class PEQServiceInspectionType : ServiceInspectionType { }
	/// <summary>
	/// Collection subclasses keep the base's filter property (here AssetType) and add nothing else.
	/// </summary>
	public class PEQServiceInspectionTypeCollection : ServiceInspectionTypeCollection { }
	public class PEQServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class PEQServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class PEQServiceInspectionDetail : ServiceInspectionDetail { }
	public class PEQServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class PEQServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	/// <summary>
	/// Derives from AssetMiscellaneousIndex rather than straight from IndexHistory, so PEQ index
	/// ratings also expose MiscellaneousIndexType; the PMS, FAC and FSU index histories do the
	/// same.
	/// </summary>
	public class PEQIndexHistory : AssetMiscellaneousIndex { }
	public class PEQIndexHistoryCollection : IndexHistoryCollection { }
	public class PEQServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class PEQServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class PEQServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class PEQServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class PEQServiceInspectionObservation : ServiceInspectionObservation { }
	public class PEQServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class PEQServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class PEQInspectionSampleUnit : InspectionSampleUnit { }
	public class PEQComponentType : ComponentType { }
	/// <summary>
	/// Inherits DeleteLinkComponent, which just calls Delete, so removing a PEQ link deletes that
	/// stored link record.
	/// </summary>
	public class PEQLinkComponent : LinkComponent { }
	#endregion

	#region PMS (Plant Miscellaneous)
	/// <summary>
	/// PMS types mirror the PEQ ones one for one; only the inspection class also takes the
	/// two-level PMS interface.
	/// </summary>
	public class PMSServiceInspection : ServiceInspection, IPMSServiceInspection { }
	public class PMSServiceInspectionType : ServiceInspectionType { }
	public class PMSServiceInspectionTypeCollection : ServiceInspectionTypeCollection { }
	public class PMSServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class PMSServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class PMSServiceInspectionDetail : ServiceInspectionDetail { }
	public class PMSServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class PMSServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class PMSIndexHistory : AssetMiscellaneousIndex { }
	public class PMSIndexHistoryCollection : IndexHistoryCollection { }
	public class PMSServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class PMSServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class PMSServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class PMSServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class PMSServiceInspectionObservation : ServiceInspectionObservation { }
	public class PMSServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class PMSServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class PMSInspectionSampleUnit : InspectionSampleUnit { }
	public class PMSComponentType : ComponentType { }
	public class PMSLinkComponent : LinkComponent { }
	#endregion

	#region FAC (Plant Facility)
	/// <summary>
	/// FAC types mirror the PEQ ones; Plant Facility assets are asset type 4, the number
	/// PlantFacilitySchedule matches.
	/// </summary>
	public class FACServiceInspection : ServiceInspection, IFACServiceInspection { }
	public class FACServiceInspectionType : ServiceInspectionType { }
	public class FACServiceInspectionTypeCollection : ServiceInspectionTypeCollection { }
	public class FACServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class FACServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class FACServiceInspectionDetail : ServiceInspectionDetail { }
	public class FACServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class FACServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class FACIndexHistory : AssetMiscellaneousIndex { }
	public class FACIndexHistoryCollection : IndexHistoryCollection { }
	public class FACServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class FACServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class FACServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class FACServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class FACServiceInspectionObservation : ServiceInspectionObservation { }
	public class FACServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class FACServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class FACInspectionSampleUnit : InspectionSampleUnit { }
	public class FACComponentType : ComponentType { }
	#endregion

	#region FSU (Fluid Storage Unit)
	/// <summary>
	/// FSU types mirror the PEQ ones; their schedule class matches asset type 34,
	/// EnumAssetType.FluidStorageUnit.
	/// </summary>
	public class FSUServiceInspection : ServiceInspection, IFSUServiceInspection { }
	public class FSUServiceInspectionType : ServiceInspectionType { }
	public class FSUServiceInspectionTypeCollection : ServiceInspectionTypeCollection { }
	public class FSUServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class FSUServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class FSUServiceInspectionDetail : ServiceInspectionDetail { }
	public class FSUServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class FSUServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class FSUIndexHistory : AssetMiscellaneousIndex { }
	public class FSUIndexHistoryCollection : IndexHistoryCollection { }
	public class FSUServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class FSUServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class FSUServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class FSUServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class FSUServiceInspectionObservation : ServiceInspectionObservation { }
	public class FSUServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class FSUServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class FSUInspectionSampleUnit : InspectionSampleUnit { }
	public class FSUComponentType : ComponentType { }
	public class FSULinkComponent : LinkComponent { }
	#endregion

	/// <summary>The rating of an index of a Plant inspection, as the condition and rating grids show it.</summary>
	public class AssetMiscellaneousIndex : IndexHistory
	{
		/// <summary>
		/// Reads the type through Index, which the IndexHistory constructor sets to a new
		/// ServiceInspectionTypeIndex, so there is an object to read unless Index is later replaced
		/// by null. The value is whatever IndexType holds, null until the index is filled. It has
		/// no setter, so the grids can show it but not change it.
		/// </summary>
		public string MiscellaneousIndexType { get { return Index.IndexType; } }
	}

	#region Schedules of the asset types, as the Schedules tabs list them
	/// <summary>
	/// Example: For keeps a PEQSchedule for an inspection whose asset has AssetType 3, a
	/// PMSSchedule for 75 and a PlantFacilitySchedule for 4. An asset type that no class matches,
	/// say 5, keeps the GeneralSchedule that For starts with.
	/// </summary>
	public class PEQSchedule : AssetInspSchedule { protected override int ScheduledAssetType { get { return (int)AssetTypes.PEQ; } } }
	public class PMSSchedule : AssetInspSchedule { protected override int ScheduledAssetType { get { return (int)AssetTypes.PMS; } } }
	public class PlantFacilitySchedule : AssetInspSchedule { protected override int ScheduledAssetType { get { return (int)AssetTypes.PFAC; } } }
	/// <summary>
	/// The enum is cast to int so it compares with the int AssetType of AssetTypeDefinition; an FSU
	/// asset of type 34 gets this class.
	/// </summary>
	public class FSUSchedule : AssetInspSchedule { protected override int ScheduledAssetType { get { return (int)EnumAssetType.FluidStorageUnit; } } }
	/// <summary>Schedules of the asset types of other modules (facility equipment, non-fixed equipment, vehicles, employees).</summary>
	public class FEQSchedule : AssetInspSchedule { protected override int ScheduledAssetType { get { return -1; } } }
	/// <summary>
	/// For keeps the first match in the order Family gives, so each schedule class needs its own
	/// number. The shown ones (3, 75, 4, 34 and -1 to -4) are all distinct.
	/// </summary>
	public class EQSchedule : AssetInspSchedule { protected override int ScheduledAssetType { get { return -2; } } }
	public class VehicleSchedule : AssetInspSchedule { protected override int ScheduledAssetType { get { return -3; } } }
	/// <summary>
	/// The negative numbers match only an asset whose AssetType holds that same value; assets of
	/// type 3, 4, 34 or 75 are matched by the classes above instead.
	/// </summary>
	public class EmployeeSchedule : AssetInspSchedule { protected override int ScheduledAssetType { get { return -4; } } }
	#endregion
}
