namespace Welririx.AssetManagement.Plant
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Service Inspection Index Info Applet - PMS.
    /// </summary>
    public class PMSServiceInspIndexInfoApplet : AssetManagement.AssetServiceInspIndexInfoApplet
    {
        /// <summary>
        /// Gets the m_AssetType.
        /// </summary>
        protected override int m_AssetType
        {
            // This must match PMSInspectionTypeApplet's asset type so the indexes belong to PMS
            // inspection types.
            get { return (int)AssetTypes.PMS; }
        }

        /// <summary>
        /// Gets the m_MON_SERVINSPNDX.
        /// </summary>
        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeIndex"; }
        }

        /// <summary>
        /// Sets the default values
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // The collection type is registered here, not the single index type named by
            // m_MON_SERVINSPNDX.
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionTypeIndexCollection", "InspIndexes");
            return result;
        }
    }
}
