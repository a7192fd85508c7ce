/*
 * Code-behind page class for creating a service inspection. It declares controls for the
 * inspection type, asset, asset size with unit drop-downs, schedule and completion details, crew,
 * sample unit grid columns, comments, attachments, plan key and service request. Its only logic
 * sets the page header title when the page loads.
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
	///		FACCreateServiceInspection.
	/// </summary>
	public class FACCreateServiceInspection : global::Welririx.UI.Web.Controls.Page
	{		
		//ObjectUIFieldAttribute
		protected global::Welririx.UI.Web.Controls.EditBox inspType;
		protected global::Welririx.UI.Web.Controls.EditBox description;
		protected global::Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		/// <summary>
		/// No click handlers for these buttons are attached in this class, because
		/// InitializeComponent subscribes only Page_Load.
		/// </summary>
		protected global::Welririx.UI.Web.Controls.Button saveButton;
		protected global::Welririx.UI.Web.Controls.Button button2;
		protected global::Welririx.UI.Web.Controls.Button closeButton;
		protected global::Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected global::Welririx.UI.Web.Controls.Button previous1Button;
		protected global::Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		/// <summary>
		/// Dates, crew and crew leader are plain EditBox controls, and this class does no parsing
		/// or validation of their values.
		/// </summary>
		protected global::Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected global::Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected global::Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
		protected global::Welririx.UI.Web.Controls.Button infoButton;
		/// <summary>
		/// Sample unit grid columns are declared here, but this class never fills or reads them.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gridSampleKey;
		protected Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
		protected Welririx.UI.Web.Controls.GridColumn gridDesc;
		protected Welririx.UI.Web.Controls.GridColumn gridLength;
		protected Welririx.UI.Web.Controls.GridColumn gridWidth;
		protected Welririx.UI.Web.Controls.GridColumn gridArea;
		protected global::Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
		protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;
		//-----

		#region Page_Load
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Page Title
			HeaderTitle = "Create Service Inspection";
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent hooks Page_Load before base.OnInit runs. Page_Load then sets
		/// HeaderTitle on every load, postbacks included, since it has no IsPostBack check.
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
