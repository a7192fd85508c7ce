using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the detail pages of an inspection type (job 11).
	/// </summary>
	public abstract class AssetServiceTypeDetailPageApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_APP_CREATESERVDETAIL { get; }
		#endregion
	}
}
