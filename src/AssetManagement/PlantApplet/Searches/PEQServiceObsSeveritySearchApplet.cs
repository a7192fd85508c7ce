/*
 * Plant-equipment search over observation severities. It is always filtered to the inspection type
 * in m_ParentKey and, when an observation code is set, also to that code.
 */
using System;
using System.Data.Common;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet 
	{
		//==================================

		protected override string m_MONIKER    
		{
			get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObSeverity"; }
		}

		protected override string m_BIND       
		{ 
			get { return "PEQServiceInspectionTypeObSeverity"; }
		}

		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection dbOps = new DBOperativeCollection();
			dbOps.Add(new IDOperativeByCommonID("AssetManagement.Plant", "PEQServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

			// A null, empty or all-blank code adds no filter. For " A1 " the trimmed text is
			// non-empty, so the filter is added with m_ObsCode as stored, spaces included.
			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				dbOps.Add(new IDOperativeByCommonID("AssetManagement.Plant", "PEQServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}
			result += PerformSearchAddingWhereOps(dbOps);

			return result;
		}

    
	}
}
