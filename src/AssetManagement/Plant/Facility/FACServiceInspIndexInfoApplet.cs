using System;
using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
using Welririx.Lib.Common;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		Plant Facility Service Inspection Type Index Information Viewer Applet
	/// </summary>
	public class FACServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		#region Component Overrides
		/// <summary>
		/// Asset Type
		/// </summary>
		protected override int m_AssetType { get { return (int)AssetTypes.PFAC; } }
		/// <summary>
		/// This property gets class name of FAC Service Inspection Type Index
		/// </summary>
		protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeIndex"; } }
		#endregion

		#region Default Values
		/// <summary>
		/// Sets toe default values
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// Sets CompList
			Result res = base.SetDefaultValues() ;
			// This registers the index collection, not the single index class named by
			// m_MON_SERVINSPNDX, under "InspIndexes". The base Result is returned unchanged.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionTypeIndexCollection","InspIndexes");
			return res;
		}
		#endregion

	}
}
