/*
 * Plant-equipment version of the asset lookup applet. It gives the base lookup a short asset name
 * and a full business-object moniker, and points the view at the plant equipment lookup control.
 * Before each search it queues a command that switches the search tab pane to its List tab, then
 * leaves the search itself to the base.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Welririx.AssetManagement.Plant
{    
    public class LookupPlantEquipment : AssetLookupBaseApplet
    {
        public LookupPlantEquipment()
            : base() 
        { }

        //================================================

        public const string m_ASSET = "PlantEquipment";

        protected override string AssetMoniker
        { 
            get { return "Welririx.AssetManagement.Plant.PlantEquipment"; } 
        }

        //================================================
        
        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }
        
        public override Result InitView()
        {
            Result result = new Result();

            result = base.InitView(PagePath + "/Equipment/PlantEquipmentLookup.ascx");

            return result;
        }
        
        public override Result PerformSearch()
        {
            // Queued before the base search so that results show on the List tab; the pane ID is a
            // literal rendered ID, not taken from the control tree.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }

    }
}
