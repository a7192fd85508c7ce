using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains an inspection type and its access group (job 11).
	/// </summary>
	public abstract class AssetServiceInspTypeInfoApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
		protected abstract int m_InspTypeParentAccessGroupKey { get; }
		#endregion
	}
}
