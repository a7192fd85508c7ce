/*
 * Plant-equipment version of the component type search. It supplies the component type moniker and
 * bind name, the monikers for asset links and inspection type components, and the
 * ComponentType.Code field path. The search itself is left to the base class.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQCompTypeSearchApplet : AssetCompTypeSearchApplet 
	{
		//==================================

		protected override string m_MONIKER             { get { return "Welririx.AssetManagement.Plant.PEQComponentType"; } }
		protected override string m_BIND                { get { return "PEQComponentType"; } }
		protected override string m_MON_ASSETLINK       { get { return "Welririx.AssetManagement.Plant.PEQLinkComponent"; } }
		protected override string m_MON_INSPTYPECOMP    { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeComp"; } }
		protected override string m_COMPTYPE            { get { return "ComponentType.Code"; } }

	}
}
