using System;
using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Core.Data;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		Summary description for FACServiceObsSeveritySearchApplet.
	/// </summary>
	public class FACServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		#region BaseClass overriden properties
		/// <summary>
		/// This property gets class name of detail page.
		/// </summary>
		protected override string  m_MONIKER{get{return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeObSeverity";}}
		/// <summary>
		/// This property gets the bind name 
		/// </summary>
		protected override string  m_BIND{get{return "FACServiceInspectionTypeObSeverity";}}
		#endregion

		#region Search overriden methods
				#region PerformSearch
				/// <summary>
				/// Begin the searching process, detail affects the end result
				/// </summary>
				/// <returns>Result</returns>
				public override Result PerformSearch()
				{
					Result res = Result.Success;
					DBOperativeCollection coll = new DBOperativeCollection();
					// The inspection type filter is always applied. It is reached through the
					// severity's observation definition.
					coll.Add(new IDOperativeByCommonID("AssetManagement.Plant",
						"FACServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",m_ParentKey));
				
					// The code filter is added only when m_ObsCode is not null, empty or
					// whitespace. Without it, all severities of the type match. Trim is used only
					// for this test; the untrimmed code is what gets filtered on.
					if (m_ObsCode != null && m_ObsCode.Trim() != "")
						coll.Add(new IDOperativeByCommonID("AssetManagement.Plant",
							"FACServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode" , m_ObsCode));

					// The Result of the search is added to the initial success and returned.
					res += PerformSearchAddingWhereOps(coll);
					return res;
				}

				#endregion
		#endregion


	}

}
