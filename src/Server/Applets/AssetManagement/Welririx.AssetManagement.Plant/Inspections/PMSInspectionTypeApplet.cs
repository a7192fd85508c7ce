/*
 * Specialises the shared inspection type applet for Plant Miscellaneous assets. Each override
 * returns either the PMS asset type or the full type name of a PMS component or applet, for the
 * base class to use in place of its own. SetDefaultValues first runs the base set-up. It then adds
 * four PMS components to the component list, each under a fixed key.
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
    /// Applet Class.
    /// </summary>
    public class PMSInspectionTypeApplet : AssetManagement.AssetInspectionTypeApplet
    {
        #region Abstract Monikers and Pages for Use

        /// <summary>
        /// Gets Plant Properties Asset Type.
        /// </summary>
        protected override int m_AssetType
        {
            // This is the same AssetTypes.PMS value that the create wizard and
            // PMSServiceInspIndexInfoApplet use, so all three work with the same asset type.
            get { return (int)AssetTypes.PMS; }
        }

        /// <summary>
        /// Gets the m_MON_SERVINSPTYPEOBS.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            // The observation, severity and type strings here are the same ones registered in
            // SetDefaultValues below, so edit both places together.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObservation"; }
        }

        /// <summary>
        /// Gets the m_MON_SERVINSPTYPESEV.
        /// </summary>
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObSeverity"; }
        }

        /// <summary>
        /// Gets the m_MON_SERVINSPTYPE.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionType"; }
        }

        /// <summary>
        /// Gets the m_MON_SERVINSPTYPENDX.
        /// </summary>
        protected override string m_MON_SERVINSPTYPENDX
        {
            // The index moniker is not added to this applet's component list.
            // PMSServiceInspIndexInfoApplet uses the same name.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeIndex"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVINSPINFO.
        /// </summary>
        protected override string m_APP_SERVINSPINFO
        {
            // The applet names from here on must equal the full names of the PMS applet classes,
            // such as PMSServiceInspTypeInfoApplet.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspTypeInfoApplet"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVINSPTYPEINFO.
        /// </summary>
        protected override string m_APP_SERVINSPTYPEINFO
        {
            get { return "Welririx.AssetManagement.Plant.PMSServInspTypeDetailApplet"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVINSPTYPENDXINFO.
        /// </summary>
        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspIndexInfoApplet"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVINSPTYPEDETAIL.
        /// </summary>
        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            // This page applet in turn names PMSCreateServiceTypeDetailApplet as its create
            // applet.
            get { return "Welririx.AssetManagement.Plant.PMSServiceTypeDetailPageApplet"; }
        }

        /// <summary>
        /// Gets the m_APP_ServInspTypeObsInfo.
        /// </summary>
        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            // This observation info applet names PMSServiceObsDetailPopApplet as its popup.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspTypeObsInfoApplet"; }
        }

        /// <summary>
        /// Gets the m_APP_ServInspTypeObsDetail.
        /// </summary>
        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspTypeObsDetailApplet"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVINSPTYPESEVINFO.
        /// </summary>
        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspTypeObsSevInfoApplet"; }
        }

        /// <summary>
        /// Gets the m_APP_SERVINSPTYPECOMPINFO.
        /// </summary>
        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            // This component info applet registers the inspection type under the InspType key.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspCompInfoApplet"; }
        }

        #endregion

        #region Rule Events

        /// <summary>
        /// SetDefaultValues.
        /// </summary>
        /// <returns>Result.</returns>
        protected override Result SetDefaultValues()
        {
            // The base defaults run first, so their entries are in the list before the PMS ones.
            // The base result is returned as it is, because the Add calls do not change it.
            Result result = base.SetDefaultValues();
            // The second argument is the ID that the component is stored under, the same kind of
            // key that CompList.GetByID retrieves in the asset applets.
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObservation", "ServInspTypeObs");
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObSeverity", "ServInspTypeSev");
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionType", "ServiceInspType");
            // The component entry has no matching moniker override and is registered only here.
            this.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionTypeComp", "ServInspTypeComp");
            return result;
        }
        #endregion
    }
}
