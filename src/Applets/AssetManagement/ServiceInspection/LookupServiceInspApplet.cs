using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that looks up the service inspections of an asset type, opens one in the asset
	/// type's update applet and deletes one.
	/// </summary>
	public abstract class LookupServiceInspApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Members
		protected abstract string PageUrl { get; }
		protected abstract int m_AssetType { get; }
		/// <summary>Deletes the inspection with the key.</summary>
		protected abstract Result DeleteInspection(int InspKey);
		#endregion

		public override Result InitView()
		{
			return OpenWindow(PageUrl, Width, Height);
		}

		/// <summary>
		/// Lists the inspections of the asset type that match the filled fields: number, type code, asset, and
		/// the scheduled and completed ranges.
		/// </summary>
		public Result PerformSearch()
		{
			DBOperativeCollection criteria = new DBOperativeCollection();
			// Every search is limited to this applet's asset type, whatever the user fills.
			criteria.Add(new IDOperativeByCommonID("AssetManagement", "ServiceInspection.Asset.AssetType", m_AssetType));
			string number = System.Convert.ToString(GetControlValue("ebInspNum"));
			// Blank fields add no criterion; the values used are trimmed.
			if (number.Trim().Length > 0)
				criteria.Add(new IDOperativeByCommonID("AssetManagement", "ServiceInspection.InspectionNumber", number.Trim()));
			string type = System.Convert.ToString(GetControlValue("inspTypeEditBox"));
			if (type.Trim().Length > 0)
				criteria.Add(new IDOperativeByCommonID("AssetManagement", "ServiceInspection.InspectionType.Code", type.Trim()));
			object asset = GetControlValue("acAsset");
			// A null asset value means no asset was chosen, so no asset criterion is added.
			if (asset != null)
				criteria.Add(new IDOperativeByCommonID("AssetManagement", "ServiceInspection.Asset", asset));
			((SearchRange)FindControl("srSchedDate")).AddCriteria(criteria, "ServiceInspection.ScheduledDate");
			((SearchRange)FindControl("srCompDate")).AddCriteria(criteria, "ServiceInspection.Completed");
			// The criteria are built first, but the query runs only when the page validates.
			// Otherwise the grid is shown an empty list, which clears the old rows.
			List<Component> found = ValidatePageControls() ? Component.Query(typeof(ServiceInspection), criteria) : new List<Component>();
			((Grid)FindControl("gLookupInsp")).ShowItems(found);
			return Result.Success;
		}

		/// <summary>Opens the inspection of a row in the asset type's update applet.</summary>
		public Result OpenInspection(params object[] keys)
		{
			// The update applet name is derived from this class's name. For example,
			// "X.FACLookupServiceInspApplet" becomes "X.FACUpdateServiceInspApplet".
			return CallChildApplet(GetType().FullName.Replace("LookupServiceInspApplet", "UpdateServiceInspApplet"), this, false, Converter.CastToInt(keys[0]));
		}

		/// <summary>Deletes the inspection of a row and searches again.</summary>
		public Result DeleteInspectionRule()
		{
			GridState grid = (GridState)GetControlValue(VContext.SourceID);
			// Only the first deleted key of the grid is used.
			Result result = DeleteInspection(Converter.CastToInt(grid.DeletedKeys[0]));
			// Searching again with the same fields refreshes the grid without the deleted row.
			return result.HasFailed ? result : PerformSearch();
		}
	}
}
