namespace Welririx.AssetManagement.Plant
{
    using System.Data;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Service Detail Popup applet PMS.
    /// </summary>
    public class PMSServiceDetailPopApplet : AssetManagement.AssetServiceDetailPopApplet
    {
        #region Abstract

        /// <summary>
        /// Gets the m_MON_SERVINSPDETAIL.
        /// </summary>
        protected override string m_MON_SERVINSPDETAIL
        {
            // This moniker and its ID match PMSCreateServiceTypeDetailApplet's registration, so
            // both applets refer to the component by the same ID.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionDetail"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVINSPDETAILPAGESEL.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            // This is shared with PMSServiceObsDetailPopApplet; a change here should be made there
            // too.
            get { return "Welririx.AssetManagement.Plant.PMSServiceDetailPageSelectApplet"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVINSPCREATEDETAIL.
        /// </summary>
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            // This closes the loop with PMSCreateServiceTypeDetailApplet, whose popup property
            // names this class.
            get { return "Welririx.AssetManagement.Plant.PMSCreateServiceTypeDetailApplet"; }
        }
        #endregion

        #region Rule Events

        /// <summary>
        /// Sets the Default values
        /// </summary>
        /// <returns>Returns a Result.</returns>
        protected override Result SetDefaultValues()
        {
            // The base defaults go first; the base result is returned unchanged.
            Result result = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
        #endregion
    }
}
