/*
 * Adapts the inherited observation-creation applet to plant miscellaneous assets. It names the
 * observation, severity and component type search applets to open and gives the full type names of
 * the observation definition, severity, inspection and sample unit components. It then adds the
 * single observation component to the base's component list. Every property it shares with
 * PMSCreateServiceInspApplet returns the same string there.
 */
namespace Welririx.AssetManagement.Plant
{
    public class PMSCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet     //Applets/AssetManagement/ServiceInspection/AssetCreateServiceInspObsApplet
    {
        #region Private\Protected Properties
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

        /// <summary>
        /// PMSServiceInspectionTypeObservation
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObservation"; } }
        /// <summary>
        /// PMSServiceInspectionTypeObSeverity
        /// </summary>
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObSeverity"; } }
        /// <summary>
        /// PMSServiceInspection
        /// </summary>
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Plant.PMSServiceInspection"; } }
        /// <summary>
        /// PMSInspectionSampleUnit
        /// </summary>
        protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Plant.PMSInspectionSampleUnit"; } }
        #endregion Private\Protected Properties

        #region Private\Protected Methods
        /// <summary>
        /// SetDefaultValues
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // As in PMSCreateServiceInspApplet, the base defaults come first and their result is
            // returned whether or not it succeeded; the Add below still runs on failure.
            Welririx.Core.Result toRet = base.SetDefaultValues();

            // Only the observation type is registered, under "ServiceInspObservation", the same
            // key PMSCreateServiceInspApplet uses for it.
            base.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionObservation", "ServiceInspObservation");

            return toRet;
        }
        #endregion Private\Protected Methods
    }
}
