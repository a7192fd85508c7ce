/*
 * Plant-equipment version of the inspection type info applet. It supplies a fixed parent
 * access-group key, the plant inspection access-group path and the type moniker. After the base
 * defaults, it adds both the single type and the type collection to CompList.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant {
	public class PEQServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet {
		
		#region Business Methods

		protected override int m_InspTypeParentAccessGroupKey { get { return 3823; } }
		protected override string m_InspTypeAccessGroupPath   { get { return "Asset Management/Plant/Equipment/Inspections/"; } }
		protected override string m_MON_SERVINSPTYPE          { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionType"; } }
	  	
		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionTypeCollection", "InspTypes");

			return result;
		}
		#endregion

	}
}
