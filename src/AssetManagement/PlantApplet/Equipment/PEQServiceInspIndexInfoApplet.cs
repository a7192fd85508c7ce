/*
 * Plant-equipment version of the inspection index info applet. It sets the PEQ asset type and the
 * index moniker. After the base defaults, it adds the plant inspection type index collection to
 * CompList as InspIndexes and returns the base result.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant {
	public class PEQServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet {
	
		protected override int m_AssetType             { get { return (int)AssetTypes.PEQ; } }
		protected override string m_MON_SERVINSPNDX    { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeIndex"; } }

		//=============
		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionTypeIndexCollection", "InspIndexes");

			return result;
		
		}

      
	}
}
