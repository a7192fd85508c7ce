/*
 * Shows one stored PlantFacility asset in a tabbed info viewer and handles updates from it.
 * SetDefaultValues registers the component under "PlantFacility". InitView sets its AssetKey from
 * the key passed in, loads it, and opens the viewer page only if the load succeeds. InitialLoad
 * then gives each tab of the TPViewer pane this applet's id and preloads only the Location tab,
 * while the Rule_swp methods fill tabs on request. Updates first check for a duplicate ID, and
 * deleting a link-component row removes it from both the collection and storage.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI; 
using System.Web.UI.WebControls; 
using System.Web.UI.HtmlControls; 
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.Core.Business;
using Welririx.AssetManagement.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Plant
{						
	/// <summary>
	/// Summary description for Applet.
	/// </summary>
	public class PlantFacilityInfoViewerApplet : AssetInfoViewerApplet
	{
		#region Constants
		private const string m_ASSET = "PlantFacility";
		#endregion

		#region Properties

		protected override string m_APP_CREATESERVINSP
		{
			get { return "Welririx.AssetManagement.Plant.FACCreateServiceInspApplet"; }
		}

		protected override string m_APP_CREATECOMPINSP
		{
			get { return "Welririx.AssetManagement.Plant.FACCreateComponentInspectionApplet"; }
		}

		protected override string m_APP_CREATEASSET
		{
			get { return "Welririx.AssetManagement.Plant.PlantFacilityApplet"; }
		}

		/// <summary>
		/// This is the same page path that InitView opens directly with the applet's Width and
		/// Height.
		/// </summary>
		protected override string m_PAGE_INFOVIEWER
		{
			get { return this.PagePath + "/Facility/PlantFacilityInfoViewer.aspx"; }
		}
		#endregion

		#region Protected Methods
		protected override Result SetDefaultValues()
		{
			Result myResult = Result.Success;
			try
			{
				// If the base step throws, the error box is shown and no component is registered.
				// If the base step fails without throwing, the component is still added.
				myResult = base.SetDefaultValues(); 
				CompList.Add(NewComponent("Welririx.AssetManagement.Plant.PlantFacility",Context.CurrentUser),m_ASSET); 
			}
			catch(Exception e)
			{
				OpenErrorBox(e);
			}
			return myResult;
		}
		#endregion

		#region Public Methods

		public override Result InitView(object objKey)
		{
			Result myResult = Result.Success;
			try
			{
				InitInfoViewer(objKey,m_ASSET); 
				
				IPlantFacility parent = (IPlantFacility) CompList.GetByID(m_ASSET);
				// objKey is converted to an int asset key before the load. The window opens only
				// when LoadByKey succeeds; otherwise a fixed message box is shown and the failed
				// result is returned.
				parent.AssetKey = Converter.CastToInt(objKey);

				myResult = parent.LoadByKey();

				if(myResult.IsSuccess)
					myResult = OpenWindow(this.PagePath + "/Facility/PlantFacilityInfoViewer.aspx",this.Width,this.Height);
				else
					OpenMessageBox("Could not open InfoViewer: failed to load plant facility.");

			}
			catch(Exception e)
			{
				OpenErrorBox(e);
			}

			return myResult;
		}

		protected override Result InitialLoad()
		{
			Result myResult = Result.Success;

			TabPane tp = (TabPane)FindControl("TPViewer");
		
			if (tp != null)
			{	
				foreach(TabPage tab in tp.Controls)
				{
					// Every tab gets this instance's id as its AppletId. Only the tab whose Method
					// is "Rule_swpLocation" has content loaded here, and myResult holds just that
					// load's result until the base call adds to it.
					tab.AppletId = VContext.InstanceId;
  
					switch(tab.Method)
					{
						case "Rule_swpLocation"     : myResult = tab.LoadContent(this.PagePath + "/Facility/FACViewer_Location.ascx");break;

					}
				}
			}

			IPlantFacility parent = (IPlantFacility) CompList.GetByID(m_ASSET);
			if(parent != null)
			{
				// The base load runs only when the component is registered, using the AssetKey set
				// in InitView and the PFAC type.
				myResult += base.InitialLoad(parent.AssetKey, (int)AssetTypes.PFAC);
			}
			return myResult;
		}

		protected override Result InitialLoad(string id)
		{
			Result myResult = Result.Success;
			
			// ddbAreaUOM is filled from the "AREA" unit set before the base load by id.
			myResult += LoadUOMDropDownBox("ddbAreaUOM","AREA"); 
			
			myResult += base.InitialLoad(id);

			return myResult;
		}


		/// <summary>
		/// for uniqueness of additional key
		/// </summary>
		/// <returns></returns>
		public override Result DefaultUpdateRule()
		{
			Result myResult = Result.Success;
			try
			{
				IPlantFacility plantFacility = (IPlantFacility) CompList.GetByID(m_ASSET); 
				if(plantFacility != null)
				{
					// A duplicate ID stops the update. The message goes on EBUnitID and the base
					// rule is skipped.
					if (IsDuplicateID(plantFacility))
					{
						myResult = Result.Success;
						string localizedString = "";
						myResult += LoadLocalString(ref localizedString,"IDExists");
						SetValidationMessage("EBUnitID",localizedString);
					}
					else 
					{
						myResult = base.DefaultUpdateRule();
					}
				}
			}
			catch(Exception e)
			{
				OpenErrorBox(e);
			}

			return myResult;
		}

		// Plant Facility link component grid
		public  Result DeleteGridData()
		{
			Result result = Result.Success;
			GridState gridState = GetControlValue(VContext.SourceID) as GridState;
			bool fAcceptEdits = true;
			if(gridState != null)
			{
				ComponentCollection compCol = GetComponentProperty(gridState.Bind) as ComponentCollection;
				if(compCol != null)
				{
					// As in the create applet, only keys[0] is used, and the first matching link
					// component is removed from the in-memory collection.
					object[] keys = gridState.DeletedKeys;
					foreach(IComponent comp in compCol)
					{
						IFACLinkComponent linkComp = comp as IFACLinkComponent;
						if(linkComp.ComponentType.Code == keys[0].ToString())
						{
							result = compCol.Remove(comp);
							if (result.IsSuccess)
								break;
						}
					}

					if(result.IsSuccess)
					{
						IPlantFacility facility = (IPlantFacility) CompList.GetByID(m_ASSET);
						if(facility != null)
						{
							// After the in-memory removal, a link component keyed by the
							// facility's Asset and the same type code is loaded. If that load
							// succeeds and finds data, the link component is deleted from storage
							// right away.
							IFACLinkComponent fLinkComponent	= (IFACLinkComponent) NewComponent("Welririx.AssetManagement.Plant.FACLinkComponent",CurrentUser);
							if(fLinkComponent != null)
							{
								fLinkComponent.Asset				= facility.Asset;
								fLinkComponent.ComponentType.Code	= keys[0].ToString();
								result								= fLinkComponent.Load();
								if(result.IsSuccess && !result.IsNoDataFound)
								{
									result							= fLinkComponent.DeleteLinkComponent();
								}
							}
						}
					}

					if(result.IsSuccess)
					{
						if(fAcceptEdits)
						{
							result = gridState.AcceptEdits();
						}
					}

					if(result.IsSuccess)
					{
						result = gridState.Refresh(true);
					}
				}
				else
				{
					result = new Result(30136, ResultSeverity.Error, "Could not find component collection " + gridState.Bind);
				}
			}
			else
			{
				result = new Result(30135, ResultSeverity.Error, "Could not find grid " + VContext.SourceID);
			}
			return result;
		}


		#endregion

		#region Plant Facility Local Rule(s)

		public Result Rule_swpLocation(params object[] keys )
		{
			Result result = Result.Success;
			// keys[0], cast to string, is passed to FillTab together with the source control id
			// and the control path. Each Rule_swp method differs only in the .ascx file it names.
			result = FillTab(VContext.SourceID,(string)keys[0],this.PagePath + "/Facility/FACViewer_Location.ascx");
			return result;
		}

		public Result Rule_swpStructural(params object[] keys )
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,(string)keys[0],this.PagePath + "/Facility/FACViewer_Structural.ascx");
			return result;
		}

		public Result Rule_swpAssociated(params object[] keys )
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,(string)keys[0],this.PagePath + "/Facility/FACViewer_Associated.ascx");
			// Only the Associated tab also loads the safety message collection after FillTab.
			result += LoadSafetyMessageCollection();
			return result;
		}

		public Result Rule_swpAttach(params object[] keys )
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,(string)keys[0],this.PagePath + "/Facility/FACViewer_Attachment.ascx");
			return result;
		}

		public Result Rule_swpComments(params object[] keys )
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,(string)keys[0],this.PagePath + "/Facility/FACViewer_Comments.ascx");
			return result;
		}

		public Result Rule_swpComponents(params object[] keys )
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,(string)keys[0],this.PagePath + "/Facility/FACViewer_Components.ascx");
			return result;
		}
		#endregion    
	}
}
