/*
 * Gives the inherited instruction applet its m_MON_SERVINSP name, which here is the fluid storage
 * inspection type component rather than the inspection component.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUOpenInstructionApplet.
	/// </summary>
	public class FSUOpenInstructionApplet : AssetOpenInstructionApplet
	{
		#region AssetOpenInstructionApplet Abstract Overrides

		#region properties

		protected override string m_MON_SERVINSP{
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionType";}
		}
		#endregion
	#endregion
	}
}
