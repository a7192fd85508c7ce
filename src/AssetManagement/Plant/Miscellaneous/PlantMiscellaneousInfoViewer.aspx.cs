namespace Welririx.AssetManagement.Plant
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    using Welririx.Core;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Requests;
    using Welririx.Property;

    /// <summary>
    /// Summary description for PlantMiscellaneousInfoViewer.
    /// <Applet>
    /// Applet name="Plant Miscellaneous Asset InfoViewer"
    /// Asset type = 75
    /// </Applet >
    /// </summary>
    public class PlantMiscellaneousInfoViewer : InfoViewerPage
    {
#region Web controls
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		/// <summary>
		/// This control comes from the Welririx.Property namespace rather than the UI controls
		/// namespace. The page therefore needs that reference to compile.
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        protected Welririx.UI.Web.Controls.TabPane TPViewer;
#endregion
#region Event Handlers
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent sets this page's ID and attaches Page_Load. Calling it before
        /// base.OnInit means the ID is already set for the rest of initialization.
        /// </summary>
        protected override void OnInit(EventArgs e)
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
            this.ID = "Plant Miscellaneous InfoViewer";
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
#endregion Event Handlers
    }
}
