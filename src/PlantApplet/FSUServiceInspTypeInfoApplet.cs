/*
 * Supplies the inherited inspection type info applet with a parent access group key from
 * EnumBaseAccessGroup, the matching access group path and the inspection type component name.
 * After the base defaults it registers both the single type and its collection type, each under
 * its own key.
 */
using Welririx.Core;
using Welririx.Core.BaseClasses;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceInspTypeInfoApplet.
	/// </summary>
	public class FSUServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{

		#region AssetServiceInspTypeInfoApplet Abstract Method Overrides

		#region properties

		protected override int m_InspTypeParentAccessGroupKey	{
			get { return (int) EnumBaseAccessGroup.PLANT_FLUIDSTORAGEUNIT_INSPECTIONS;}
		}

		/// <summary>
		/// The same path text appears in FSUCreateServiceInspApplet and FSUUpdateServiceInspApplet,
		/// so all three must be edited together.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath{
			get { return @"Asset Management/Plant/Fluid Storage Unit/Inspections/";}
		}
		
		protected override string m_MON_SERVINSPTYPE {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionType";}
		}
		#endregion

		#region methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionTypeCollection", "InspTypes");


			return result;
		}
		#endregion
		#endregion

		}
}
