using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that shows the detail popup of a service inspection (job 12).
	/// </summary>
	public abstract class AssetServiceDetailPopApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_MON_SERVINSPDETAIL { get; }
		protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
		protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }
		#endregion
	}
}
