using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// A service inspection of an asset.
	/// </summary>
	public interface IServiceInspection : IComponent
	{
		int InspectionNumber { get; set; }
		IAsset Asset { get; set; }
		ServiceInspectionType InspectionType { get; set; }
	}

	public class ServiceInspection : Component, IServiceInspection
	{
		public ServiceInspection()
		{
			Asset = new Asset();
			InspectionType = new ServiceInspectionType();
			Crew = new Crew();
		}

		[Key]
		public int InspectionNumber { get; set; }
		public IAsset Asset { get; set; }
		public ServiceInspectionType InspectionType { get; set; }
		public string Description { get; set; }
		public DateTime ScheduledDate { get; set; }
		public DateTime ActualStart { get; set; }
		public DateTime Completed { get; set; }
		public DateTime ExpireDate { get; set; }
		public Crew Crew { get; set; }
		/// <summary>Crew leader.</summary>
		public string TemporaryField1 { get; set; }
		/// <summary>Completed by.</summary>
		public string FinalField3 { get; set; }
		/// <summary>Days between the inspections, and whether they recur (from the inspection type).</summary>
		public int CyclePeriod { get; set; }
		public bool RecurringInd { get; set; }
		public string Comments { get; set; }
		public int PlanKey { get; set; }
		public string ServiceRequest { get; set; }
		public double UsageReading { get; set; }

		#region Names the inspection views bind
		public int InspKey { get { return InspectionNumber; } }
		public ServiceInspectionType InspType { get { return InspectionType; } }
		public int InspTypeKey { get { return InspectionType.InspectionType; } }
		#endregion

		/// <summary>
		/// The inspections scheduled for the inspection's asset, each as the schedule class of the asset's type
		/// (worked out when asked, not stored nor loaded with the inspection).
		/// </summary>
		[NotMapped]
		public ComponentCollection AssetInspSchedCollection
		{
			get
			{
				ComponentCollection schedules = new ComponentCollection(typeof(AssetInspSchedule).FullName, null);
				DBOperativeCollection criteria = new DBOperativeCollection();
				criteria.Add(new IDOperativeByCommonID("AssetManagement", "ServiceInspection.Asset", Asset.AssetKey));
				foreach (ServiceInspection inspection in Query(typeof(ServiceInspection), criteria))
					schedules.Add(AssetInspSchedule.For(inspection));
				return schedules;
			}
		}

		[NotMapped]
		public ComponentCollection FACScheduleCollection
		{
			get { return AssetInspSchedCollection; }
		}
	}

	/// <summary>
	/// An inspection as the Schedules tab lists it, of the schedule class of its asset's type (not stored).
	/// </summary>
	public abstract class AssetInspSchedule : Component
	{
		/// <summary>The asset type whose inspections the class lists.</summary>
		protected abstract int ScheduledAssetType { get; }

		[Key]
		public int InspKey { get; set; }
		public IAsset Asset { get; set; }
		public ServiceInspectionType InspType { get; set; }
		public DateTime ScheduledDate { get; set; }
		public bool RecurringInd { get; set; }
		public ServiceInspection Inspection { get; set; }

		public static AssetInspSchedule For(ServiceInspection inspection)
		{
			AssetInspSchedule schedule = new GeneralSchedule();
			foreach (string moniker in Family(typeof(AssetInspSchedule)))
			{
				AssetInspSchedule ofType = (AssetInspSchedule)Activator.CreateInstance(ServerApplication.FindType(moniker));
				if (ofType.ScheduledAssetType == inspection.Asset.AssetType.AssetType)
				{
					schedule = ofType;
					break;
				}
			}
			schedule.InspKey = inspection.InspectionNumber;
			schedule.Asset = inspection.Asset;
			schedule.InspType = inspection.InspectionType;
			schedule.ScheduledDate = inspection.ScheduledDate;
			schedule.RecurringInd = inspection.RecurringInd;
			schedule.Inspection = inspection;
			return schedule;
		}

		private class GeneralSchedule : AssetInspSchedule
		{
			protected override int ScheduledAssetType { get { return 0; } }
		}
	}

	/// <summary>The resources an inspection used.</summary>
	public class ResourceUsage : Component
	{
		public ResourceUsage()
		{
			Inspection = new ServiceInspection();
		}

		[Key]
		public int ResourceUsageKey { get; set; }
		public ServiceInspection Inspection { get; set; }
		public string Resource { get; set; }
		public double Quantity { get; set; }
		public string Unit { get; set; }
	}

	/// <summary>
	/// A type of service inspection of an asset type, with its instructions and access group.
	/// </summary>
	public class ServiceInspectionType : Component
	{
		[Key]
		public int InspectionType { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
		public int AssetType { get; set; }
		public string Instructions { get; set; }
		public string AccessGroup { get; set; }
		/// <summary>Days between the inspections of the type.</summary>
		public int CyclePeriod { get; set; }
		public bool RecurringInd { get; set; }
	}

	/// <summary>A detail page of an inspection type.</summary>
	public class ServiceInspectionTypeDetail : Component
	{
		public ServiceInspectionTypeDetail()
		{
			InspectionType = new ServiceInspectionType();
		}

		[Key]
		public int TypeDetailKey { get; set; }
		public ServiceInspectionType InspectionType { get; set; }
		public string PageName { get; set; }
		public string Description { get; set; }
	}

	/// <summary>The detail of an inspection on one detail page.</summary>
	public class ServiceInspectionDetail : Component
	{
		public ServiceInspectionDetail()
		{
			Inspection = new ServiceInspection();
			TypeDetail = new ServiceInspectionTypeDetail();
		}

		[Key]
		public int DetailKey { get; set; }
		public ServiceInspection Inspection { get; set; }
		public ServiceInspectionTypeDetail TypeDetail { get; set; }
		public string Description { get; set; }
	}

	/// <summary>A condition or rating index an inspection type records.</summary>
	public class ServiceInspectionTypeIndex : Component
	{
		public ServiceInspectionTypeIndex()
		{
			InspectionType = new ServiceInspectionType();
		}

		[Key]
		public int IndexKey { get; set; }
		public ServiceInspectionType InspectionType { get; set; }
		public string IndexType { get; set; }
		public string Description { get; set; }
	}

	/// <summary>The value an inspection recorded for an index.</summary>
	public class IndexHistory : Component
	{
		public IndexHistory()
		{
			Inspection = new ServiceInspection();
			Index = new ServiceInspectionTypeIndex();
		}

		[Key]
		public int IndexHistoryKey { get; set; }
		public ServiceInspection Inspection { get; set; }
		public ServiceInspectionTypeIndex Index { get; set; }
		public double NumericValue { get; set; }
		public string AlphaValue { get; set; }
		public DateTime DateValue { get; set; }
		public string Comments { get; set; }
	}

	/// <summary>An observation an inspection type offers.</summary>
	public class ServiceInspectionTypeObservation : Component
	{
		public ServiceInspectionTypeObservation()
		{
			InspectionType = new ServiceInspectionType();
		}

		[Key]
		public int ObservationKey { get; set; }
		public ServiceInspectionType InspectionType { get; set; }
		public string ObservationCode { get; set; }
		public string Description { get; set; }
	}

	/// <summary>A severity of an inspection type's observation.</summary>
	public class ServiceInspectionTypeObSeverity : Component
	{
		public ServiceInspectionTypeObSeverity()
		{
			ObservationDefinitionKey = new ServiceInspectionTypeObservation();
		}

		[Key]
		public int SeverityKey { get; set; }
		public ServiceInspectionTypeObservation ObservationDefinitionKey { get; set; }
		public string SeverityCode { get; set; }
		public string Description { get; set; }
	}

	/// <summary>An observation recorded on an inspection.</summary>
	public class ServiceInspectionObservation : Component
	{
		public ServiceInspectionObservation()
		{
			Inspection = new ServiceInspection();
			Observation = new ServiceInspectionTypeObservation();
			Severity = new ServiceInspectionTypeObSeverity();
			ComponentType = new ComponentType();
			Detail = new ServiceInspectionDetail();
			SampleUnit = new InspectionSampleUnit();
		}

		[Key]
		public int InspObservationKey { get; set; }
		public ServiceInspection Inspection { get; set; }
		public ServiceInspectionTypeObservation Observation { get; set; }
		public ServiceInspectionTypeObSeverity Severity { get; set; }
		public ComponentType ComponentType { get; set; }
		public InspectionSampleUnit SampleUnit { get; set; }
		public string Comments { get; set; }
		/// <summary>The detail page of the inspection that describes the observation.</summary>
		public ServiceInspectionDetail Detail { get; set; }
	}

	/// <summary>A component type an inspection type covers.</summary>
	public class ServiceInspectionTypeComp : Component
	{
		public ServiceInspectionTypeComp()
		{
			InspectionType = new ServiceInspectionType();
			ComponentType = new ComponentType();
		}

		[Key]
		public int TypeCompKey { get; set; }
		public ServiceInspectionType InspectionType { get; set; }
		public ComponentType ComponentType { get; set; }
	}

	/// <summary>A sample unit measured by an inspection.</summary>
	public class InspectionSampleUnit : Component
	{
		public InspectionSampleUnit()
		{
			Inspection = new ServiceInspection();
		}

		[Key]
		public int SampleUnitKey { get; set; }
		public ServiceInspection Inspection { get; set; }
		public string UnitNumber { get; set; }
		public string Description { get; set; }
		public double Length { get; set; }
		public double Width { get; set; }
		public double Area { get; set; }
	}

	/// <summary>A type of component of an asset.</summary>
	public class ComponentType : CodeTable
	{
	}

	/// <summary>A component type linked to an asset.</summary>
	public class LinkComponent : Component
	{
		public LinkComponent()
		{
			Asset = new Asset();
			ComponentType = new ComponentType();
		}

		[Key]
		public int LinkComponentKey { get; set; }
		public IAsset Asset { get; set; }
		public ComponentType ComponentType { get; set; }

		/// <summary>Removes the link of the component type to the asset.</summary>
		public Result DeleteLinkComponent()
		{
			return Delete();
		}
	}

	#region Collections
	public class ServiceInspectionTypeCollection : ComponentCollection
	{
		public int AssetType { get; set; }
	}

	public class ServiceInspectionTypeDetailCollection : ComponentCollection
	{
		public int InspectionType { get; set; }
	}

	public class ServiceInspectionTypeIndexCollection : ComponentCollection
	{
		public int InspectionType { get; set; }
	}

	public class IndexHistoryCollection : ComponentCollection
	{
		public int Inspection { get; set; }
	}

	public class ServiceInspectionTypeObservationCollection : ComponentCollection
	{
		public int InspectionType { get; set; }
	}

	public class ServiceInspectionTypeObSeverityCollection : ComponentCollection
	{
		public int ObservationDefinitionKey { get; set; }
	}

	public class ServiceInspectionObservationCollection : ComponentCollection
	{
		public int Inspection { get; set; }
	}
	#endregion
}
