/*
 * Configures the inherited update-inspection applet for fluid storage units with its control path,
 * component and applet names, and component list entries. Each public SwapRule_ handler fills one
 * tab by passing the current VContext.SourceID, the first key and a tab-specific control path to
 * FillTab, and the Usage handler also refreshes the resource usage grid. PageUrl and
 * m_PAGE_UPDATESERVINSPNAME name the same control file and must change together.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.BaseClasses;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUUpdateServiceInspApplet.
	/// </summary>
	public class FSUUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{	
		#region Abstract Overrides

		#region properties
		protected override string PageUrl	{
			get{return PagePath+@"/FluidStorage/FSUUpdateServiceInsp.ascx";}
		}
		
		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get { return "FSUUpdateServiceInsp.ascx";}
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get { return @"Asset Management/Plant/Fluid Storage Unit/Inspections/";}
		}

		protected override string m_MON_INDXHIST 
		{
			get { return "Welririx.AssetManagement.Plant.FSUIndexHistory";}
		}

		protected override string m_MON_SERVINSPTYPEINDX 
		{
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeIndex";}
		}

		protected override string m_MON_SERVINSPTYPEDETAIL 
		{
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeDetail";}
		}
		
		protected override string m_APP_CREATEOBS
		{
			get {return "Welririx.AssetManagement.Plant.FSUCreateServiceInspObsApplet";}
		}
		
		protected override string m_APP_INFOBUTTON
		{
			get {return "Welririx.AssetManagement.Plant.FSUOpenInstructionApplet";}
		}
		#endregion

		#region methods
		/// <summary>
		/// Registers three of the five entries that FSUCreateServiceInspApplet adds, under the same
		/// keys; the observation entries are not added here. Returns the base Result.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspection",
				"ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Plant.FSUIndexHistoryCollection",
				"IndexHistories");
			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionType",
				"ServiceInspType");

			return result;
		}
		#endregion
		#endregion
		#region Swap Rule Handlers

		/// <summary>
		/// keys must hold at least one element, and keys[0] must be a string or null. An empty
		/// array throws IndexOutOfRangeException and any other type throws InvalidCastException.
		/// The Success assigned first is replaced by the FillTab result.
		/// </summary>
		public Result SwapRule_Information(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,
				(string) keys[0],
				PagePath+@"/FluidStorage/FSUUpdateServiceInsp_Info.ascx");

			return result;
		}

		public Result SwapRule_Safety(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,
				(string) keys[0],
				PagePath+@"/FluidStorage/FSUUpdateServiceInsp_Safety.ascx");

			return result;
		}

		public Result SwapRule_Attachments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,
				(string) keys[0],
				PagePath+@"/FluidStorage/FSUUpdateServiceInsp_Attach.ascx");

			return result;
		}

		public Result SwapRule_Comments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,
				(string) keys[0],
				PagePath+@"/FluidStorage/FSUUpdateServiceInsp_Comments.ascx");

			return result;
		}
	
		public Result SwapRule_Usage(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,
				(string) keys[0],
				PagePath+@"/FluidStorage/FSUUpdateServiceInsp_Usage.ascx");
			// The refresh is skipped when FillTab fails, so a failed tab load returns FillTab's
			// result alone.
			if (result.IsSuccess)
			{
				// need to refresh resource usage grid if new detail pages created on conditions tab
				result += RefreshResourceUsageGrid();
			}

			return result;
		}

		/// <summary>
		/// Follows the same key rules as SwapRule_Information; only the control file that FillTab
		/// loads differs.
		/// </summary>
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,
				(string) keys[0],
				PagePath+@"/FluidStorage/FSUUpdateServiceInsp_Schedules.ascx");

			return result;
		}

		#endregion
		}
}
