/*
 * Code-behind page class that declares controls for a facility asset's location, coordinates,
 * description and address, and adds no behavior of its own. Its Page_Load is empty, so all
 * processing comes from the base Welririx page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.Lib.AssetManagement.Plant;
using Welririx.MVC.Helpers;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACCreateFacilityAsset.
	/// </summary>
	public class CreateFacilityAsset : global::Welririx.UI.Web.Controls.Page
	{		
		//ObjectUIFieldAttribute
		protected global::Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		/// <summary>
		/// ASP.NET fills these protected fields only when their names match control IDs in the page
		/// markup, so renaming one here alone leaves it null.
		/// </summary>
		protected global::Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected global::Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected global::Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected global::Welririx.UI.Web.Controls.EditBox EBParcel;
		protected global::Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected global::Welririx.UI.Web.Controls.EditBox EBLocation;
		protected global::Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected global::Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected global::Welririx.UI.Web.Controls.EditBox EBArea;
		protected global::Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		/// <summary>
		/// The address and bind-override controls, like every field here, are never read by this
		/// class itself.
		/// </summary>
		protected global::Welririx.Property.AddressControl uccAddress;
		protected global::Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected global::Welririx.UI.Web.Controls.GroupBox GroupBox1;
		//-----

		#region Page_Load
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit, so Page_Load is already subscribed when the
		/// Load event is raised later in the page lifecycle.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
