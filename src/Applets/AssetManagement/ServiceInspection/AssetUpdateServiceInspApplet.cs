using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that updates a service inspection with its tabs: the condition and rating
	/// grid edits its index histories, the Usage tab lists the resources it used.
	/// </summary>
	public abstract class AssetUpdateServiceInspApplet : ServiceInspectionBaseApplet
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

		private ServiceInspection Inspection
		{
			get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); }
		}

		/// <summary>
		/// Shows the inspection with the key: its type, the indexes to rate and the asset's safety messages.
		/// </summary>
		public override Result InitView(object inspectionKey)
		{
			// Set before the load, which reads this key.
			Inspection.InspectionNumber = Converter.CastToInt(inspectionKey);
			// A missing inspection stops here, before the type, the histories or the safety
			// messages load.
			if (Inspection.LoadByKey().IsNoDataFound)
				return new Result(4610040, ResultSeverity.Error, "There is no service inspection " + inspectionKey + ".");
			ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("ServiceInspType");
			// The type shown is always the inspection's own type.
			type.InspectionType = Inspection.InspectionType.InspectionType;
			IndexHistoryCollection histories = (IndexHistoryCollection)CompList.GetByID("IndexHistories");
			// Only this inspection's index histories are listed. SaveInspectionRule saves this
			// same collection.
			histories.Inspection = Inspection.InspectionNumber;
			Asset asset = (Asset)Inspection.Asset;
			// The safety messages are filtered by their parent key, which must be set before the
			// list loads.
			asset.SafetyMessageCollection.ParentKey = asset.AssetKey;
			// All three loads run and their results are combined. The window opens even if one of
			// them fails.
			Result result = type.LoadByKey() + LoadList(histories) + LoadList(asset.SafetyMessageCollection);
			return result + OpenWindow(PageUrl, Width, Height);
		}

		/// <summary>Lists the observations recorded on the inspection.</summary>
		protected override Result InitialLoad()
		{
			// Observations are matched on their Inspection field.
			return ListItems("Observations", typeof(ServiceInspectionObservation).FullName, "Inspection", Inspection.InspectionNumber);
		}

		/// <summary>Opens the detail popup of the observation of a row.</summary>
		public Result OpenObservationDetail(params object[] keys)
		{
			// The popup applet name is derived from this class's name. For example,
			// "X.FACUpdateServiceInspApplet" becomes "X.FACServiceObsDetailPopApplet", so a
			// subclass must follow that naming.
			return CallChildApplet(GetType().FullName.Replace("UpdateServiceInspApplet", "ServiceObsDetailPopApplet"), this, false, Converter.CastToInt(keys[0]));
		}

		/// <summary>Stores the inspection and the ratings of its indexes.</summary>
		public Result SaveInspectionRule()
		{
			if (!ValidatePageControls())
				return Result.Success;
			// Both saves run and their results are combined. The histories are saved even if the
			// inspection save fails.
			return Inspection.Save() + CompList.GetByID("IndexHistories").Save();
		}

		/// <summary>Shows the instructions of the inspection's type.</summary>
		public Result Rule_accessInfoTab()
		{
			return CallChildApplet(m_APP_INFOBUTTON, this, false, Inspection.InspectionType.InspectionType);
		}

		/// <summary>Records an observation on the inspection.</summary>
		public Result AddObservationRule()
		{
			return CallChildApplet(m_APP_CREATEOBS, this, false, Inspection.InspectionNumber);
		}

		/// <summary>Adds the resource use entered to the inspection.</summary>
		public Result AddResourceUsageRule()
		{
			ResourceUsage usage = (ResourceUsage)CompList.GetByID("ResourceUsage");
			// A blank or whitespace-only resource is rejected on ebResource and nothing is saved.
			if (usage.Resource.Trim().Length == 0)
			{
				SetValidationMessage("ebResource", "Required");
				return Result.Success;
			}
			// Ties the usage to this inspection before saving.
			usage.Inspection.InspectionNumber = Inspection.InspectionNumber;
			Result result = usage.Save();
			// Only on success is the entry replaced by an empty one for the next input. A failed
			// save keeps the user's values.
			return result.HasFailed ? result : CompList.Add(new ResourceUsage(), "ResourceUsage") + RefreshResourceUsageGrid();
		}

		/// <summary>
		/// Fills the resource-usage grid of the Usage tab with the resources the inspection used.
		/// </summary>
		protected Result RefreshResourceUsageGrid()
		{
			// The grid can be refreshed before any entry exists, so an empty entry is added first.
			if (CompList.GetByID("ResourceUsage") == null)
				CompList.Add(new ResourceUsage(), "ResourceUsage");
			return ListItems("ResourceUsages", typeof(ResourceUsage).FullName, "Inspection", Inspection.InspectionNumber) + ShowList("gdResourceUsage", "ResourceUsages");
		}
	}
}
