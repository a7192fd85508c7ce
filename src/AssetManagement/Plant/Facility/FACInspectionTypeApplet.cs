using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
using Welririx.Lib.Common;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACInspectionTypeApplet
	/// </summary>
	public class FACInspectionTypeApplet : AssetInspectionTypeApplet
	{
		#region Component Overrides
		/// <summary>
		/// This is assets type
		/// </summary>
		protected override int m_AssetType { get { return (int)AssetTypes.PFAC; } }
		/// <summary>
		/// This is class name of service inspection type observation
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeObservation"; } }
		/// <summary>
		/// This is class name of service inspection type observation severity
		/// </summary>
		protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeObSeverity"; } }
		/// <summary>
		/// This is class name of service inspection type
		/// </summary>
		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionType"; } }
		/// <summary>
		/// This is class name of service inspection type index
		/// </summary>
		protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeIndex"; } }
		/// <summary>
		/// This property gets class name of Applet of UpdatingServiceInspType
		/// </summary>
		protected override string m_APP_SERVINSPINFO { get { return "Welririx.AssetManagement.Plant.FACServiceInspTypeInfoApplet"; } }
		/// <summary>
		/// This property gets class name of Applet of UpdatingServiceInspTypeDetail
		/// </summary>
		protected override string m_APP_SERVINSPTYPEINFO { get { return "Welririx.AssetManagement.Plant.FACServInspTypeDetailApplet"; } }
		/// <summary>
		/// This property gets class name of Applet of UpdatingServiceInspTypeIndex
		/// </summary>
		protected override string m_APP_SERVINSPTYPENDXINFO { get { return "Welririx.AssetManagement.Plant.FACServiceInspIndexInfoApplet"; } }
		/// <summary>
		/// This property gets class name of Applet of UpdatingServiceInspTypeDetail Page
		/// </summary>
		protected override string m_APP_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Plant.FACServiceTypeDetailPageApplet"; } }
		/// <summary>
		/// This property gets class name of Applet of UpdatingServiceInspTypeObservation
		/// </summary>
		protected override string m_APP_SERVINSPTYPEOBSINFO { get { return "Welririx.AssetManagement.Plant.FACServiceInspTypeObsInfoApplet"; } }
		/// <summary>
		/// This property gets class name of Applet of UpdatingServiceInspTypeObservationDetail
		/// </summary>
		protected override string m_APP_SERVINSPTYPEOBSDETAIL { get { return "Welririx.AssetManagement.Plant.FACServiceInspTypeObsDetailApplet"; } }
		/// <summary>
		/// This property gets class name of Applet of UpdatingServiceInspTypeObservationSeverity
		/// </summary>
		protected override string m_APP_SERVINSPTYPESEVINFO { get { return "Welririx.AssetManagement.Plant.FACServiceInspTypeObsSevInfoApplet"; } }
		/// <summary>
		/// This property gets class name of Applet of UpdatingServiceInspTypeComponent
		/// </summary>
		protected override string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.Plant.FACServiceInspCompInfoApplet"; } }
		#endregion

		#region Defaults
		/// <summary>
		/// Default Value
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// Sets CompList
			Result res = base.SetDefaultValues() ; 
			// The first three entries take their class names from the moniker properties above, so
			// they follow those properties.
			CompList.Add(m_MON_SERVINSPTYPEOBS,"ServInspTypeObs");
			CompList.Add(m_MON_SERVINSPTYPESEV,"ServInspTypeSev");
			CompList.Add(m_MON_SERVINSPTYPE,"ServiceInspType");
			// This class name is a literal. It is the same string as m_MON_INSPTYPECOMP in
			// FACCompTypeSearchApplet, so change both together.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionTypeComp","ServInspTypeComp");
			// The base Result is returned as it is. The Adds above run even when the base call
			// failed.
			return res;
		}
		#endregion
	}
}
