/*
 * Abstract code-behind for a Plant Miscellaneous lookup user control. It declares the search
 * boxes, status drop-down, results grid, layout and map coordinator as markup-bound controls, and
 * it wires an empty Load handler. Because the class is abstract, it is used only through the class
 * that ASP.NET generates from the markup and derives from it.
 */
namespace Welririx.AssetManagement.Plant
{
    using System;
    using System.ComponentModel;

    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.Core;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    ///   Summary description for PlantMiscellaneousLookup. </summary>
    /// <Applet name="Plant Miscellaneous Lookup">
    /// </Applet>
    public abstract class PlantMiscellaneousLookup : System.Web.UI.UserControl
    {
#region Controls
        /// <summary>
        /// Each field is set by ASP.NET from the markup control with the same ID. If the two names
        /// differ, the field stays null.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBDescription;
        protected Welririx.UI.Web.Controls.GroupBox GBPlantMiscellaneousLookup;
        protected Welririx.UI.Web.Controls.EditBox EBMiscType;
        /// <summary>
        /// Neither the results grid nor its column is filled or configured in this class.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        protected Welririx.UI.Web.Controls.GridColumn gridColumn1;
        protected Welririx.UI.Web.Controls.Label Label1;
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        /// <summary>
        /// This control is declared only; nothing here configures it.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
#endregion Controls

#region Event Handlers

        /// <summary>
        /// The handler is empty, so the control adds no load-time logic of its own.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs during Init, so the Load handler is attached before the Load
        /// event is raised.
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
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
#endregion Event Handlers
    }
}
