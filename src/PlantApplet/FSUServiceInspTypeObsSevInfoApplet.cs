/*
 * Names the fluid storage severity component for the inherited severity info applet. After the
 * base defaults it adds the severity collection type under the key ObsSeverity and returns the
 * base Result.
 */
using Welririx.Core;
using Welririx.Core.BaseClasses;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class FSUServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		#region AssetServiceInspTypeObsSevInfoApplet Abstract Method Overrides

		#region properties
		protected override string m_MON_SERVINSPTYPEOBSEV {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObSeverity";}
		}
		#endregion

		#region methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObSeverityCollection", 
				"ObsSeverity");

			return result;
		}
		#endregion
		#endregion
	}
}
