/*
 * Plant-equipment version of the inspection-type maintenance applet. It sets the PEQ asset type
 * and the monikers for inspection types and their observations, severities and indexes. It also
 * gives the class names of the eight applets it opens for type info, details, indexes,
 * observations, severities and components. SetDefaultValues adds four plant type components
 * (observation, severity, type and component link) to CompList after the base defaults.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant {
	public class PEQInspectionTypeApplet : AssetInspectionTypeApplet {
		
		//================================================
		
		public PEQInspectionTypeApplet()
			: base()
		{ }
	  
		//================================================

		protected override int m_AssetType          { get { return (int)AssetTypes.PEQ; } }

		/// <summary>
		/// The observation and severity monikers match the m_MONIKER strings of
		/// PEQServiceObsSearchApplet and PEQServiceObsSeveritySearchApplet.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS   { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV   { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPTYPE      { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionType"; } }
		protected override string m_MON_SERVINSPTYPENDX   { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeIndex"; } }

		/// <summary>
		/// Each name matches a plant applet class declared in this namespace, so renaming one of
		/// those classes means changing its string here.
		/// </summary>
		protected override string m_APP_SERVINSPINFO          { get { return "Welririx.AssetManagement.Plant.PEQServiceInspTypeInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEINFO      { get { return "Welririx.AssetManagement.Plant.PEQServInspTypeDetailApplet"; } }
		protected override string m_APP_SERVINSPTYPENDXINFO   { get { return "Welririx.AssetManagement.Plant.PEQServiceInspIndexInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEDETAIL    { get { return "Welririx.AssetManagement.Plant.PEQServiceTypeDetailPageApplet"; } }
		protected override string m_APP_SERVINSPTYPEOBSINFO   { get { return "Welririx.AssetManagement.Plant.PEQServiceInspTypeObsInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEOBSDETAIL { get { return "Welririx.AssetManagement.Plant.PEQServiceInspTypeObsDetailApplet"; } }
		protected override string m_APP_SERVINSPTYPESEVINFO   { get { return "Welririx.AssetManagement.Plant.PEQServiceInspTypeObsSevInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPECOMPINFO  { get { return "Welririx.AssetManagement.Plant.PEQServiceInspCompInfoApplet"; } }
	  
		//================================================
		
		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObSeverity", "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionType", "ServiceInspType");
			// This component-link moniker is the one PEQCompTypeSearchApplet uses as
			// m_MON_INSPTYPECOMP.
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionTypeComp", "ServInspTypeComp");

			return result;
		}
   
	}
}
