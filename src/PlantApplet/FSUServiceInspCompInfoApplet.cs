/*
 * Gives the inherited component info applet the fluid storage inspection type name. After the base
 * defaults it adds that same type under the key InspType and returns the base call's Result.
 */
using Welririx.Core;
using Welririx.Core.BaseClasses;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceInspCompInfoApplet.
	/// </summary>
	public class FSUServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		#region AssetServiceInspCompInfoApplet Abstract Method Overrides

		#region properties
		protected override string m_MON_SERVTYPES {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionType";}
		}
		#endregion

		#region methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionType","InspType");

			return result;
		}
		#endregion
	#endregion


	}
}
