using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the asset lookups: search by the lookup's fields, list, open in the InfoViewer (job 2).
	/// </summary>
	public abstract class AssetLookupBaseApplet : VisualApplet
	{
		/// <summary>Moniker of the asset class looked up.</summary>
		protected abstract string AssetMoniker { get; }

		/// <summary>
		/// Adds the asset component searched by under the CompList id.
		/// </summary>
		protected Result SetDefaultValues(string assetId)
		{
			return CompList.Add(AssetMoniker, assetId);
		}

		public virtual Result PerformSearch()
		{
			return Result.Success;
		}
	}
}
