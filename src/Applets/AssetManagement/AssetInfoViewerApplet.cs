using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the InfoViewers: an asset with its tabs, updated from the view (jobs 3 and 4).
	/// </summary>
	public abstract class AssetInfoViewerApplet : AssetManagementBaseApplet
	{
		#region Members
		/// <summary>Key of the asset shown.</summary>
		protected int m_AssetKey;
		/// <summary>CompList id of the asset shown.</summary>
		protected string m_AssetCompId;
		#endregion

		#region Abstract Properties
		/// <summary>The applet that adds a service inspection of the asset.</summary>
		protected abstract string m_APP_CREATESERVINSP { get; }
		/// <summary>The applet that creates an asset of this type (and copies one).</summary>
		protected abstract string m_APP_CREATEASSET { get; }
		/// <summary>The InfoViewer page.</summary>
		protected abstract string m_PAGE_INFOVIEWER { get; }
		#endregion

		/// <summary>The applet that adds a component inspection of the asset, where the type has one.</summary>
		protected virtual string m_APP_CREATECOMPINSP
		{
			get { return null; }
		}

		/// <summary>
		/// Remembers the asset the InfoViewer shows.
		/// </summary>
		protected Result InitInfoViewer(object objKey, string assetCompId)
		{
			m_AssetKey = Converter.CastToInt(objKey);
			m_AssetCompId = assetCompId;
			return Result.Success;
		}

		/// <summary>
		/// Loads the view's fields for the asset.
		/// </summary>
		protected Result InitialLoad(int assetKey, int assetType)
		{
			return InitialLoad(assetKey.ToString());
		}

		protected virtual Result InitialLoad(string id)
		{
			return Result.Success;
		}

		/// <summary>
		/// True when another asset of the same class has the asset's ID.
		/// </summary>
		protected bool IsDuplicateID(IAsset asset)
		{
			IAsset other = (IAsset)NewComponent(asset.GetType().FullName);
			other.ID = asset.ID;
			return !other.LoadByID().IsNoDataFound && other.AssetKey != asset.AssetKey;
		}

		/// <summary>
		/// Stores the changes of the asset.
		/// </summary>
		public virtual Result DefaultUpdateRule()
		{
			IAsset asset = CompList.GetByID(m_AssetCompId) as IAsset;
			return asset == null ? Result.Success : asset.UpdateAsset();
		}

		public virtual Result InfoNextButtonClicked(object val, bool windowClosed)
		{
			return Result.Success;
		}

		public virtual Result InfoPreviousButtonClicked(object val, bool windowClosed)
		{
			return Result.Success;
		}

		/// <summary>
		/// Loads the safety messages of the asset for the Associated tab.
		/// </summary>
		protected Result LoadSafetyMessageCollection()
		{
			return Result.Success;
		}
	}
}
