/*
 * Points the inherited inspection lookup at its plant miscellaneous control file and asset type,
 * and supplies the delete step for one inspection. DeleteInspection creates a service inspection
 * component, loads it by number and deletes it only when a record was loaded.
 */
namespace Welririx.AssetManagement.Plant
{
    public class PMSLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet      //Applets/AssetManagement/ServiceInspection/LookupServiceInspApplet
    {
        #region Private Properties

        /// <summary>
        /// PageUrl
        /// </summary>
        protected override string PageUrl
        {
            get
            {
                return base.PagePath + "/Miscellaneous/PMSLookupServiceInsp.ascx";
            }
        }
    	
        /// <summary>
        /// M_ASSETTYPE
        /// </summary>
        protected override int m_AssetType { get { return (int)AssetTypes.PMS; } }
        #endregion Private Properties

        #region Private\Protected Methods

        /// <summary>
        /// DeleteInspection
        /// </summary>
        protected override Welririx.Core.Result DeleteInspection(int InspKey)
        {
            Welririx.Core.Result toRet = Welririx.Core.Result.Success;
            // A direct cast, so an object from NewComponent that does not implement
            // IPMSServiceInspection throws InvalidCastException.
            IPMSServiceInspection objServiceInsp = (IPMSServiceInspection)this.NewComponent("Welririx.AssetManagement.Plant.PMSServiceInspection", base.CurrentUser);
            objServiceInsp.InspectionNumber = InspKey;
            toRet = objServiceInsp.LoadByKey();
            // If LoadByKey fails or reports no data found, Delete is skipped and the load result
            // is returned. The initial Success on toRet is always replaced by LoadByKey's result
            // and, when Delete runs, by Delete's.
            if (toRet.IsSuccess && !toRet.IsNoDataFound)
            {
                toRet = objServiceInsp.Delete();
            }
            return toRet;
        }
        #endregion Private\Protected Methods
    }
}
