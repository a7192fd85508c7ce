using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the condition and rating indexes of an inspection type.
	/// </summary>
	public abstract class AssetServiceInspIndexInfoApplet : ServiceInspectionBaseApplet
	{
		/// <summary>Key of the inspection type.</summary>
		private int m_TypeKey;

		#region Abstract Properties
		protected abstract string m_MON_SERVINSPNDX { get; }
		protected abstract int m_AssetType { get; }
		#endregion

		/// <summary>Shows the indexes of an inspection type of the asset type.</summary>
		public override Result InitView(object typeKey)
		{
			// This is a separate instance, not a CompList entry; it only checks the key.
			ServiceInspectionType type = new ServiceInspectionType { InspectionType = Converter.CastToInt(typeKey) };
			// The type must exist and belong to this applet's asset type. Otherwise the error is
			// returned, m_TypeKey keeps its old value and no view opens.
			if (type.LoadByKey().IsNoDataFound || type.AssetType != m_AssetType)
				return new Result(4610020, ResultSeverity.Error, "There is no inspection type " + typeKey + " of this asset type.");
			// Kept for InitialLoad and AddIndexRule, which read it on later requests.
			m_TypeKey = type.InspectionType;
			return CompList.Add(m_MON_SERVINSPNDX, "InspIndex") + OpenView("InspectionTypeIndexes.ascx");
		}

		protected override Result InitialLoad()
		{
			ServiceInspectionTypeIndexCollection indexes = (ServiceInspectionTypeIndexCollection)CompList.GetByID("InspIndexes");
			// Restricts the list to the indexes of the checked type.
			indexes.InspectionType = m_TypeKey;
			return LoadList(indexes);
		}

		/// <summary>Adds the index entered to the inspection type.</summary>
		public Result AddIndexRule()
		{
			((ServiceInspectionTypeIndex)CompList.GetByID("InspIndex")).InspectionType.InspectionType = m_TypeKey;
			// The entry was tied to m_TypeKey just above.
			return AddAndRenew("InspIndex", m_MON_SERVINSPNDX, "InspectionTypeIndexes.ascx");
		}
	}
}
