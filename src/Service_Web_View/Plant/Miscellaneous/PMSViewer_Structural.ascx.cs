/*
 * Holds the server-side fields of a user control for an asset's physical data. These include unit
 * type, model, serial, color, surface, condition, material and manufacturer boxes, and seven
 * measurement boxes with seven unit drop-downs. It also has total and monthly usage boxes with
 * unit boxes of their own. OnInit attaches Page_Load to Load before calling the base.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Plant
{
    public class PMSViewer_Structural : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
        protected Welririx.UI.Web.Controls.EditBox EBModelNumber;
        protected Welririx.UI.Web.Controls.EditBox EBSerialNumber;
        protected Welririx.UI.Web.Controls.EditBox EBColor;
        protected Welririx.UI.Web.Controls.EditBox EBSurface;
        protected Welririx.UI.Web.Controls.EditBox EBCondition;
        protected Welririx.UI.Web.Controls.EditBox EBMaterial;
        protected Welririx.UI.Web.Controls.EditBox EBLength;
        protected Welririx.UI.Web.Controls.EditBox EBWidth;
        protected Welririx.UI.Web.Controls.EditBox EBHeight;
        protected Welririx.UI.Web.Controls.EditBox EBDiameter;
        protected Welririx.UI.Web.Controls.EditBox EBWeight;
        protected Welririx.UI.Web.Controls.EditBox EBDepth;
        protected Welririx.UI.Web.Controls.EditBox EBElevation;
        protected Welririx.UI.Web.Controls.EditBox EBAveMonthlyUsage;
        protected Welririx.UI.Web.Controls.EditBox ebManufacturer;


        /// <summary>
        /// Seven DropDownBox fields, as many as the measurement edit boxes from EBLength to
        /// EBElevation; ASP.NET fills each only when the markup has a control with its ID.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbHeightUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbDiamUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWeightUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbDepthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbElevUOM;

        /// <summary>
        /// Unlike the measurement units above, these two unit fields are edit boxes rather than
        /// drop-downs.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebAmuUOM;
        protected Welririx.UI.Web.Controls.EditBox ebTotUsgUOM;
        protected Welririx.UI.Web.Controls.EditBox EBTotalUsage;

        #region Event Handlers
        /// <summary>
        /// Page_Load
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// OnInit
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            // Load always follows Init, so Page_Load still fires in the Load phase of the request
            // once attached here.
            base.OnInit(e);
        }
		
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }		
        #endregion	
    }
}
