/*
 * Code-behind for a page that removes a plant equipment asset. It only declares fields for the
 * asset ID, the removal and installed dates, the service status, the reading, position and
 * address, and a zero-reading check box with its text template. It also hooks an empty Page_Load
 * during initialization.
 */
using System;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant
{
    /// <summary>
    /// Page here is the Welririx.UI.Web.Controls type brought in by the using directive.
    /// </summary>
    public class RemovePlantEquipment : Page
    {
        #region Web Controls
        protected Welririx.UI.Web.Controls.GroupArea GroupArea1;
        protected Welririx.UI.Web.Controls.NavigationBar nbRemoveAsset;
        protected Welririx.UI.Web.Controls.EditBox ebAssetID;
        protected Welririx.UI.Web.Controls.EditBox ebRemoveDate;
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
        protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
        protected Welririx.UI.Web.Controls.EditBox ebReading;
        protected Welririx.UI.Web.Controls.EditBox ebPosition;
        protected Welririx.UI.Web.Controls.EditBox ebAddress;
        protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
        protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
        /// <summary>
        /// Separate from ebRemoveDate above; each is bound by its own ID.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebRemovalDate;
        protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
        protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;
        #endregion

        /// <summary>
        /// Subscribed in InitializeComponent and runs on each Load, but holds no logic.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// OnInit
        /// </summary> 
        protected override void OnInit(EventArgs e)
        {
            // Subscribes Page_Load before base initialization; calling it again would run the
            // handler twice per request.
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
    }
}
