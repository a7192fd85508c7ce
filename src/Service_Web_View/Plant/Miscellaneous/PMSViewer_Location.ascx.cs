/*
 * Holds the server-side fields of a user control for an asset's location: area, subarea, district,
 * location, map number and parcel boxes, X, Y and Z coordinate boxes, an address control and a
 * group box. OnInit attaches Page_Load to Load before the base Init runs.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Plant
{
    public class PMSViewer_Location : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        /// <summary>
        /// The only field typed from Welririx.Property rather than the UI controls namespace;
        /// ASP.NET fills it only when the markup declares a control of that type with the ID
        /// uccAddress.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;

        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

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
