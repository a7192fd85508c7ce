using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that creates a detail page of an inspection type, with the detail of an inspection on
	/// it, then shows that detail in the detail popup.
	/// </summary>
	public abstract class AssetCreateServiceTypeDetailApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Properties
		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }
		#endregion

		/// <summary>
		/// Shows a new detail page of the inspection type, for the inspection with the key (0 for none).
		/// </summary>
		public Result InitView(int typeKey, int inspectionKey)
		{
			// Only "TypeDetail" is added here; "ServiceInspDetail" is read as already in CompList.
			Result result = CompList.Add(m_MON_SERVINSPTYPEDETAIL, "TypeDetail");
			((ServiceInspectionTypeDetail)CompList.GetByID("TypeDetail")).InspectionType.InspectionType = typeKey;
			((ServiceInspectionDetail)CompList.GetByID("ServiceInspDetail")).Inspection.InspectionNumber = inspectionKey;
			return result + OpenView("CreateTypeDetail.ascx");
		}

		/// <summary>
		/// Stores the detail page and the inspection's detail on it, and shows that detail in the popup; with no
		/// inspection, stores the page alone and goes back.
		/// </summary>
		public Result CreateDetailRule()
		{
			if (!ValidatePageControls())
				return Result.Success;
			ServiceInspectionTypeDetail page = (ServiceInspectionTypeDetail)CompList.GetByID("TypeDetail");
			ServiceInspectionDetail detail = (ServiceInspectionDetail)CompList.GetByID("ServiceInspDetail");
			// Inspection key 0 means no inspection: the page is stored alone.
			if (detail.Inspection.InspectionNumber == 0)
				return SaveAndClose(page);
			// The page is saved first so its key exists for the detail.
			Result result = page.Save();
			if (result.HasFailed)
				return result;
			detail.TypeDetail.TypeDetailKey = page.TypeDetailKey;
			result += detail.Save();
			// The popup opens only when both saves succeeded, under this applet's parent.
			return result.HasFailed ? result : CallChildApplet(m_APP_SERVDETAILPOP, ParentApplet, false, detail.DetailKey);
		}
	}
}
