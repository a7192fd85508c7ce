namespace Welririx.AssetManagement.Plant
{
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Service observation Detail Popup applet Plant Miscellaneous.
    /// </summary>
    public class PMSServiceObsDetailPopApplet : AssetManagement.AssetServiceObsDetailPopApplet
    {
        #region Abstract

        /// <summary>
        /// Gets the m_MON_SERVINSPOBS.
        /// </summary>
        protected override string m_MON_SERVINSPOBS
        {
            // The two applet names below are the same ones PMSServiceDetailPopApplet returns. Both
            // popups therefore lead to the same page-select and create-detail applets.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionObservation"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVINSPDETAILPAGESEL.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            // Resolved by type name; a rename of that applet is not caught by the compiler.
            get { return "Welririx.AssetManagement.Plant.PMSServiceDetailPageSelectApplet"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVINSPCREATEDETAIL.
        /// </summary>
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Plant.PMSCreateServiceTypeDetailApplet"; }
        }
        #endregion
    }
}
