/*
 * Search-and-pick applet for PlantFacility assets. It gives the base lookup the component moniker
 * and the "PlantFacility" asset key, loads the PlantFacilityLookup user control as its view, and
 * switches the result tab pane to its List tab each time a search runs.
 */
using System.Web;
using System.Web.UI; 
using System.Web.UI.WebControls; 
using System.Web.UI.HtmlControls; 
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core.Server;

namespace Welririx.AssetManagement.Plant
{						
	/// <summary>
	/// Lookup Grid - FAC 
	/// </summary>
	public class LookupPlantFacility : AssetLookupBaseApplet 
	{	
		#region Constants

		public const string m_ASSET					= "PlantFacility";

		#endregion

		// The moniker of the Plant component.
		protected override string AssetMoniker 
		{
			get 
			{
				return "Welririx.AssetManagement.Plant.PlantFacility";
			}
		}

		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

		public override Result InitView()
		{
			return base.InitView(this.PagePath + "/Facility/PlantFacilityLookup.ascx");
		}

		public override Result PerformSearch()
		{
			// The tab switch is queued before the base search runs, so the client moves to the
			// List tab along with the new results.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane","List"));
				
			return base.PerformSearch();
		}
	}
}
