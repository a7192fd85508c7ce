using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the component types of an inspection type (job 11).
	/// </summary>
	public abstract class AssetServiceInspCompInfoApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_MON_SERVTYPES { get; }
		#endregion
	}
}
