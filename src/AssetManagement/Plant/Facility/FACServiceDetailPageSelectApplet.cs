using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Applet for Service Detail Page Selection.
	/// This is used to create new Service inspection, Detail record.
	/// </summary>
	public class FACServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		#region Component Overrides
		/// <summary>
		/// Asset Moniker 
		/// </summary>	
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionDetail"; } }
		/// <summary>
		/// Asset Bind 
		/// </summary>
		protected override string m_BIND { get { return "FACServiceInspectionDetail"; } }
		#endregion
	}
}
