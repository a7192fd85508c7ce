/*
 * Code-behind for a plant equipment search control with no logic of its own. It declares protected
 * fields for edit boxes, a status drop-down, an asset picker, a search grid, a map coordinator and
 * a navigation bar, and subscribes an empty Page_Load during initialization.
 */
using System;
using Welririx.UI.Web.Controls;
using Welririx.Search;
using Welririx.Core;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Declared abstract, so only a derived class can be instantiated.
	/// </summary>
	public abstract class PlantEquipmentLookup : System.Web.UI.UserControl
	{
		#region Web Controls
		/// <summary>
		/// ASP.NET assigns these protected fields when the markup declares controls with the same
		/// IDs; otherwise they stay null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.UI.Web.Controls.EditBox EBDescription;
        protected Welririx.UI.Web.Controls.EditBox EBMiscType;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn11;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn12;
		protected Welririx.UI.Web.Controls.AssetControl ACSubunitOf;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.GroupBox GBPlantEquipmentLookup;
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		#endregion
		
		/// <summary>
		/// Runs on every Load because InitializeComponent subscribes it, but does nothing.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		protected override void OnInit(EventArgs e)
		{
			// The handler is subscribed during Init, before Load is raised; a second call would
			// subscribe Page_Load twice.
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
