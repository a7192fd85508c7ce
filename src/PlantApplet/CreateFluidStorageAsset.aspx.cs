/*
 * Code-behind for a fluid storage asset creation page. It declares the page's controls as
 * protected fields and, during OnInit, subscribes an empty Page_Load handler; it holds no other
 * logic.
 */
using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for CreateFluidStorageAsset.
	/// </summary>
	public class CreateFluidStorageAsset : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// ASP.NET assigns these protected fields to the page's controls whose IDs match the field
		/// names. Renaming a field here therefore requires renaming the matching control ID as
		/// well.
		/// </summary>
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;

		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		#region Page Events

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		override protected void OnInit(System.EventArgs e)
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
