/*
 * Declares the controls of the tab that PlantFacilityInfoViewerApplet.Rule_swpAssociated loads
 * from FACViewer_Associated.ascx. The class has no logic beyond an empty Load handler.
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
	public class FACViewer_Associated : System.Web.UI.UserControl
	{

		#region Web Form Controls Variable
		protected Welririx.UI.Web.Controls.EditBox EBConstructed;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
		/// <summary>
		/// This grid sits on the same tab for which Rule_swpAssociated also loads the safety
		/// message collection.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.AssetControl ACSegment;
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The Load handler is attached before base.OnInit runs.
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
