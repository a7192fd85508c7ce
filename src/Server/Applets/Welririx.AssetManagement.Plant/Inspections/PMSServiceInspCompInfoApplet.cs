/*
 * Points the shared component-info applet at the PMS service inspection type. After the base
 * defaults, it registers that same component under the InspType key.
 */
namespace Welririx.AssetManagement.Plant
{
    using System.Data.SqlClient;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Service inspection component information applet PMS.
    /// </summary>
    public class PMSServiceInspCompInfoApplet : AssetManagement.AssetServiceInspCompInfoApplet
    {
        /// <summary>
        /// Gets the m_MON_SERVTYPES.
        /// </summary>
        protected override string m_MON_SERVTYPES
        {
            // This moniker is the same string that SetDefaultValues adds below, so the two must
            // change together.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionType"; }
        }

        /// <summary>
        /// Set default values
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionType", "InspType");
            // The base result is passed through unchanged, because the Add call does not alter it.
            return result;
        }
    }
}
