/*
 * Sets the asset type number and index component name for the inherited index info applet. After
 * the base defaults it adds the index collection type under the key InspIndexes and returns the
 * base Result.
 */
using Welririx.Core;
using Welririx.Core.BaseClasses;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceInspIndexInfoApplet.
	/// </summary>
	public class FSUServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		#region AssetServiceInspIndexInfoApplet Abstract Method Overrides

		protected override int m_AssetType	{
			get { return (int) EnumAssetType.FluidStorageUnit;}
		}
		
		protected override string m_MON_SERVINSPNDX {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeIndex";}
		}
		
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionTypeIndexCollection", 
				"InspIndexes");

			return result;
		}
		#endregion
	}
}
