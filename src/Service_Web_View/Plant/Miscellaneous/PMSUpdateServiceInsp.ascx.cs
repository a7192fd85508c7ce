/*
 * Holds the server-side fields of a user control for a service inspection's key, type, asset,
 * dimensions, schedule, indexes, attachments and comments; PMSUpdateServiceInspApplet's PageUrl
 * points at a control file of the same name under base.PagePath. ASP.NET sets each protected field
 * when the markup declares a control with the same ID, and a field with no matching control stays
 * null. The only wiring is in OnInit, which attaches Page_Load to the Load event.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Plant
{
    public class PMSUpdateServiceInsp : System.Web.UI.UserControl
    {
        /// <summary>
        /// Field names form the link to the markup: renaming one without renaming the control ID
        /// leaves the field null.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebInspKey;
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.Button infoButton;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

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
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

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
            // The handler is attached during Init, which ASP.NET raises before Load, so Page_Load
            // runs later in the same request.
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
