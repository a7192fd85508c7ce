namespace Welririx.AssetManagement.Plant
{
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;
    using Welririx.UI.Web.Cacheing;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Applet for the selection event of the service detail grid from Service Detail Information Page.
    /// </summary>
    public class PMSServiceDetailPageSelectApplet : AssetManagement.AssetServiceDetailPageSelectApplet
    {
        /// <summary>
        /// Gets the m_MONIKER.
        /// </summary>
        protected override string m_MONIKER
        {
            // This full moniker and the short bind name below name the same class. Change both
            // together.
            get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionDetail"; }
        }

        /// <summary>
        /// Gets the m_BIND.
        /// </summary>
        protected override string m_BIND
        {
            // This is the class name without its namespace, unlike the moniker above.
            get { return "PMSServiceInspectionDetail"; }
        }
    }
}
