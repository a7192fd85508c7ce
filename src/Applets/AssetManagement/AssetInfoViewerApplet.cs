using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the InfoViewers: an asset with its tabs, updated from the view.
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
			// Null means the asset type has no component inspection applet.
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
			// Goes through the virtual string overload, so a subclass's override of it also runs
			// from here.
			return InitialLoad(assetKey.ToString());
		}

		/// <summary>
		/// Titles the view with the asset.
		/// </summary>
		protected virtual Result InitialLoad(string id)
		{
			// Nothing is titled when the CompList id holds no IAsset.
			IAsset asset = CompList.GetByID(m_AssetCompId) as IAsset;
			if (asset != null)
				SetViewTabTitle(asset.ID + " " + asset.UnitDesc);
			return Result.Success;
		}

		/// <summary>
		/// Loads a tab's view, then the view's fields again (the unit-of-measure lists of the tab).
		/// </summary>
		protected new Result FillTab(string sourceId, string method, string ascxUrl)
		{
			Result result = base.FillTab(sourceId, method, ascxUrl);
			// A failed tab load is returned alone; otherwise the fields are loaded again and both
			// results are combined.
			return result.HasFailed ? result : result + InitialLoad(m_AssetKey.ToString());
		}

		/// <summary>
		/// True when another asset of the same class has the asset's ID.
		/// </summary>
		protected bool IsDuplicateID(IAsset asset)
		{
			IAsset other = (IAsset)NewComponent(asset.GetType().FullName);
			other.ID = asset.ID;
			// An ID that no record has is not a duplicate, and neither is the asset's own record,
			// which has the same key.
			return !other.LoadByID().IsNoDataFound && other.AssetKey != asset.AssetKey;
		}

		/// <summary>
		/// Stores the changes of the asset, its fields valid.
		/// </summary>
		public virtual Result DefaultUpdateRule()
		{
			// Invalid fields leave the asset unstored and still return Success.
			if (!ValidatePageControls())
				return Result.Success;
			IAsset asset = CompList.GetByID(m_AssetCompId) as IAsset;
			return asset == null ? Result.Success : asset.UpdateAsset();
		}

		/// <summary>
		/// Shows the next asset of the search the InfoViewer was opened from.
		/// </summary>
		public virtual Result InfoNextButtonClicked(object val, bool windowClosed)
		{
			return ShowSearchResult(1);
		}

		/// <summary>
		/// Shows the previous asset of the search the InfoViewer was opened from.
		/// </summary>
		public virtual Result InfoPreviousButtonClicked(object val, bool windowClosed)
		{
			return ShowSearchResult(-1);
		}

		private Result ShowSearchResult(int step)
		{
			AssetLookupBaseApplet lookup = ParentApplet as AssetLookupBaseApplet;
			// IndexOf gives -1 for a key not in the search, so Next lands on index 0 and Previous
			// on -2.
			int index = lookup == null ? -1 : lookup.SearchKeys.IndexOf(m_AssetKey) + step;
			// Index -1 from a missing lookup stops at the first test, so lookup.SearchKeys is
			// never read on null.
			if (index < 0 || index >= lookup.SearchKeys.Count)
			{
				OpenMessageBox("There is no " + (step > 0 ? "next" : "previous") + " asset in the search.");
				return Result.Success;
			}
			// The cast picks the InitView(object) overload.
			return InitView((object)lookup.SearchKeys[index]);
		}

		/// <summary>
		/// Opens the create applet of the asset type with a copy of the asset.
		/// </summary>
		public Result DuplicateAssetRule()
		{
			return CallChildApplet(m_APP_CREATEASSET, this, false, m_AssetKey);
		}

		/// <summary>
		/// Opens the create applet of a service inspection of the asset.
		/// </summary>
		public Result CreateServiceInspectionRule()
		{
			return CallChildApplet(m_APP_CREATESERVINSP, this, false, m_AssetKey);
		}

		/// <summary>
		/// Loads the safety messages of the asset for the Associated tab.
		/// </summary>
		protected Result LoadSafetyMessageCollection()
		{
			Asset asset = CompList.GetByID(m_AssetCompId) as Asset;
			Grid grid = FindControl("gdSafetyMessage") as Grid;
			if (asset == null || grid == null)
				return Result.Success;
			asset.SafetyMessageCollection.ParentKey = asset.AssetKey;
			Result result = asset.SafetyMessageCollection.Load();
			grid.ShowItems(asset.SafetyMessageCollection);
			return result.IsNoDataFound ? Result.Success : result;
		}
	}
}
