using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that searches the component types of an inspection (job 9).
	/// </summary>
	public abstract class AssetCompTypeSearchApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_BIND { get; }
		protected abstract string m_MONIKER { get; }
		protected abstract string m_MON_ASSETLINK { get; }
		protected abstract string m_MON_INSPTYPECOMP { get; }
		protected abstract string m_COMPTYPE { get; }
		#endregion
	}
}
