/*
 * Adapts the inherited service-inspection creation applet to plant miscellaneous assets by
 * overriding constant strings. These give the page path and file name, a display name and an asset
 * type key, and an access group path. They also give the full type names of the inspection, type,
 * detail, index history, type index, observation, severity and sample unit components, and the
 * type names of the applets it opens. SetDefaultValues runs the base defaults first and then
 * registers five component type names under short keys. Other applets in this namespace are linked
 * by name only, through strings such as m_APP_INFOVIEWER and m_APP_COMPTYPESEARCH.
 */
namespace Welririx.AssetManagement.Plant
{
    /// <summary>
    /// The class body is constant string overrides plus SetDefaultValues. m_PAGE_CREATESERVINSP
    /// joins base.PagePath with "/Miscellaneous/PMSCreateServiceInspection.aspx", and
    /// m_PAGE_CREATESERVINSPNAME repeats that file name alone. Type names are plain strings, so the
    /// compiler does not check them against real classes; renaming a class means editing its string
    /// here.
    /// </summary>
    public class PMSCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet // Applets/AssetManagement/ServiceInspection/AssetCreateServiceInspApplet
    {
        #region Private\Protected Properties

        /// <summary>
        /// M_PAGE_CREATESERVINSP
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP { get { return base.PagePath + "/Miscellaneous/PMSCreateServiceInspection.aspx"; } }
        /// <summary>
        /// M_PAGE_CREATESERVINSPNAME
        /// </summary>
        protected override string m_PAGE_CREATESERVINSPNAME { get { return "PMSCreateServiceInspection.aspx"; } }
        /// <summary>
        /// M_ASSETNAME
        /// </summary>
        protected override string m_ASSETNAME { get { return "Plant Miscellaneous"; } }
        /// <summary>
        /// M_ASSETTYPE
        /// </summary>
        protected override string m_ASSETTYPE { get { return "plantmiscellaneous"; } }
        /// <summary>
        /// M_INSPTYPEACCESSGROUPPATH
        /// </summary>
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Plant/Miscellaneous/Inspections/"; } }
        /// <summary>
        /// PMSServiceInspectionType
        /// </summary>
        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionType"; } }
        /// <summary>
        /// PMSServiceInspectionTypeDetail
        /// </summary>
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeDetail"; } }
        /// <summary>
        /// PMSServiceInspection
        /// </summary>
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Plant.PMSServiceInspection"; } }
        /// <summary>
        /// PMSIndexHistory
        /// </summary>
        protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Plant.PMSIndexHistory"; } }
        /// <summary>
        /// PMSServiceInspectionTypeIndex
        /// </summary>
        protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeIndex"; } }
        /// <summary>
        /// PMSServiceInspectionTypeObservation
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObservation"; } }
        /// <summary>
        /// PMSServiceInspectionTypeObSeverity
        /// </summary>
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObSeverity"; } }
        /// <summary>
        /// PMSServiceInspectionObservation
        /// </summary>
        protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionObservation"; } }
        /// <summary>
        /// PMSInspectionSampleUnit
        /// </summary>
        protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Plant.PMSInspectionSampleUnit"; } }
        /// <summary>
        /// PMSUpdateServiceInspApplet
        /// </summary>
        protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.Plant.PMSUpdateServiceInspApplet"; } }
        /// <summary>
        /// PMSOpenInstructionApplet
        /// </summary>
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Plant.PMSOpenInstructionApplet"; } }
        /// <summary>
        /// PMSServiceObsSeveritySearchApplet
        /// </summary>
        protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Plant.PMSServiceObsSeveritySearchApplet"; } }
        /// <summary>
        /// PMSServiceObsSearchApplet
        /// </summary>
        protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Plant.PMSServiceObsSearchApplet"; } }
        /// <summary>
        /// PMSCompTypeSearchApplet
        /// </summary>
        protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Plant.PMSCompTypeSearchApplet"; } }

        #endregion Private\Protected Properties

        #region Private\Protected Methods

        /// <summary>
        /// SetDefaultValues
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // The base defaults run before the entries below are added, so anything the base puts
            // in CompList is already present. Its result is kept and returned as is, and the
            // additions still happen when it reports a failure.
            Welririx.Core.Result toRet = base.SetDefaultValues();

            // Each Add pairs a full component type name with the short key it is registered under;
            // here the inspection itself goes under "ServiceInsp".
            base.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspection", "ServiceInsp");
            // Collection types are registered separately from their item types: the index history
            // collection goes under "IndexHistories", while the observation collection and a
            // single observation get their own keys two lines down.
            base.CompList.Add("Welririx.AssetManagement.Plant.PMSIndexHistoryCollection", "IndexHistories");
            base.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionType", "ServiceInspType");
            base.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionObservationCollection", "ServiceInspObservations");
            base.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionObservation", "ServiceInspObservation");

            return toRet;
        }
        #endregion Private\Protected Methods
    }
}
