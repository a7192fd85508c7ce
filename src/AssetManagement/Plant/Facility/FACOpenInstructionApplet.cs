using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
using Welririx.Lib.Common;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Plant Facility Service Inspection Information Viewer Applet
	/// </summary>
	public class FACOpenInstructionApplet : AssetOpenInstructionApplet
	{
		#region Component Overrides
		/// <summary>
		/// This property gets class name of FAC Service Inspection 
		/// </summary>
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionType"; } }
		#endregion

	}
}
