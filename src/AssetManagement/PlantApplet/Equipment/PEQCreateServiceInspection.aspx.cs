/*
 * Code-behind for the plant equipment create-service-inspection page, the page named by the create
 * applet's page URL. It holds protected fields for the page's server controls. These cover
 * inspection type, schedule and completion dates, crew, asset size with length and width units,
 * sample unit grid columns, comments, attachments, usage reading, plan key and service request. It
 * sets the header title on each load; any further behaviour comes from the base page.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Welririx.UI.Web.Controls;
using ServerControls = Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		Summary description for PEQCreateServiceInspection.
	/// </summary>
	public class PEQCreateServiceInspection : ServerControls.Page
	{
		/// <summary>
		/// Web Forms assigns these fields from markup controls with the same ID, so a field renamed
		/// here without its markup ID stays null.
		/// </summary>
		protected ServerControls.EditBox inspType;
		protected ServerControls.EditBox description;
		protected ServerControls.NavigationBar NavigationBar1;
		protected ServerControls.Button saveButton;
		protected ServerControls.Button button2;
		protected ServerControls.Button closeButton;
		protected ServerControls.EditBox inspTypeEditBox;
		protected ServerControls.Button previous1Button;
		protected ServerControls.EditBox assetLengthEditBox;
		protected ServerControls.EditBox assetWidthEditBox;
		protected ServerControls.EditBox completedDateEditBox;
		protected ServerControls.EditBox completedByEditBox;
		protected ServerControls.EditBox crewEditBox;
		protected ServerControls.EditBox crewLeaderEditBox;
		protected ServerControls.EditBox expireDateEditBox;
		protected ServerControls.EditBox scheduledDateEditBox;
		protected ServerControls.EditBox startDateEditBox;
		protected ServerControls.GroupBox scheduleGroupBox;
		protected ServerControls.Button infoButton;
		protected ServerControls. GridColumn gridSampleKey;
		protected ServerControls.GridColumn gridUnitNumber;
		protected ServerControls.GridColumn gridDesc;
		protected ServerControls.GridColumn gridLength;
		protected ServerControls.GridColumn gridWidth;
		protected ServerControls.GridColumn gridArea;
		protected ServerControls.GroupBox CommentGroupBox;
		protected ServerControls.HTMLComments HTMLComments1;
		protected ServerControls.AssetControl ACAsset;
		protected ServerControls.DropDownBox ddbLengthUOM;
		protected ServerControls.DropDownBox ddbWidthUOM;
		protected ServerControls.AttachmentsCtl AttachmentsCtl1;
		protected ServerControls.EditBox ebUsageReading;
		protected ServerControls.EditBox ebPlanKey;
		protected ServerControls.GroupBox InspTypeGroupBox;		
		protected ServerControls.EditBox ebServiceRequest;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Runs on postbacks too, so the title is set again on every request.
			HeaderTitle = "Create Service Inspection";
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Load during Init, before the Load event it handles.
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
