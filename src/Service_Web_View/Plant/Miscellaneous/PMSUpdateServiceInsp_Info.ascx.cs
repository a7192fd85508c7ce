/*
 * Holds the server-side fields for PMSUpdateServiceInsp_Info.ascx, which SwapRule_Information
 * loads into a tab. The fields cover schedule date, crew and completion boxes, a group box, the
 * index grid, two grid columns and the tab page. Like the main control, it only wires Page_Load to
 * Load in OnInit.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Plant
{
    public class PMSUpdateServiceInsp_Info : System.Web.UI.UserControl
    {
        //Schedule tab
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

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
