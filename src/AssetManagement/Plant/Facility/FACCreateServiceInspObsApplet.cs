using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		Summary description for FACCreateServiceInspObsApplet.
	/// </summary>
	public class FACCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		#region overridden propeertues

		/// <summary>
		/// Search obs. severity applet url
		/// </summary>
		protected override string 	m_APP_SEVERSEARCH {get {return "Welririx.AssetManagement.Plant.FACServiceObsSeveritySearchApplet";}}

		/// <summary>
		/// Search obs. applet  url
		/// </summary>
		protected override string m_APP_OBSSEARCH {get{return "Welririx.AssetManagement.Plant.FACServiceObsSearchApplet";}}

		/// <summary>
		/// Search component type applet url
		/// </summary>
		protected override string m_APP_COMPTYPESEARCH {get{return "Welririx.AssetManagement.Plant.FACCompTypeSearchApplet";}}

		/// <summary>
		/// this is service inspection type observation object class name
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeObservation"; } }
		/// <summary>
		/// this is service inspection type observation severity object class name
		/// </summary>
		protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeObSeverity"; } }
		/// <summary>
		/// this is service inspection  object class name
		/// </summary>
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Plant.FACServiceInspection"; } }
		/// <summary>
		/// this is sample unit object class name
		/// </summary>
		protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Plant.FACInspectionSampleUnit"; } }

		#endregion

		#region default values
		/// <summary>
		/// overridden method for set default values
		/// </summary>
		/// <returns>result</returns>
		protected override Result SetDefaultValues()
		{
			// The base defaults come first. Its Result is passed back as it is, so the Add below
			// never changes success or failure.
			Result res = base.SetDefaultValues();
			// This is the same class and name that FACCreateServiceInspApplet registers for a
			// single observation.
			this.CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionObservation","ServiceInspObservation");
			return res;
		}
		#endregion

	}
}
