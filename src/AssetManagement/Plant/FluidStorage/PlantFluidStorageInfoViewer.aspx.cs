using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Property;

namespace Welririx.AssetManagement.Plant
{
    /// <summary>
    /// Summary description for PlantFluidStorageInfoViewer.
    /// </summary>
    public class PlantFluidStorageInfoViewer : InfoViewerPage
    {
        /// <summary>
        /// These fields are assigned from markup controls with the same IDs.
        /// </summary>
        protected NavigationBar NavigationBar1;
        protected AddressControl uccAddress;
        protected EditBox EBAssetDescription;
        protected EditBox EBUnitID;
        protected GroupBox GroupBox1;
		protected UCCBindOverride uccBindOverride1;
        protected TabPane TPViewer;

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
            // The ID is set inside InitializeComponent, so it is already in place when base.OnInit
            // raises Init.
            base.OnInit(e);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ID = "Plant Fluid Storage InfoViewer";
            this.Load += new System.EventHandler(this.Page_Load);
		}
        #endregion
    }
}
