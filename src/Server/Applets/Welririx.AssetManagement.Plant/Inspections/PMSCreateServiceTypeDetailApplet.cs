/*
 * Adapts the shared create-service-type-detail applet to Plant Miscellaneous. It names the PMS
 * type detail component and the PMS detail popup applet. After the base defaults, it adds the PMS
 * service inspection detail component to the component list.
 */
namespace Welririx.AssetManagement.Plant
{
    using System.Data;

    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;

    using Welririx.UI.Web.Cacheing;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Service Detail Information - PMS.
    /// </summary>
    public class PMSCreateServiceTypeDetailApplet : AssetManagement.AssetCreateServiceTypeDetailApplet
    {
        #region Abstract Overrides

        /// <summary>
        /// Gets the m_MON_SERVINSPTYPEDETAIL.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            // This is the type detail moniker, which is a different component from
            // PMSServiceInspectionDetail registered below.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeDetail"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVDETAILPOP.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Plant.PMSServiceDetailPopApplet"; }
        }
        #endregion

        #region Rule Events

        /// <summary>
        /// Sets Default Values.
        /// </summary>
        /// <returns>Returns a Result.</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // PMSServiceDetailPopApplet registers the same component under the same
            // ServiceInspDetail key.
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
        #endregion
    }
}
