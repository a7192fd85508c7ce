using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that creates a service inspection of an asset from its InfoViewer (job 6).
	/// </summary>
	public abstract class AssetCreateServiceInspApplet : VisualApplet
	{
		#region Abstract Properties
		protected abstract string m_PAGE_CREATESERVINSP { get; }
		protected abstract string m_PAGE_CREATESERVINSPNAME { get; }
		protected abstract string m_ASSETNAME { get; }
		protected abstract string m_ASSETTYPE { get; }
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_MON_SERVINSP { get; }
		protected abstract string m_MON_INDXHIST { get; }
		protected abstract string m_MON_SERVINSPTYPEINDX { get; }
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_MON_SERVINSPOBS { get; }
		protected abstract string m_MON_SAMPLEUNIT { get; }
		protected abstract string m_APP_INFOVIEWER { get; }
		protected abstract string m_APP_INFOBUTTON { get; }
		protected abstract string m_APP_SEVERSEARCH { get; }
		protected abstract string m_APP_OBSSEARCH { get; }
		protected abstract string m_APP_COMPTYPESEARCH { get; }
		#endregion
	}
}
