using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Security.Authorization;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for PlantFluidStorageLookup.
	/// </summary>
	public abstract class PlantFluidStorageLookup : UserControl
	{
		/// <summary>
		/// The class is abstract, so only a derived class can be instantiated. These fields are
		/// filled in on that instance from controls with matching IDs.
		/// </summary>
		protected EditBox EBLocation;
		protected EditBox EBSubArea;
		protected EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected EditBox EBDistrict;
		protected EditBox EBArea;
		protected EditBox EBUnitID;
		protected EditBox EBStorageType;
		protected EditBox EBDescription;
		protected Grid gdSearch;
		protected EditBox EBServiceStatus;
		/// <summary>
		/// gridColumn1 and gridColumn2 keep generic names. The markup IDs must match them exactly
		/// for the columns to bind.
		/// </summary>
		protected GridColumn gridColumn1;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected GridColumn gridColumn2;
		protected NavigationBar NavigationBar1;
		protected SearchGridLayout SearchGridLayout1;
		protected GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected DropDownBox ddbStatus;
		protected GroupBox GBPlantFluidStorageLookup;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// OnInit
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
