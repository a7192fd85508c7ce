/*
 * Configures the shared inspection-type info applet for Plant Miscellaneous with a parent access
 * group key, an access group path and the inspection type moniker. SetDefaultValues runs the base
 * set-up first. It then registers a single inspection type under InspType and the inspection type
 * collection under InspTypes.
 */
namespace Welririx.AssetManagement.Plant
{
    using System;
    using System.Data;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Service Inspection Type Applet for PMS.
    /// </summary>
    public class PMSServiceInspTypeInfoApplet : AssetManagement.AssetServiceInspTypeInfoApplet
    {
        #region Abstract overrides
        /// <summary>
        /// Gets the m_InspTypeParentAccessGroupKey.
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey
        {
            // The base class reads this fixed key. It is not derived or checked in this file.
            get { return 3833; }
        }

        /// <summary>
        /// Gets the m_InspTypeAccessGroupPath.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            // The path is returned to the base class exactly as written, trailing slash included.
            get { return "Asset Management/Plant/Miscellaneous/Inspections/"; }
        }

        /// <summary>
        /// Gets the m_MON_SERVINSPTYPE.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionType"; }
        }
        #endregion

        #region Rule Events

        /// <summary>
        /// Set Default Values
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionType", "InspType");
            // The single type and the collection are registered under separate keys, so both are
            // held in the list at once.
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionTypeCollection", "InspTypes");
            return result;
        }
        #endregion
    }
}
