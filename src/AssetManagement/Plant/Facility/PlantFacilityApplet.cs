/*
 * Drives the create wizard for a PlantFacility asset. SetDefaultValues registers one PlantFacility
 * component in CompList under the key "PlantFacility", and each later step reads it back by that
 * key. InitialLoad prepares the create form. OnNextFromCreateAsset and FinishRule both reject an
 * ID that already exists before they go on, and FinishRule then adds the asset, updates its
 * associations and opens the status applet. DuplicateCollections copies link components when one
 * asset is cloned into another, and DeleteGridData removes a link-component row from the in-memory
 * collection only.
 */
using System;
using System.Web;
using System.Web.UI; 
using System.Web.UI.WebControls; 
using System.Web.UI.HtmlControls; 
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Plant
{						
	/// <summary>
	///		Plant Facility Applet
	/// </summary>
	public class PlantFacilityApplet : AssetManagementApplet 
	{	
		/// <summary>
		/// This is the key under which the component is stored in CompList, and every GetByID call
		/// in this class uses the same string.
		/// </summary>
		protected override string m_ASSET					
		{
			get { return "PlantFacility"; }
		}

		// PLANT FACILITY CREATE PAGE
		public override string CreatePageURL
		{
			get { return this.PagePath + "/Facility/CreatePlantFacilityAsset.aspx"; }
		}

		// PLANT FACILITY ADD PAGE
		public override string AddPageURL
		{
			get	{ return this.PagePath + "/Facility/PlantFacilityAdd.aspx"; }
		}

		// methods for plant specific asset management setup

		/// <summary>
		/// Check to see if the ID already exists - this applet only
		/// </summary>
		/// <param name="UnitID"></param>
		/// <returns></returns>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result myResult = Result.Success;
			// A fresh component, separate from the one in CompList, does the lookup by ID. Only a
			// no-data-found result counts as free; any other result, including an error, is
			// reported as an existing ID.
			IPlantFacility newUnit = (IPlantFacility)NewComponent("Welririx.AssetManagement.Plant.PlantFacility");
			newUnit.ID = UnitID;
			myResult = newUnit.LoadByID();
			return (!myResult.IsNoDataFound);
		}

		protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			Result oResult = Result.Success;

			foreach (IFACLinkComponent oComp in oSrcAsset.FACLinkComponents)
			{
				// The copy carries over only ComponentType.Code. Every other field of the new link
				// component keeps its default value.
				IFACLinkComponent oDupLinkComp = (IFACLinkComponent)NewComponent("Welririx.AssetManagement.Plant.FACLinkComponent");
				oDupLinkComp.ComponentType.Code = oComp.ComponentType.Code;
				oResult += oDestAsset.FACLinkComponents.Add(oDupLinkComp);
			}

			oResult += base.DuplicateCollections(oDestAsset, oSrcAsset);

			return oResult;
		}

		// methods for webtabbase asset management setup
		protected override Result SetDefaultValues()
		{
			Result myResult = base.SetDefaultValues();
			if(myResult.IsSuccess)
			{
				IPlantFacility component = (IPlantFacility)NewComponent("Welririx.AssetManagement.Plant.PlantFacility");
				component.AutoLoad = false;
				component.ProcessCollectionsRecursively = true;
				CompList.Add(component,m_ASSET);
			}
			return myResult;
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			result += LoadUOMDropDownBox("ddbAreaUOM","AREA");

			// Without the "Asset Plant" server license, the link-component grid is taken out of
			// the control tree. The null check covers views that have no gcLinkComponent control.
			if(!CurrentUser.HasPurchasedServerLicense("Asset Plant")) 
			{
				Grid FACLinkComponentGrid = (Grid) FindControl("gcLinkComponent");
				if(FACLinkComponentGrid != null) 
				{
					FACLinkComponentGrid.Parent.Controls.Remove(FACLinkComponentGrid);
				}
			}

			result += InitialLoad((int)AssetTypes.PFAC);

			return result;
		}

		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;

			// If validation fails or no component is registered, Success is returned and the base
			// step is never called.
			if(ValidatePageControls())
			{
				IPlantFacility facility = (IPlantFacility) CompList.GetByID(m_ASSET);
				if(facility != null)
				{
					if (DoesUnitIDExist(facility.ID))
					{
						// A duplicate ID is reported as a validation message on EBUnitID rather
						// than as a failed result, and the base step is skipped.
						result = Result.Success;
						string localizedString = "";
						result += LoadLocalString(ref localizedString,"IDExists");
						SetValidationMessage("EBUnitID",localizedString);
					}
					else 
					{
						result = base.OnNextFromCreateAsset();
					}
				}
			}

			return result;
		}

		/// <summary>
		/// finish rule
		/// </summary>
		/// <returns></returns>
		public Result FinishRule()
		{
			Result result = Result.Success;

			try 
			{
				if(ValidatePageControls()) 
				{
					result = ValidateChildApplets();
					// The save goes on only when the child-applet result is successful and its
					// severity is exactly Success.
					if(result.IsSuccess && result.Severity == ResultSeverity.Success) 
					{
						IPlantFacility defaultAsset	= (IPlantFacility) CompList.GetByID(m_ASSET);

						if(defaultAsset != null)
						{
							defaultAsset.ProcessCollectionsRecursively = true;
							if (DoesUnitIDExist(defaultAsset.ID))
							{
								string localizedString = "";
								result += LoadLocalString(ref localizedString,"IDExists");
								OpenMessageBox(localizedString);
							}
							else 
							{
								result += defaultAsset.AddAsset();

								if( result.IsSuccess )
								{
									result += UpdateAssocAssets(defaultAsset.AssetKey);
								}

								if( result.IsSuccess )
								{
									// The applet returns to the home page only outside a new
									// window. In both cases the status applet is then called with
									// the new key, the ID, the success text and the info viewer
									// applet name.
									if( ! IsNewWindow )
									{
										ReturnToHomePage();
									}

									int assetKey = defaultAsset.AssetKey;
									string assetID = defaultAsset.ID;
									string localSuccessMsg = "";
									result += LoadLocalString(ref localSuccessMsg,"SuccessAdded");
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, assetKey, localSuccessMsg, assetID, "Welririx.AssetManagement.Plant.PlantFacilityInfoViewerApplet", assetKey);

									this.IsClean = true;
								}
							}
						}
					}
				}
			}
			catch(Exception e) 
			{
				OpenErrorBox(e);
			}
			return result;
		}

		#region Plant Facility Link Component Collection

		public Result DeleteGridData()
		{
			Result result = Result.Success;
			GridState gridState = GetControlValue(VContext.SourceID) as GridState;
			bool fAcceptEdits = true;
			if(gridState != null)
			{
				ComponentCollection compCol = GetComponentProperty(gridState.Bind) as ComponentCollection;
				if(compCol != null)
				{
					// Only the first deleted key is used. The first link component whose
					// ComponentType.Code equals it is removed, and the loop stops once a removal
					// succeeds. For example, deleting the row keyed "X" drops the component with
					// code "X" from memory; nothing is deleted from storage here.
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
	}
}
