using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the observations of an inspection type.
	/// </summary>
	public abstract class AssetServiceInspTypeObsInfoApplet : ServiceInspectionBaseApplet
	{
		/// <summary>CompList id of the observations.</summary>
		protected readonly string m_CL_SERVINSPTYPEOBS = "ServInspTypeObservations";
		/// <summary>CompList id of the observation shown.</summary>
		protected readonly string m_CL_OBSERVATION = "Observation";
		/// <summary>Key of the inspection type.</summary>
		private int m_TypeKey;

		#region Abstract Properties
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }
		#endregion

		public override Result InitView(object typeKey)
		{
			// Kept for InitialLoad and AddObservationRule on later requests.
			m_TypeKey = Converter.CastToInt(typeKey);
			return OpenView("InspectionTypeObservations.ascx");
		}

		protected override Result InitialLoad()
		{
			ServiceInspectionTypeObservationCollection observations = (ServiceInspectionTypeObservationCollection)CompList.GetByID(m_CL_SERVINSPTYPEOBS);
			// Restricts the list to the observations of this type.
			observations.InspectionType = m_TypeKey;
			return LoadList(observations);
		}

		/// <summary>Adds the observation entered to the inspection type.</summary>
		public Result AddObservationRule()
		{
			((ServiceInspectionTypeObservation)CompList.GetByID(m_CL_OBSERVATION)).InspectionType.InspectionType = m_TypeKey;
			// The entry was tied to m_TypeKey just above, so the new observation belongs to the
			// listed type.
			return AddAndRenew(m_CL_OBSERVATION, m_MON_SERVINSPTYPEOBS, "InspectionTypeObservations.ascx");
		}

		/// <summary>Opens the detail popup of the observation of a row.</summary>
		public Result OpenObservationDetail(params object[] keys)
		{
			// Passes 0 as the recorded observation key and the row's key as the type observation
			// key. With 0, the popup shows the type's observation as it would be recorded.
			return CallChildApplet(m_APP_SERVDETAILPOP, this, false, 0, Converter.CastToInt(keys[0]));
		}
	}
}
