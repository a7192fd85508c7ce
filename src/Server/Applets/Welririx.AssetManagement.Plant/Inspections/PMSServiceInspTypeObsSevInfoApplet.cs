/*
 * Names the PMS observation severity moniker for the shared severity info applet. After the base
 * defaults, it registers the severity collection under the ObsSeverity key.
 */
namespace Welririx.AssetManagement.Plant
{
    using System.Data;
    using System.Data.SqlClient;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Logging;
    using Welririx.Core.Requests;
    using Welririx.DataInterface;
    using Welririx.DataInterface.Logging;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Service observation severity Applet PMS.
    /// </summary>
    public class PMSServiceInspTypeObsSevInfoApplet : AssetManagement.AssetServiceInspTypeObsSevInfoApplet
    {
        #region Abstract Overrides 

        /// <summary>
        /// Gets the m_MON_SERVINSPTYPEOBSEV.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            // This matches the severity moniker in PMSInspectionTypeApplet. The list below holds
            // the collection type, not a single severity.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObSeverity"; }
        }
        #endregion

        #region Rule Events

        /// <summary>
        /// Sets the Default Values.
        /// </summary>
        /// <returns>Returns a Result.</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            // The base result is returned unchanged, because the Add call does not affect it.
            return result;
        }
        #endregion
    }
}
