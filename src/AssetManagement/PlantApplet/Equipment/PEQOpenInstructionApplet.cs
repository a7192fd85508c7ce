/*
 * Plant-equipment version of the instruction-opening applet. The constructor only defers to the
 * base, and the single override supplies the plant inspection type moniker the base applet works
 * with.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant {
	public class PEQOpenInstructionApplet : AssetOpenInstructionApplet {
		
		//================================================
		
		public PEQOpenInstructionApplet()
		:base()
		{ }
		
		//================================================
		
		protected override string m_MON_SERVINSP        { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionType"; } }
	}
}
