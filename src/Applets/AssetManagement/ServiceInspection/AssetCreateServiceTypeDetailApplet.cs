using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that creates a service inspection type detail (job 12).
	/// </summary>
	public abstract class AssetCreateServiceTypeDetailApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }
		#endregion
	}
}
