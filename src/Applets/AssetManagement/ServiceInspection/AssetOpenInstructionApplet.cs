using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that shows the instructions of an inspection type (job 10).
	/// </summary>
	public abstract class AssetOpenInstructionApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_MON_SERVINSP { get; }
		#endregion
	}
}
