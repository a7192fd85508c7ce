/*
 * Restricts the inherited observation search to observation definitions of one inspection type.
 * PerformSearch builds a one-filter collection that matches the dotted path
 * PMSServiceInspectionTypeObservation.InspectionType.InspectionType against base.m_ParentKey and
 * hands it to PerformSearchAddingWhereOps.
 */
namespace Welririx.AssetManagement.Plant
{
    public class PMSServiceObsSearchApplet : AssetObsSearchApplet
    {
        #region Fields (2)

        protected override string m_MONIKER { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObservation"; } }
        protected override string m_BIND { get { return "PMSServiceInspectionTypeObservation"; } }
        #endregion Fields

        #region Public Methods
        /// <summary>
        /// PerformSearch
        /// </summary>
        /// <returns>Result</returns>
        public override Welririx.Core.Result PerformSearch()
        {
            Welririx.Core.Result toRet = Welririx.Core.Result.Success;
            Welririx.Core.Data.DBOperativeCollection dbOpR = new Welririx.Core.Data.DBOperativeCollection();
            dbOpR.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Plant",
                                "PMSServiceInspectionTypeObservation.InspectionType.InspectionType", base.m_ParentKey));
            // The search result is merged into the initial Success through Result's + operator, so
            // the method returns whatever that combination yields.
            toRet += base.PerformSearchAddingWhereOps(dbOpR);
            return toRet;
        }
        #endregion Public Methods
    }
}
