/*
 * Registers the PMS inspection type observation component under the InspTypeObs key once the base
 * observation detail applet has set its defaults.
 */
namespace Welririx.AssetManagement.Plant
{
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Service observation detail applet PMS.
    /// </summary>
    public class PMSServiceInspTypeObsDetailApplet : AssetManagement.AssetServiceInspTypeObsDetailApplet
    {
        /// <summary>
        /// Sets the default values
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // This key differs from the ServInspTypeObs key that PMSInspectionTypeApplet uses for
            // the same moniker.
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObservation", "InspTypeObs");
            return result;
        }
    }
}
