/*
 * Specialises the shared observation info applet for PMS by naming the observation moniker and the
 * PMS observation popup applet. After the base defaults, it registers the observation collection
 * and a single observation. Unlike the sibling applets, it takes both keys from the base-class
 * members m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION.
 */
namespace Welririx.AssetManagement.Plant
{
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Service Observation information Applet PMS.
    /// </summary>
    public class PMSServiceInspTypeObsInfoApplet : AssetManagement.AssetServiceInspTypeObsInfoApplet
    {
        /// <summary>
        /// Gets the m_MON_SERVINSPTYPEOBS.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObservation"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVDETAILPOP.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP
        {
            // PMSServiceObsDetailPopApplet names PMSServiceDetailPageSelectApplet and
            // PMSCreateServiceTypeDetailApplet in turn.
            get { return "Welririx.AssetManagement.Plant.PMSServiceObsDetailPopApplet"; }
        }

        /// <summary>
        /// Sets the default values
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // The keys come from base members rather than string literals, so this list always
            // uses whatever keys the base class defines.
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObservationCollection", this.m_CL_SERVINSPTYPEOBS);
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObservation", this.m_CL_OBSERVATION);
            return result;
        }
    }
}
