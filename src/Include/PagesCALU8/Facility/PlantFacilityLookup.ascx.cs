/*
 * The criteria-and-results control that LookupPlantFacility loads as its view. It holds search
 * edit boxes, a status dropdown, the gdSearch results grid, and layout, navigation and map
 * coordination controls. It has no logic beyond wiring an empty Load handler.
 */
using System;
using System.Web;
using System.Web.UI; 
using System.Web.UI.WebControls; 
using System.Web.UI.HtmlControls; 
using Welririx.Core; 
using Welririx.Core.Business; 
using Welririx.Core.Client;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Abstract is allowed here because ASP.NET builds a concrete class from the .ascx file that
	/// derives from this one.
	/// </summary>
	public abstract class PlantFacilityLookup : System.Web.UI.UserControl
	{
		#region Members

		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBMiscType;
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn1;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.GroupBox GBPlantFacilityLookup;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;

		#endregion


		private void Page_Load(object sender, System.EventArgs e)
		{

		}		
		#region Web Form Designer generated code
		/// <summary>
		/// The Load handler is attached before base.OnInit runs.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{  
			InitializeComponent(); 
			base.OnInit(e); 
		}

		
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

	}
}
