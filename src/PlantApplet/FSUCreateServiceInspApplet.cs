/*
 * Configures the inherited create-inspection applet for fluid storage units by returning page
 * paths, display names, component type names and related applet type names, then extending the
 * component list in SetDefaultValues. The m_APP_ properties name other applets defined in this
 * namespace, such as FSUUpdateServiceInspApplet and FSUOpenInstructionApplet, so renaming one of
 * those classes means renaming it in these strings too.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Plant
{
	public class FSUCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		#region abstract overrides
		#region properties
		protected override string m_PAGE_CREATESERVINSP
		{
			// Built from the inherited PagePath plus a relative path whose file name is the one
			// m_PAGE_CREATESERVINSPNAME returns, so the two properties must change together.
			get { return PagePath + @"/FluidStorage/FSUCreateServiceInspection.aspx";}
		}

		protected override string m_PAGE_CREATESERVINSPNAME
		{
			get { return "FSUCreateServiceInspection.aspx";}
		}

		protected override string m_ASSETNAME
		{
			get { return "Fluid Storage Unit";}
		}

		protected override string m_ASSETTYPE
		{
			get { return "fluidstorageunit";}
		}
		
		/// <summary>
		/// The path ends in a slash. The same text is returned by FSUServiceInspTypeInfoApplet and
		/// FSUUpdateServiceInspApplet, so an edit here needs the same edit in both of them.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath
		{
			get { return @"Asset Management/Plant/Fluid Storage Unit/Inspections/";}
		}
		
		protected override string m_MON_SERVINSPTYPE {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionType";}
		}
		
		protected override string m_MON_SERVINSPTYPEDETAIL {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeDetail";}
		}
		
		protected override string m_MON_SERVINSP {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspection";}
		}
		
		protected override string m_MON_INDXHIST {
			get { return "Welririx.AssetManagement.Plant.FSUIndexHistory";}
		}

		protected override string m_MON_SERVINSPTYPEINDX 
		{
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeIndex";}
		}

		protected override string m_MON_SERVINSPTYPEOBS {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObservation";}
		}

		protected override string m_MON_SERVINSPTYPESEV {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObSeverity";}
		}

		protected override string m_MON_SERVINSPOBS {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionObservation";}
		}
		
		protected override string m_MON_SAMPLEUNIT {
			get { return "Welririx.AssetManagement.Plant.FSUInspectionSampleUnit";}
		}
		
		protected override string m_APP_INFOVIEWER {
			get { return "Welririx.AssetManagement.Plant.FSUUpdateServiceInspApplet";}
		}
		
		protected override string m_APP_INFOBUTTON {
			get { return "Welririx.AssetManagement.Plant.FSUOpenInstructionApplet";}
		}
		
		protected override string m_APP_SEVERSEARCH {
			get { return "Welririx.AssetManagement.Plant.FSUServiceObsSeveritySearchApplet";}
		}
		
		protected override string m_APP_OBSSEARCH {
			get { return "Welririx.AssetManagement.Plant.FSUServiceObsSearchApplet";}
		}
		
		protected override string m_APP_COMPTYPESEARCH {
			get { return "Welririx.AssetManagement.Plant.FSUCompTypeSearchApplet";}
		}
		#endregion

		#region methods
		/// <summary>
		/// Runs the base defaults first, then adds five entries, each pairing a full component type
		/// name with a short key. The value returned is whatever the base call produced.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspection",
				"ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Plant.FSUIndexHistoryCollection",
				"IndexHistories");
			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionType",
				"ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionObservationCollection",
				"ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionObservation",
				"ServiceInspObservation");

			return result;
		}
		#endregion
		#endregion
	}
}
