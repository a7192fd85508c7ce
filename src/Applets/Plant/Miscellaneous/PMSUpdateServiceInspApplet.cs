/*
 * Adapts the inherited service-inspection update applet to plant miscellaneous assets and fills
 * its tabs. Constant overrides give the main control path, access group path and component type
 * names, plus the applets to open for new observations and instructions. SetDefaultValues runs the
 * base defaults and then registers the inspection, index history collection and inspection type.
 * Each public SwapRule_ method loads one tab control file from PagePath/Miscellaneous into the tab
 * named by its first argument via FillTab. The Usage rule then also refreshes the resource usage
 * grid.
 */
namespace Welririx.AssetManagement.Plant
{
    /// <summary>
    /// m_InspTypeAccessGroupPath returns the same string as PMSCreateServiceInspApplet's, and
    /// m_APP_CREATEOBS names PMSCreateServiceInspObsApplet by its full type name, so renaming
    /// either class means editing the string here.
    /// </summary>
    public class PMSUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet      //Applets/AssetManagement/ServiceInspection/AssetUpdateServiceInspApplet
    {
        #region Private\Protected Properties

        /// <summary>
        /// PageUrl
        /// </summary>
        protected override string PageUrl
        {
            get
            {
                // Built anew on each get from base.PagePath, so it follows whatever PagePath
                // returns; m_PAGE_UPDATESERVINSPNAME repeats the file name alone.
                return base.PagePath + "/Miscellaneous/PMSUpdateServiceInsp.ascx";
            }
        }

        /// <summary>
        /// M_PAGE_UPDATESERVINSPNAME
        /// </summary>
        protected override string m_PAGE_UPDATESERVINSPNAME { get { return "PMSUpdateServiceInsp.ascx"; } }
        /// <summary>
        /// M_INSPTYPEACCESSGROUPPATH
        /// </summary>
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Plant/Miscellaneous/Inspections/"; } }

        /// <summary>
        /// PMSIndexHistory
        /// </summary>
        protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Plant.PMSIndexHistory"; } }
        /// <summary>
        /// PMSServiceInspectionTypeIndex
        /// </summary>
        protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeIndex"; } }
        /// <summary>
        /// PMSServiceInspectionTypeDetail
        /// </summary>
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeDetail"; } }
        /// <summary>
        /// PMSCreateServiceInspObsApplet
        /// </summary>
        protected override string m_APP_CREATEOBS { get { return "Welririx.AssetManagement.Plant.PMSCreateServiceInspObsApplet"; } }
        /// <summary>
        /// PMSOpenInstructionApplet
        /// </summary>
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Plant.PMSOpenInstructionApplet"; } }

        #endregion Private\Protected Properties

        #region Private\Protected Methods

        /// <summary>
        /// SetDefaultValues
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // The base result is returned unchanged, and the three Adds run even if it failed;
            // unlike the create applet, no observation types are registered here.
            Welririx.Core.Result toRet = base.SetDefaultValues();

            base.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspection", "ServiceInsp");
            base.CompList.Add("Welririx.AssetManagement.Plant.PMSIndexHistoryCollection", "IndexHistories");
            base.CompList.Add("Welririx.AssetManagement.Plant.PMSServiceInspectionType", "ServiceInspType");

            return toRet;
        }
        #endregion Private\Protected Methods

        #region Public Rule Methods - SwapRule

        /// <summary>
        /// The SwapRule_Information
        /// </summary>
        public Welririx.Core.Result SwapRule_Information(params object[] keys)
        {
            Welririx.Core.Result toRet = Welririx.Core.Result.Success;
            // keys[0] must be a string: a call with no arguments throws IndexOutOfRangeException,
            // and a value of another type throws InvalidCastException. VContext.SourceID, the tab
            // id and the control path go straight to FillTab, whose result replaces the initial
            // Success. The other SwapRule_ methods follow the same pattern, each with its own
            // control file.
            toRet = base.FillTab(base.VContext.SourceID, (string)keys[0], base.PagePath + "/Miscellaneous/PMSUpdateServiceInsp_Info.ascx");
            return toRet;
        }

        /// <summary>
        /// The SwapRule_Safety
        /// </summary>
        public Welririx.Core.Result SwapRule_Safety(params object[] keys)
        {
            Welririx.Core.Result toRet = Welririx.Core.Result.Success;
            toRet = base.FillTab(base.VContext.SourceID, (string)keys[0], base.PagePath + "/Miscellaneous/PMSUpdateServiceInsp_Safety.ascx");
            return toRet;
        }

        /// <summary>
        /// The SwapRule_Attachments
        /// </summary>
        public Welririx.Core.Result SwapRule_Attachments(params object[] keys)
        {
            Welririx.Core.Result toRet = Welririx.Core.Result.Success;
            // The control file name ends in _Attach.ascx, shorter than the rule's own name.
            toRet = base.FillTab(base.VContext.SourceID, (string)keys[0], base.PagePath + "/Miscellaneous/PMSUpdateServiceInsp_Attach.ascx");
            return toRet;
        }

        /// <summary>
        /// The SwapRule_Comments
        /// </summary>
        public Welririx.Core.Result SwapRule_Comments(params object[] keys)
        {
            Welririx.Core.Result toRet = Welririx.Core.Result.Success;
            toRet = base.FillTab(base.VContext.SourceID, (string)keys[0], base.PagePath + "/Miscellaneous/PMSUpdateServiceInsp_Comments.ascx");
            return toRet;
        }

        /// <summary>
        /// The SwapRule_Usage
        /// </summary>
        public Welririx.Core.Result SwapRule_Usage(params object[] keys)
        {
            Welririx.Core.Result toRet = Welririx.Core.Result.Success;
            toRet = base.FillTab(base.VContext.SourceID, (string)keys[0], base.PagePath + "/Miscellaneous/PMSUpdateServiceInsp_Usage.ascx");
            // The grid refresh runs only after the tab control loaded successfully, and its result
            // is merged into toRet with Result's + operator.
            if (toRet.IsSuccess)
            {
                toRet += base.RefreshResourceUsageGrid();
            }
            return toRet;
        }

        /// <summary>
        /// The SwapRule_Schedules
        /// </summary>
        public Welririx.Core.Result SwapRule_Schedules(params object[] keys)
        {
            Welririx.Core.Result toRet = Welririx.Core.Result.Success;
            toRet = base.FillTab(base.VContext.SourceID, (string)keys[0], base.PagePath + "/Miscellaneous/PMSUpdateServiceInsp_Schedules.ascx");
            return toRet;
        }
        #endregion Public Rule Methods - SwapRule
    }
}
