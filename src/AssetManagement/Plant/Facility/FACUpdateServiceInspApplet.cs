using System;
using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
using Welririx.Lib.Common;
using Welririx.Lib.Common.Plant;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		The applet that is used for updating a facility service inspection.
	/// </summary>
	public class FACUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		#region Overridden Properties

		/// <summary>
		/// Overridden property which returns the url to the .ascx file.
		/// </summary>
		protected override string PageUrl { get { return PagePath + "/Facility/FACUpdateServiceInsp.ascx";     } }


		/// <summary>
		/// This overridden member property returns the name of the page used during security checks.
		/// </summary>
		protected override string m_PAGE_UPDATESERVINSPNAME { get { return "FACUpdateServiceInsp.ascx"; } }

		/// <summary>
		/// This overridden member property returns the access group path for inspection types for this module, which is 
		/// used during security checks.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Plant/Facility/Inspections/"; } }

		/// <summary>
		/// This overridden member property returns the class name for class FACIndexHistory
		/// </summary>
		protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Plant.FACIndexHistory"; } }
		/// <summary>
		/// This overridden member property returns the class name for class FACServiceInspectionTypeIndex
		/// </summary>
		protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeIndex"; } }
		/// <summary>
		/// This overridden member property returns the class name for class FACServiceInspectionTypeDetail
		/// </summary>
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeDetail"; } }
		/// <summary>
		/// Get the Class name for FACCreateServiceInspObsApplet
		/// </summary>
		protected override string  m_APP_CREATEOBS  {get {return "Welririx.AssetManagement.Plant.FACCreateServiceInspObsApplet";}}
		/// <summary>
		/// Get the Class name info button url
		/// </summary>
		    protected override string m_APP_INFOBUTTON {get{return "Welririx.AssetManagement.Plant.FACOpenInstructionApplet";}}
		
		#endregion

		#region Overridden Methods


		#region Default Values
		/// <summary>
		/// Creates a component context, adds it to the CompList
		/// </summary>
		protected override Result SetDefaultValues()
		{
			// Sets the CompList
			Result res = base.SetDefaultValues() ; 
			// These are the same three registrations as in FACCreateServiceInspApplet, without the
			// observation entries.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Plant.FACIndexHistoryCollection","IndexHistories");
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionType","ServiceInspType");
			return res;
		}

		#endregion
		#region Overriden Swap methods
		/// <summary>
		/// Swap to Info Tab
		/// </summary>
		public Result SwapRule_Information(params Object[] keys)
		{
			Result res = Result.Success;
			// The caller must pass at least one argument, and keys[0] must be a string. It is
			// handed to FillTab along with the source ID and this tab's .ascx path.
			res = FillTab( VContext.SourceID , (string)keys[0] , PagePath + "/Facility/FACUpdateServiceInsp_Info.ascx");
			return res;
		}

		/// <summary>
		/// Swap to Safety Tab
		/// </summary>
		public Result SwapRule_Safety(params Object[] keys)
		{

			Result res = Result.Success;
			// The Safety tab loads its own .ascx under PagePath/Facility. The first key is taken
			// as a string, as in the other swap rules.
			res = FillTab( VContext.SourceID , (string)keys[0] , PagePath + "/Facility/FACUpdateServiceInsp_Safety.ascx");
			return res;
		}

		/// <summary>
		/// Swap to Attachments Tab
		/// </summary>
		public Result SwapRule_Attachments(params Object[] keys)
		{

			Result res = Result.Success;
			// The Attachments tab takes the first key as a string, as in the other swap rules.
			res = FillTab( VContext.SourceID , (string)keys[0] , PagePath + "/Facility/FACUpdateServiceInsp_Attach.ascx");
			return res;
		}

		/// <summary>
		/// Swap to Comment Tab
		/// </summary>
		public Result SwapRule_Comments(params Object[] keys) 
		{
			Result res = Result.Success;
			// The Comments tab takes the first key as a string, as in the other swap rules.
			res = FillTab( VContext.SourceID , (string)keys[0] , PagePath + "/Facility/FACUpdateServiceInsp_Comments.ascx");
			return res;
		}

		/// <summary>
		/// Swap to Usage Tab
		/// </summary>
		public Result SwapRule_Usage(params Object[] keys) 
		{
			Result res = Result.Success;
			res = FillTab( VContext.SourceID , (string)keys[0] , PagePath + "/Facility/FACUpdateServiceInsp_Usage.ascx");
			// The resource usage grid is refreshed only after the tab has loaded, and its Result
			// is added to the FillTab Result.
			if (res.IsSuccess)
				res += RefreshResourceUsageGrid(); 
			return res;
		}

		/// <summary>
		/// Swap to Scheduling Tab
		/// </summary>
		public Result SwapRule_Schedules(params Object[] keys) 
		{
			Result res = Result.Success;
			// The Schedules tab takes the first key as a string, as in the other swap rules.
			res = FillTab( VContext.SourceID , (string)keys[0] , PagePath + "/Facility/FACUpdateServiceInsp_Schedules.ascx");
			return res;
		}
		#endregion

		#endregion

	}
}
