using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Web.Security;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for PlantEquipmentInfoViewer.
	/// </summary>
	public class PlantEquipmentInfoViewer : InfoViewerPage
	{
		protected NavigationBar NavigationBar1;
		protected Welririx.Property.AddressControl uccAddress;
		protected EditBox EBAssetDescription;
		protected EditBox EBUnitID;
		protected GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected GridColumn gcPerfKey;
		protected TabPane TPViewer;
		protected TabPage tabPage1;
		protected AssetControl ACSubUnit;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent must run before base.OnInit so the Load handler is attached before
		/// the page raises its events.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.ID = "Plant Equipment InfoViewer";
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
