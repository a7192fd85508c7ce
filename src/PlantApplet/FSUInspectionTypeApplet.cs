/*
 * Binds the inherited inspection type applet to fluid storage units. It supplies an asset type
 * number taken from EnumAssetType, the names of the observation, severity, inspection type and
 * index components, and the names of the info and detail applets. Each of those applet names
 * refers to a class defined in this namespace, so renaming one of those classes means updating its
 * string here.
 */
using Welririx.Core;
using Welririx.Core.BaseClasses;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUInspectionTypeApplet.
	/// </summary>
	public class FSUInspectionTypeApplet : AssetInspectionTypeApplet
	{
		#region AssetInspectionTypeApplet Abstract Method Overrides
	
		#region properties
		protected override int m_AssetType{
			// The enum value is cast to int because the base property is typed int.
			get {return (int)EnumAssetType.FluidStorageUnit;}
		}
		
		protected override string m_MON_SERVINSPTYPEOBS {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObservation";}
		}
		
		protected override string m_MON_SERVINSPTYPESEV {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObSeverity";}
		}
		
		protected override string m_MON_SERVINSPTYPE {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionType";}
		}

		protected override string m_MON_SERVINSPTYPENDX {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeIndex";}
		}

		protected override string m_APP_SERVINSPINFO {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspTypeInfoApplet";}
		}

		protected override string m_APP_SERVINSPTYPEINFO {
			get { return "Welririx.AssetManagement.Plant.FSUServInspTypeDetailApplet";}
		}

		protected override string m_APP_SERVINSPTYPENDXINFO {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspIndexInfoApplet";}
		}
	
		protected override string m_APP_SERVINSPTYPEDETAIL {
			get { return "Welririx.AssetManagement.Plant.FSUServiceTypeDetailPageApplet";}
		}

		protected override string m_APP_SERVINSPTYPEOBSINFO {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspTypeObsInfoApplet";}
		}
		
		protected override string m_APP_SERVINSPTYPEOBSDETAIL {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspTypeObsDetailApplet";}
		}

		protected override string m_APP_SERVINSPTYPESEVINFO {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspTypeObsSevInfoApplet";}
		}
		
		protected override string m_APP_SERVINSPTYPECOMPINFO {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspCompInfoApplet";}
		}
		#endregion

		#region methods
		/// <summary>
		/// Three of the keys come from the overridden name properties, so changing one of those
		/// properties also changes what is registered here. The component-type entry uses a literal
		/// name instead. The base call's Result is what comes back.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add(m_MON_SERVINSPTYPEOBS, "ServInspTypeObs");
			CompList.Add(m_MON_SERVINSPTYPESEV, "ServInspTypeSev");
			CompList.Add(m_MON_SERVINSPTYPE, "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionTypeComp",
				"ServInspTypeComp");

			return result;
		}
		#endregion
		#endregion
	}
}
