using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that picks a detail page for an inspection or observation (job 12).
	/// </summary>
	public abstract class AssetServiceDetailPageSelectApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_MONIKER { get; }
		protected abstract string m_BIND { get; }
		#endregion
	}
}
