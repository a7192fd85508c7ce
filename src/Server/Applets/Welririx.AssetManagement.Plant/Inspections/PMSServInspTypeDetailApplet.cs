/*
 * Adds the PMS service inspection type component under the InspType key once the base detail
 * applet has set its defaults. Nothing else is overridden.
 */
namespace Welririx.AssetManagement.Plant
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Service Inspection Type Detail Applet - PMS.
    /// </summary>
    public class PMSServInspTypeDetailApplet : AssetManagement.AssetServInspTypeDetailApplet
    {
        /// <summary>
        /// SetDefaultValues.
        /// </summary>
        /// <returns>Result.</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // PMSServiceInspCompInfoApplet and PMSServiceInspTypeInfoApplet use the same moniker
            // and the same key.
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionType", "InspType");
            return result;
        }
    }
}
