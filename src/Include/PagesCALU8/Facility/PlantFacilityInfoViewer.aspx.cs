/*
 * Page class for the plant facility info viewer that InitView opens. It declares the header
 * controls and the TPViewer tab pane whose tabs the applet wires up in InitialLoad.
 */
namespace Welririx.AssetManagement.Plant
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Welririx.Core;
	using Welririx.Core.Client;
	using Welririx.Core.Server;
	using Welririx.Core.Nrs;
	using Welririx.Security.Client;
	using Welririx.Security.Server;
	using Welririx.UI.Web.Events;
	using Welririx.UI.Web.Controls;
	using Welririx.Property.Server;
	using Welririx.Relationship.Business;
	using Welririx.GIS.Framing;

	/// <summary>
	/// Plant Facility InfoViewer
	///
	/// </summary>
	public class PlantFacilityInfoViewer : InfoViewerPage
	{
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		/// <summary>
		/// EBUnitID is the control DefaultUpdateRule and OnNextFromCreateAsset target with their
		/// duplicate-ID message.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		/// <summary>
		/// PlantFacilityInfoViewerApplet.InitialLoad finds this pane by the ID "TPViewer".
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
	

		private void Page_Load(object sender, System.EventArgs e)
		{
		}


		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{  
			InitializeComponent(); 
			base.OnInit(e); 
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.ID = "Plant Facility InfoViewer";
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
