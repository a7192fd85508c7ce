using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
using Welririx.Lib.Common;
using Welririx.Lib.Common.Plant;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		The applet that is used for creating a new facility service inspection.
	/// </summary>
	public class FACCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		#region Overridden Properties

		/// <summary>
		/// Overridden property to get the "FACCreateServiceInspection.aspx" path.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP
		{
			// The file name here must stay in step with m_PAGE_CREATESERVINSPNAME, which returns
			// the same name without the PagePath prefix.
			get { return PagePath + "/Facility/FACCreateServiceInspection.aspx"; }
		}

		/// <summary>
		/// FACCreateServiceInspection Page name
		/// </summary>
		protected override string m_PAGE_CREATESERVINSPNAME
		{
			// This is the bare page name only. The full path comes from m_PAGE_CREATESERVINSP
			// above.
			get { return "FACCreateServiceInspection.aspx"; }
		}
		/// <summary>
		/// Here the asset name is defined
		/// </summary>
		protected override string m_ASSETNAME { get { return "Plant Facility"; } }
		/// <summary>
		/// Here the asset type is defined
		/// </summary>
		protected override string m_ASSETTYPE { get { return "facility"; } }
		/// <summary>
		/// Overridden property which returns the access group path for inspection types for this module, which is 
		/// used during security checks.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Plant/Facility/Inspections/"; } }
		/// <summary>
		/// Moniker of FACServiceInspectionType class
		/// </summary>
		protected override string m_MON_SERVINSPTYPE	{get { return "Welririx.AssetManagement.Plant.FACServiceInspectionType";}}
		/// <summary>
		/// Moniker of FACServiceInspectionTypeDetail class
		/// </summary>
		protected override string m_MON_SERVINSPTYPEDETAIL	{get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeDetail";}}
		/// <summary>
		/// Moniker of FACServiceInspection class
		/// </summary>
		protected override string m_MON_SERVINSP	{get { return "Welririx.AssetManagement.Plant.FACServiceInspection";}}
		/// <summary>
		/// Moniker of FACIndexHistory class
		/// </summary>
		protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Plant.FACIndexHistory"; } }
		/// <summary>
		/// Moniker of FACServiceInspectionTypeIndex class
		/// </summary>
		protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeIndex"; } }
		/// <summary>
		/// Moniker of FACServiceInspectionTypeObservation class
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS	{get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeObservation";}}
		/// <summary>
		/// Moniker of FACServiceInspectionTypeObSeverity class
		/// </summary>
		protected override string m_MON_SERVINSPTYPESEV	{get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeObSeverity";}}
		/// <summary>
		/// Moniker of FACServiceInspectionObservation class
		/// </summary>
		protected override string m_MON_SERVINSPOBS		{get { return "Welririx.AssetManagement.Plant.FACServiceInspectionObservation";}}
		/// <summary>
		/// Moniker of FACInspectionSampleUnit class
		/// </summary>
		protected override string m_MON_SAMPLEUNIT		{get { return "Welririx.AssetManagement.Plant.FACInspectionSampleUnit";}}
		/// <summary>
		/// Next applet name to go for update service inspection applet
		/// </summary>
		protected override string m_APP_INFOVIEWER		{get {return "Welririx.AssetManagement.Plant.FACUpdateServiceInspApplet";}}
		/// <summary>
		/// Instruction viewer applet name
		/// </summary>
		protected override string m_APP_INFOBUTTON		{get {return "Welririx.AssetManagement.Plant.FACOpenInstructionApplet";}}
		/// <summary>
		/// Service Observation Severity Search applet name
		/// </summary>
		protected override string m_APP_SEVERSEARCH		{get {return "Welririx.AssetManagement.Plant.FACServiceObsSeveritySearchApplet";}}
		/// <summary>
		/// Service Observation Search applet name
		/// </summary>
		protected override string m_APP_OBSSEARCH		{get {return "Welririx.AssetManagement.Plant.FACServiceObsSearchApplet";}}
		/// <summary>
		/// Component type search applet name
		/// </summary>
		protected override string m_APP_COMPTYPESEARCH	{get {return "Welririx.AssetManagement.Plant.FACCompTypeSearchApplet";}}
		#endregion
		#region Overridden Methods

		#region Defaults

		/// <summary>
		/// Creates a component _context, adds it to the _complist
		/// </summary>
		protected override Result SetDefaultValues()
		{
			// Sets the CompList
			Result res = base.SetDefaultValues() ; 
			// Base defaults are registered first, then these facility classes. The Adds run even
			// when the base call failed, and the base Result is returned unchanged.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Plant.FACIndexHistoryCollection","IndexHistories");
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionType","ServiceInspType");
			// Both the observation collection and a single observation are registered, each under
			// its own name.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionObservationCollection","ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionObservation","ServiceInspObservation") ;
			return res;
		}
		#endregion

		#endregion

	}
}
