/*
 * Holds the server-side fields of a user control with edit boxes for installed and expiry dates,
 * expired-by, service status, ownership and as-built values. It also holds site, complex and usage
 * area asset controls and a safety message grid. OnInit wires Page_Load to Load, and nothing else
 * runs.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Plant
{
    public class PMSViewer_Associated : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;

        /// <summary>
        /// The three AssetControl fields sit alongside the edit boxes and, like them, are assigned
        /// from markup controls with the same IDs.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACSite;
        protected Welririx.UI.Web.Controls.AssetControl ACComplex;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;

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
