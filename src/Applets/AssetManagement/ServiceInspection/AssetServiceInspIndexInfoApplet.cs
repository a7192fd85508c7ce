using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the indexes of an inspection type (job 11).
	/// </summary>
	public abstract class AssetServiceInspIndexInfoApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_MON_SERVINSPNDX { get; }
		protected abstract int m_AssetType { get; }
		#endregion
	}
}
