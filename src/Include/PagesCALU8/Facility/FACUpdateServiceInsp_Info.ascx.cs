/*
 * Declares the controls of a tpInfo tab page: date, crew and completion edit boxes, the
 * GridIndexes grid and two grid columns. It has no logic beyond wiring an empty Load handler.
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
	public class FACUpdateServiceInsp_Info : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.Grid GridIndexes;
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		


		#region Web Form Designer generated code
		/// <summary>
		/// This follows the same order as the other controls in this folder: the Load handler is
		/// attached, and then base.OnInit runs.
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
