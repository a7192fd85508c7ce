/*
 * Plant-equipment search over inspection type observations, limited to the inspection type held in
 * m_ParentKey.
 */
using System.Data.Common;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQServiceObsSearchApplet : AssetObsSearchApplet 
	{
		//==================================

		protected override string m_MONIKER    
		{
			get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObservation"; }
		}

		protected override string m_BIND       
		{ 
			get { return "PEQServiceInspectionTypeObservation"; }
		}

		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection dbOps = new DBOperativeCollection();
			// A single filter matches the observation's inspection type to m_ParentKey. It is
			// passed to PerformSearchAddingWhereOps, whose result is folded into the initial
			// Success.
			dbOps.Add(new IDOperativeByCommonID("AssetManagement.Plant", "PEQServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

			result += PerformSearchAddingWhereOps(dbOps);

			return result;
		}

    
	}
}
