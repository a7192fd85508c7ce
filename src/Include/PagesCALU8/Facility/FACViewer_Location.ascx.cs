/*
 * Declares the controls of the Location tab. PlantFacilityInfoViewerApplet preloads this tab in
 * InitialLoad, and Rule_swpLocation fills it again from FACViewer_Location.ascx. The class holds
 * no logic beyond an empty Load handler.
 */
using System;
using System.Web;
using System.Web.UI; 
using System.Web.UI.WebControls; 
using System.Web.UI.HtmlControls; 
using Welririx.Core;
using Welririx.Core.Business; 
using Welririx.UI.Web.Events;
using Welririx.Security.Server;
using Welririx.UI.Web.Controls;
using Welririx.Property.Business;  
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		Summary description for FACViewer_Location.
	/// </summary>
	public class FACViewer_Location : System.Web.UI.UserControl
	{


		#region Web Form Designer generated code
		/// <summary>
		/// OnInit sits above the field declarations here. Member order inside the class does not
		/// matter, because the fields are bound by ID.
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

		#region Web Form Controls Variable
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		
	}
}
