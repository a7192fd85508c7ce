using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Data;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACLookupServiceInsp UI class
	/// </summary>
	public class FACLookupServiceInsp : System.Web.UI.UserControl
	{
		//ObjectUIFieldAttribute
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		/// <summary>
		/// These fields bind by ID to controls in FACLookupServiceInsp.ascx, the file
		/// FACLookupServiceInspApplet loads through its PageUrl.
		/// </summary>
		protected global::Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		//-----

		#region Page_Load
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Page_Load is attached before the base init runs, so it is in place before the Load
			// event fires.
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
