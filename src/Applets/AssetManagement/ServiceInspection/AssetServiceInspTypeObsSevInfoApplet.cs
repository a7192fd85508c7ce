using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the severities of an inspection type observation (job 11).
	/// </summary>
	public abstract class AssetServiceInspTypeObsSevInfoApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_MON_SERVINSPTYPEOBSEV { get; }
		#endregion
	}
}
