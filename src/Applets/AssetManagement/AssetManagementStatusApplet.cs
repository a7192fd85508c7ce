using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Shows what became of an asset (a message and its ID) and opens it in its InfoViewer.
	/// </summary>
	public class AssetManagementStatusApplet : VisualApplet
	{
		#region Members
		private string m_InfoViewerMoniker;
		private object m_InfoViewerKey;
		#endregion

		public string Message { get; private set; }
		public string AssetID { get; private set; }

		/// <summary>
		/// Shows the status view.
		/// </summary>
		/// <param name="assetKey">Key of the asset.</param>
		/// <param name="message">What became of it.</param>
		/// <param name="assetID">Its ID.</param>
		/// <param name="infoViewerMoniker">The InfoViewer applet that shows it.</param>
		/// <param name="infoViewerKey">The key the InfoViewer is given.</param>
		public Result InitView(int assetKey, string message, string assetID, string infoViewerMoniker, object infoViewerKey)
		{
			Message = message;
			AssetID = assetID;
			m_InfoViewerMoniker = infoViewerMoniker;
			m_InfoViewerKey = infoViewerKey;
			return OpenWindow(PagePath + "/../AssetManagementApplet/AssetManagementStatus.aspx", 400, 200);
		}

		protected override Result InitialLoad()
		{
			SetControlValue("lblMessage", Message);
			SetControlValue("lblAssetID", AssetID);
			return Result.Success;
		}

		/// <summary>
		/// Opens the asset in its InfoViewer.
		/// </summary>
		public Result OpenInfoViewer()
		{
			return CallChildApplet(m_InfoViewerMoniker, this, false, m_InfoViewerKey);
		}
	}
}
