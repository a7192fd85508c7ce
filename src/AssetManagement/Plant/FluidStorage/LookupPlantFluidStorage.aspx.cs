using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.AssetManagement;
using Welririx.Common.Utils;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for LookupPlantFluidStorage.
	/// </summary>
	public class LookupPlantFluidStorage : AssetLookupBaseApplet
	{
		/// <summary>
		/// This value matches the last segment of AssetMoniker and is passed to
		/// base.SetDefaultValues. Change both together.
		/// </summary>
		public const string m_ASSET = "FluidStorageUnit"; 

		#region properties
		protected override string AssetMoniker
		{
			get { return "Welririx.AssetManagement.Plant.FluidStorageUnit"; }
		}
		#endregion

		#region overridden functions
		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

		/// <summary>
		/// Initialize the view
		/// </summary>
		public override Result InitView()
		{
            // The path is relative to PagePath and has to name the lookup control's actual
            // location.
            return InitView(PagePath + "/FluidStorage/PlantFluidStorageLookup.ascx");
		}
		
        /// <summary>
        /// Displays the search results
        /// </summary>
		public override Result PerformSearch()
		{
            // Make sure the list tab pane is showing before performing the search
            Page.AddCommand(new Welririx.UI.Web.Controls.CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            // The tab command is queued before the base search runs. "_ctl0_gdSearchTabPane" is a
            // rendered client ID, so it changes if the pane's ID or its naming container changes.
            return base.PerformSearch();
		}
		#endregion
	}
}
