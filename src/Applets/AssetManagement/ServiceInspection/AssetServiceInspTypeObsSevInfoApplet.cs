using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the severities of an inspection type observation.
	/// </summary>
	public abstract class AssetServiceInspTypeObsSevInfoApplet : ServiceInspectionBaseApplet
	{
		/// <summary>Key of the observation.</summary>
		private int m_ObservationKey;

		#region Abstract Properties
		protected abstract string m_MON_SERVINSPTYPEOBSEV { get; }
		#endregion

		public override Result InitView(object observationKey)
		{
			// Kept for InitialLoad and AddSeverityRule on later requests.
			m_ObservationKey = Converter.CastToInt(observationKey);
			// "Severity" is the entry for a new row; the listed severities are under
			// "ObsSeverity".
			return CompList.Add(m_MON_SERVINSPTYPEOBSEV, "Severity") + OpenView("InspectionTypeSeverities.ascx");
		}

		/// <summary>Lists the severities of the observation.</summary>
		protected override Result InitialLoad()
		{
			ServiceInspectionTypeObSeverityCollection severities = (ServiceInspectionTypeObSeverityCollection)CompList.GetByID("ObsSeverity");
			// Restricts the list to the severities of this observation.
			severities.ObservationDefinitionKey = m_ObservationKey;
			return LoadList(severities);
		}

		/// <summary>Adds the severity entered to the observation.</summary>
		public Result AddSeverityRule()
		{
			((ServiceInspectionTypeObSeverity)CompList.GetByID("Severity")).ObservationDefinitionKey.ObservationKey = m_ObservationKey;
			// The entry was tied to m_ObservationKey just above.
			return AddAndRenew("Severity", m_MON_SERVINSPTYPEOBSEV, "InspectionTypeSeverities.ascx");
		}
	}
}
