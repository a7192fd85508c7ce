using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Property;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for CreateMiscellaneousAsset.
	/// </summary>
	public class CreateMiscellaneousAsset : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// FSUViewer_Location uses the same names. Binding is per class and per markup file, so
		/// these fields are independent of that control.
		/// </summary>
		protected NavigationBar NavigationBar1;
		protected EditBox EBZCoordinate;
		protected EditBox EBYCoordinate;
		protected EditBox EBXCoordinate;
		protected EditBox EBParcel;
		protected EditBox EBMapNumber;
		protected EditBox EBLocation;
		protected EditBox EBDistrict;
		protected EditBox EBSubArea;
		protected EditBox EBArea;
		protected GroupBox GroupBox2;
		protected EditBox EBAssetDescription;
		protected EditBox EBUnitID;
		protected AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected GroupBox GroupBox1;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// OnInit
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Follows InitializeComponent so that Page_Load is subscribed before Load is raised.
			base.OnInit(e);
		}
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
