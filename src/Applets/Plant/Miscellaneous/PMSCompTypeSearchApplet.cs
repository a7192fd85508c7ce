/*
 * Supplies the plant miscellaneous strings that the inherited component-type search works from: a
 * binding name, the component type name, two linked type names and the dotted field path
 * "ComponentType.Code". Each value is a constant property override with no logic of its own.
 */
namespace Welririx.AssetManagement.Plant
{
    /// <summary>
    /// PMSCreateServiceInspApplet and PMSCreateServiceInspObsApplet name this class by its full
    /// type name in m_APP_COMPTYPESEARCH.
    /// </summary>
    public class PMSCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
    {
        #region Fields (5)

        /// <summary>
        /// PMSComponentType
        /// </summary>
        protected override string m_BIND { get { return "PMSComponentType"; } }
        /// <summary>
        /// PMSComponentType
        /// </summary>
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.Plant.PMSComponentType"; } }
        /// <summary>
        /// PMSLinkComponent
        /// </summary>
        protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.Plant.PMSLinkComponent"; } }
        /// <summary>
        /// PMSServiceInspectionTypeComp
        /// </summary>
        protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeComp"; } }
        /// <summary>
        /// PMSComponentType
        /// </summary>
        protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }

        #endregion Fields
    }
}
