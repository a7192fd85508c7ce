using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that records an observation on a service inspection (job 9).
	/// </summary>
	public abstract class AssetCreateServiceInspObsApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_APP_SEVERSEARCH { get; }
		protected abstract string m_APP_OBSSEARCH { get; }
		protected abstract string m_APP_COMPTYPESEARCH { get; }
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_MON_SERVINSP { get; }
		protected abstract string m_MON_SAMPLEUNIT { get; }
		#endregion
	}
}
