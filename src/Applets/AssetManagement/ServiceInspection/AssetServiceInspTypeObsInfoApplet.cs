using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the observations of an inspection type (job 11).
	/// </summary>
	public abstract class AssetServiceInspTypeObsInfoApplet : VisualApplet
	{
		/// <summary>CompList id of the observations.</summary>
		protected readonly string m_CL_SERVINSPTYPEOBS = "ServInspTypeObservations";
		/// <summary>CompList id of the observation shown.</summary>
		protected readonly string m_CL_OBSERVATION = "Observation";

		#region Abstract Properties
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }
		#endregion
	}
}
