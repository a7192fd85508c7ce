/*
 * Restricts the inherited severity search to severities whose observation definition belongs to
 * the inspection type in base.m_ParentKey. When an observation code is set, it also restricts them
 * to that code. Both filters go into one collection passed to PerformSearchAddingWhereOps.
 */
namespace Welririx.AssetManagement.Plant
{
    using System;

    public class PMSServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
    {
        #region Fields (2)

        protected override string m_MONIKER { get { return "Welririx.AssetManagement.Plant.PMSServiceInspectionTypeObSeverity"; } }
        protected override string m_BIND { get { return "PMSServiceInspectionTypeObSeverity"; } }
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
                                "PMSServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", base.m_ParentKey));
            // A null code, an empty string or one of white space only, such as "  ", adds no code
            // filter, so the search is limited by inspection type alone. Any other value is passed
            // as is, untrimmed.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                dbOpR.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Plant",
                            "PMSServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }
            toRet += base.PerformSearchAddingWhereOps(dbOpR);
            return toRet;
        }
        #endregion Public Methods
    }
}
