/*
 * Tells the shared service detail page applet to use PMSCreateServiceTypeDetailApplet for creating
 * details. After the base defaults, it registers the PMS type detail collection under the
 * DetailLinks key.
 */
namespace Welririx.AssetManagement.Plant
{
    using System.Data;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Service Detail Information Page Applet PMS.
    /// </summary>
    public class PMSServiceTypeDetailPageApplet : AssetManagement.AssetServiceTypeDetailPageApplet
    {
        #region Abstract overrides

        /// <summary>
        /// Gets the m_APP_CREATESERVDETAIL.
        /// </summary>
        protected override string m_APP_CREATESERVDETAIL
        {
            // PMSServiceDetailPopApplet and PMSServiceObsDetailPopApplet name this same create
            // applet.
            get { return "Welririx.AssetManagement.Plant.PMSCreateServiceTypeDetailApplet"; }
        }
        #endregion

        #region Rule Events

        /// <summary>
        /// Set Default Values.
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // This applet registers a collection, whereas the create applet registers a single
            // detail.
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionTypeDetailCollection", "DetailLinks");
            return result;
        }
        #endregion
    }
}
