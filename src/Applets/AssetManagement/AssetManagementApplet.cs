using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the create-asset wizards: the create page, Next to the add page, Finish in the derived applet.
	/// </summary>
	public abstract class AssetManagementApplet : AssetManagementBaseApplet
	{
		#region Abstract Properties
		/// <summary>CompList id of the asset created.</summary>
		protected abstract string m_ASSET { get; }
		/// <summary>The first page of the wizard.</summary>
		public abstract string CreatePageURL { get; }
		/// <summary>The page after Next.</summary>
		public abstract string AddPageURL { get; }
		#endregion

		#region Views
		/// <summary>
		/// Opens the create page.
		/// </summary>
		public override Result InitView()
		{
			return OpenWindow(CreatePageURL, Width, Height);
		}

		/// <summary>
		/// Opens the create page with a copy of the asset with the key (its ID left for the user to give).
		/// </summary>
		public override Result InitView(object sourceKey)
		{
			IAsset asset = (IAsset)CompList.GetByID(m_ASSET);
			IAsset source = (IAsset)NewComponent(asset.GetType().FullName);
			source.AssetKey = Converter.CastToInt(sourceKey);
			Result result = source.LoadByKey();
			if (result.IsNoDataFound)
				return new Result(4610010, ResultSeverity.Error, "There is no asset " + sourceKey + " to copy.");
			result += asset.CopyFrom(source, false);
			asset.ID = NullDefault.StringDefault;
			result += DuplicateCollections(asset, source);
			return result + InitView();
		}
		#endregion

		#region Wizard
		/// <summary>
		/// Sets the asset type of the asset created.
		/// </summary>
		protected Result InitialLoad(int assetType)
		{
			IAsset asset = CompList.GetByID(m_ASSET) as IAsset;
			if (asset != null)
			{
				asset.AssetType.AssetType = assetType;
			}
			return Result.Success;
		}

		/// <summary>
		/// Goes on to the add page.
		/// </summary>
		public virtual Result OnNextFromCreateAsset()
		{
			return OpenWindow(AddPageURL, Width, Height);
		}

		/// <summary>
		/// Copies the collections of an asset to its duplicate. The base asset has none of its own beyond
		/// those the derived applets copy.
		/// </summary>
		protected virtual Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			return Result.Success;
		}

		/// <summary>
		/// Brings the assets associated with a new asset up to date. The Plant assets hold their
		/// associations (address, location, parts) themselves, and AddAsset has stored them.
		/// </summary>
		protected Result UpdateAssocAssets(int assetKey)
		{
			return Result.Success;
		}

		/// <summary>
		/// Leaves the wizard without adding the asset.
		/// </summary>
		public override Result DefaultCancelRule()
		{
			ReturnToHomePage();
			return Result.Success;
		}
		#endregion
	}
}
