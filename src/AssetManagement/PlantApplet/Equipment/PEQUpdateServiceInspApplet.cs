/*
 * Plant-equipment version of the update-service-inspection applet. Besides the page URL,
 * access-group path, monikers and the applet names for creating observations and opening
 * instructions, it registers three components in CompList after the base defaults: the inspection,
 * the index history collection and the inspection type. Each SwapRule_ method fills a tab with one
 * plant update sub-control, passing the source ID from VContext and the first key. The usage tab
 * also refreshes the resource usage grid.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for PEQUpdateServiceInspApplet.
	/// </summary>
	public class PEQUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		
		protected override string PageUrl                        { get { return PagePath+"/Equipment/PEQUpdateServiceInsp.ascx"; } }
		protected override string m_PAGE_UPDATESERVINSPNAME      { get { return "PEQUpdateServiceInsp.ascx"; } }

		protected override string m_InspTypeAccessGroupPath      { get { return "Asset Management/Plant/Equipment/Inspections/"; } }
		protected override string m_MON_INDXHIST                 { get { return "Welririx.AssetManagement.Plant.PEQIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX         { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL       { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeDetail"; } }
		
		protected override string m_APP_CREATEOBS                { get { return "Welririx.AssetManagement.Plant.PEQCreateServiceInspObsApplet"; } }
		protected override string m_APP_INFOBUTTON               { get { return "Welririx.AssetManagement.Plant.PEQOpenInstructionApplet"; } }

		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			// Same three components, under the same names, as the first three the create applet
			// registers.
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Plant.PEQIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionType", "ServiceInspType");
	  
			return result;
		}

		//============================================================
		public Result SwapRule_Information(params object[] keys)
		{
			Result result = Result.Success;

			// keys must hold at least one element and the first must be a string, or the index or
			// cast throws; the same holds for every SwapRule_ method below.
			result = FillTab(VContext.SourceID, ((string) keys[0]) , PagePath+"/Equipment/PEQUpdateServiceInsp_Info.ascx");

			return result;
		}

		public Result SwapRule_Safety(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, ((string) keys[0]) , PagePath+"/Equipment/PEQUpdateServiceInsp_Safety.ascx");

			return result;
		}

		public Result SwapRule_Attachments(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, ((string) keys[0]) , PagePath+"/Equipment/PEQUpdateServiceInsp_Attach.ascx");

			return result;
		}

		public Result SwapRule_Comments(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, ((string) keys[0]) , PagePath+"/Equipment/PEQUpdateServiceInsp_Comments.ascx");

			return result;
		}

		public Result SwapRule_Usage(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, ((string) keys[0]) , PagePath+"/Equipment/PEQUpdateServiceInsp_Usage.ascx");
			// The grid is refreshed only when the tab loaded. On failure, FillTab's result is
			// returned as is; on success, the refresh result is combined into it with Result's +
			// operator.
			if(result.IsSuccess)
			{
				result += RefreshResourceUsageGrid();
			}

			return result;
		}	
		
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, ((string) keys[0]) , PagePath+"/Equipment/PEQUpdateServiceInsp_Schedules.ascx");

			return result;
		}				
	}
}
