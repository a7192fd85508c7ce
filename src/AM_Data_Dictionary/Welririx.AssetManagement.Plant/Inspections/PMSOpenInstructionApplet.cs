/*
 * Hands the shared open-instruction applet the full type name of the Plant Miscellaneous service
 * inspection type component, so the inherited logic works on that PMS component.
 */
namespace Welririx.AssetManagement.Plant
{
    using System.Data.SqlClient;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Logging;
    using Welririx.Core.Releases;
    using Welririx.Core.Request;
    using Welririx.Core.Requests;
    using Welririx.DataInterface;
    using Welririx.DataInterface.Logging;
    using Welririx.DataInterface.Release;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    ///   Summary description for PMSOpenInstructionApplet. </summary>
    public class PMSOpenInstructionApplet : AssetManagement.AssetOpenInstructionApplet
    {
#region Abstract overrides
        /// <summary>
        /// Gets the m_MON_SERVINSP string.
        /// </summary>
        protected override string m_MON_SERVINSP
        {
            // PMSInspectionTypeApplet, PMSServiceInspCompInfoApplet and
            // PMSServiceInspTypeInfoApplet use the same inspection type string, so change them
            // together if it changes.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionType"; }
        }
#endregion
    }
}
