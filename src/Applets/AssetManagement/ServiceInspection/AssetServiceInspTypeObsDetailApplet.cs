using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the detail of an inspection type observation (job 11).
	/// </summary>
	public abstract class AssetServiceInspTypeObsDetailApplet : VisualApplet
	{
	}
}
