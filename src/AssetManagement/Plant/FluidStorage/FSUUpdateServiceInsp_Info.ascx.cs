using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core.Security.Authorization;

namespace Welririx.AssetManagement.Plant
{
    /// <summary>
    /// Summary description for FSUUpdateServiceInsp_Info.
    /// </summary>
    public class FSUUpdateServiceInsp_Info : UserControl
    {
        /// <summary>
        /// These fields are bound by name to controls declared in the .ascx. A field with no
        /// control of the same ID in the markup stays null.
        /// </summary>
        protected EditBox scheduledDateEditBox;
        protected EditBox crewEditBox;
        protected EditBox startDateEditBox;
        protected EditBox completedDateEditBox;
        protected EditBox expireDateEditBox;
        protected EditBox crewLeaderEditBox;
        protected EditBox completedByEditBox;
        protected GroupBox GroupBox2;
        protected Grid GridIndexes;
        protected GridColumn gcSafetyMessageKey;
        protected GridColumn gcSortOrder;
		
		/// <summary>
		/// The Schedules control declares a tpInfo of its own. Each is bound within its own user
		/// control, so the names do not clash.
		/// </summary>
		protected TabPage tpInfo;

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
