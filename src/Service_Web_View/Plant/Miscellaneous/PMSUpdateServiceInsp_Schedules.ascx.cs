/*
 * Holds the server-side fields for PMSUpdateServiceInsp_Schedules.ascx, which SwapRule_Schedules
 * loads into a tab: six schedule grids, two grid columns and a tab page. OnInit attaches Page_Load
 * to Load before calling the base.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Plant
{
    public class PMSUpdateServiceInsp_Schedules : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        /// <summary>
        /// Each grid field is set by ASP.NET only if the markup has a Grid with the same ID;
        /// otherwise it stays null.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
        protected Welririx.UI.Web.Controls.Grid gPMSSchedule;
        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
        protected Welririx.UI.Web.Controls.Grid gEqSchedule;
        protected Welririx.UI.Web.Controls.Grid gVehSchedule;
        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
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
