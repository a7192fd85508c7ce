using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the asset lookups: search by the lookup's fields, list, open in the InfoViewer.
	/// </summary>
	public abstract class AssetLookupBaseApplet : VisualApplet
	{
		#region Members
		/// <summary>CompList id of the asset searched by.</summary>
		private string m_AssetId;
		/// <summary>
		/// Cleared and refilled on each search, so the list handed out by SearchKeys stays the same
		/// object.
		/// </summary>
		private readonly List<int> m_SearchKeys = new List<int>();
		#endregion

		/// <summary>Moniker of the asset class looked up.</summary>
		protected abstract string AssetMoniker { get; }

		/// <summary>The keys of the assets the last search found, in the order listed.</summary>
		public IList<int> SearchKeys
		{
			get { return m_SearchKeys; }
		}

		/// <summary>
		/// The InfoViewer of the asset type: LookupPlantEquipment opens PlantEquipmentInfoViewerApplet.
		/// </summary>
		protected virtual string InfoViewerMoniker
		{
			// The first six characters are dropped whatever they are: "LookupPlantEquipment" in
			// namespace N gives "N.PlantEquipmentInfoViewerApplet".
			get { return GetType().Namespace + "." + GetType().Name.Substring("Lookup".Length) + "InfoViewerApplet"; }
		}

		/// <summary>
		/// Adds the asset component searched by under the CompList id.
		/// </summary>
		protected Result SetDefaultValues(string assetId)
		{
			m_AssetId = assetId;
			return CompList.Add(AssetMoniker, assetId);
		}

		/// <summary>
		/// Lists the assets whose values match every filled field of the lookup bound to the asset: text
		/// fields by what they contain, the others by equal value, ranges by their limits.
		/// </summary>
		public virtual Result PerformSearch()
		{
			Component asset = (Component)CompList.GetByID(m_AssetId);
			DBOperativeCollection criteria = new DBOperativeCollection();
			foreach (IBoundControl field in Page.All<IBoundControl>(Page))
			{
				if (field.BindType != m_AssetId || string.IsNullOrEmpty(field.DataField))
					continue;
				object value = field.Value;
				// Null, empty text and a boxed int 0 count as unfilled, so a field cannot search
				// for 0.
				if (value == null || "".Equals(value) || 0.Equals(value))
					continue;
				// The type of the asset's current value at the path decides; a null value gives
				// Equal.
				ComparisonOperator op = asset.GetPathValue(field.DataField) is string ? ComparisonOperator.Like : ComparisonOperator.Equal;
				criteria.Add(new IDOperativeByCommonID("AssetManagement", "Asset." + field.DataField, op, value));
			}
			foreach (SearchRange range in Page.All<SearchRange>(Page))
			{
				if (!string.IsNullOrEmpty(range.DataField))
					range.AddCriteria(criteria, "Asset." + range.DataField);
			}
			List<Component> found = Component.Query(asset.GetType(), criteria);
			// Keys are replaced only after the query, in the order it returned.
			m_SearchKeys.Clear();
			foreach (IAsset foundAsset in found)
				m_SearchKeys.Add(foundAsset.AssetKey);
			Grid grid = FindControl("gdSearch") as Grid;
			if (grid != null)
				grid.ShowItems(found);
			return Result.Success;
		}

		/// <summary>
		/// Opens the asset of a result row in its InfoViewer.
		/// </summary>
		public Result OpenSearchResult(params object[] keys)
		{
			// The first key of the row is the asset key.
			return CallChildApplet(InfoViewerMoniker, this, false, Converter.CastToInt(keys[0]));
		}
	}
}
