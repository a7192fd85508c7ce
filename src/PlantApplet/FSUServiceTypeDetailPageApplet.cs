/*
 * Gives the inherited detail page applet the name of FSUCreateServiceTypeDetailApplet for creating
 * details. After the base defaults it adds the inspection type detail collection under the key
 * DetailLinks and returns the base Result.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceTypeDetailPageApplet.
	/// </summary>
	public class FSUServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		#region AssetServiceTypeDetailPageApplet Abstract Method Overrides

		#region properties
		protected override string m_APP_CREATESERVDETAIL
		{
			get {return "Welririx.AssetManagement.Plant.FSUCreateServiceTypeDetailApplet";}
		}
		#endregion

		#region methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add(
				"Welririx.AssetManagement.Plant.FSUServiceInspectionTypeDetailCollection", "DetailLinks");

			return result;
		}
		#endregion
		#endregion
	}
}
