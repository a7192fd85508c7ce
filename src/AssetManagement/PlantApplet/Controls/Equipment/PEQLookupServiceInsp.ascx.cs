using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.DS;
using Welririx.UI.Web.Controls;
using ServerControls = Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		Summary description for PEQLookupServiceInsp.
	/// </summary>
	public class PEQLookupServiceInsp : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each protected field is bound by ID to a control in the .ascx markup. Renaming a field
		/// or its control breaks that binding and leaves the field null.
		/// </summary>
		protected ServerControls.EditBox inspTypeEditBox;
		protected ServerControls.GroupBox GroupBox1;
		protected ServerControls.AssetControl acAsset;
		protected ServerControls.SearchRange srSchedDate;
		protected ServerControls.SearchRange srCompDate;
		protected ServerControls.Grid gLookupInsp;
		protected ServerControls.NavigationBar NavigationBar1;
		protected ServerControls.EditBox ebInspNum;        
		protected ServerControls.SearchGridLayout SearchGridLayout1;

		/// <summary>
		/// This handler is empty. PEQLookupServiceInspApplet names this control as its PageUrl.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs first so that Page_Load is attached before the Load event
			// is raised.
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
