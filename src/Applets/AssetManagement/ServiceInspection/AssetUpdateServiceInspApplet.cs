using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that updates a service inspection with its tabs (job 7).
	/// </summary>
	public abstract class AssetUpdateServiceInspApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string PageUrl { get; }
		protected abstract string m_PAGE_UPDATESERVINSPNAME { get; }
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_INDXHIST { get; }
		protected abstract string m_MON_SERVINSPTYPEINDX { get; }
		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_CREATEOBS { get; }
		protected abstract string m_APP_INFOBUTTON { get; }
		#endregion

		/// <summary>
		/// Fills the resource-usage grid of the Usage tab.
		/// </summary>
		protected Result RefreshResourceUsageGrid()
		{
			return Result.Success;
		}
	}
}
