/*
 * Plant-equipment version of the create-service-inspection applet. The base applet holds the
 * workflow; this class supplies only plant values. These are the page URL and name, the asset's
 * display and type names, the access-group path for inspection types, and the monikers for
 * inspections, types, indexes, observations, severities and sample units. It also gives the class
 * names of the applets opened for info, instructions and the severity, observation and
 * component-type searches. SetDefaultValues runs the base defaults, then adds five plant
 * inspection components to CompList under fixed names.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for PEQCreateServiceInspApplet.
	/// </summary>
	public class PEQCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		//========================================
		
		protected override string m_PAGE_CREATESERVINSP           { get { return PagePath+"/Equipment/PEQCreateServiceInspection.aspx"; } }
		/// <summary>
		/// File name only, without PagePath; m_PAGE_CREATESERVINSP above holds the full path to the
		/// same page.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSPNAME       { get { return "PEQCreateServiceInspection.aspx"; } }
		protected override string m_ASSETNAME                     { get { return "Plant Equipment"; } }
		protected override string m_ASSETTYPE                     { get { return "plantequipment"; } }

		/// <summary>
		/// Trailing slash included; the same path string is used by the plant update and type-info
		/// applets.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath       { get { return "Asset Management/Plant/Equipment/Inspections/"; } }
		
		
		protected override string m_MON_SERVINSPTYPE              { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionType"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL        { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeDetail"; } }
		protected override string m_MON_SERVINSP                  { get { return "Welririx.AssetManagement.Plant.PEQServiceInspection"; } }
		protected override string m_MON_INDXHIST                  { get { return "Welririx.AssetManagement.Plant.PEQIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX          { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEOBS           { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV           { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPOBS               { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionObservation"; } }
		protected override string m_MON_SAMPLEUNIT                { get { return "Welririx.AssetManagement.Plant.PEQInspectionSampleUnit"; } }
		

		/// <summary>
		/// Each string names a plant applet class declared in this namespace, so renaming one of
		/// those classes means updating its string here.
		/// </summary>
		protected override string m_APP_INFOVIEWER                { get { return "Welririx.AssetManagement.Plant.PEQUpdateServiceInspApplet"; } }
		protected override string m_APP_INFOBUTTON                { get { return "Welririx.AssetManagement.Plant.PEQOpenInstructionApplet"; } }
		protected override string m_APP_SEVERSEARCH               { get { return "Welririx.AssetManagement.Plant.PEQServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH                 { get { return "Welririx.AssetManagement.Plant.PEQServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH            { get { return "Welririx.AssetManagement.Plant.PEQCompTypeSearchApplet"; } }

		
		//=========================================

		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			// The base defaults run first. The returned Result is only the base one, since the
			// CompList.Add calls below don't feed into it.
			result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Plant.PEQIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionObservation", "ServiceInspObservation");
			
			return result;
		}
	}
}
