/*
 * Runs the wizard that creates a plant equipment asset. SetDefaultValues puts a plant equipment
 * component and an asset location component into CompList, and later steps find them there by key.
 * OnNextFromCreateAsset and FinishRule both reject a unit ID that already exists, and
 * OnNextFromCreateAsset also checks the position against the asset location for the chosen
 * address. PreSaveRule picks one of three paths: open one of two location popups, or call
 * FinishRule straight away. The popup rules set two flags and close the popup, naming FinishRule.
 * FinishRule uses those flags to copy location data before adding the asset, and the location key
 * and flags are carried across requests through the state settings methods.
 */
using System;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Security;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for PlantEquipment.
	/// </summary>
	public class PlantEquipmentApplet: AssetManagementApplet
	{
		#region Constants
		/// <summary>
		/// Key for the plant equipment component in CompList, returned by m_ASSET, and also the
		/// entity name in the occupancy query, so changing it affects both uses.
		/// </summary>
		private const string m_PLANTEQUIPMENT = "PlantEquipment";
		private const string m_PLANTEQUIPMENTMoniker = "Welririx.AssetManagement.Plant.PlantEquipment";
		private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
		private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
		private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
		private const string m_ADDRESSMoniker = "Welririx.Property.Address";		
		/// <summary>
		/// Asset type code used by InitialLoad and in every asset location lookup, which ties the
		/// location record to plant equipment.
		/// </summary>
		private const int m_AssetType = (int)AssetTypes.PEQ;
		#endregion  
		
		#region State Variables
		//Attribute for the id for the AssetLocation component	
		private int m_AssetLocationKey;
		/// <summary>
		/// When true, FinishRule copies location data from the asset location into the equipment
		/// before adding it; the popup rules set it, and it is kept in page state.
		/// </summary>
		private bool m_UseAssetLocInfo;
		/// <summary>
		/// Chooses how UseAssetLocInfo copies: true overwrites every location field, false fills
		/// only the fields that are empty or zero.
		/// </summary>
		private bool m_UseOnlyAssetLocInfo;		
		#endregion

		#region Overriden Protected Properties
		protected override string m_ASSET 
		{
			get 
			{ 
				return m_PLANTEQUIPMENT; 
			}
		}
		public override string CreatePageURL 
		{
			get 
			{
				return PagePath + @"/Equipment/CreatePlantEquipmentAsset.aspx"; 
			}
		}
		public override string AddPageURL 
		{
			get
			{
				return PagePath + @"/Equipment/PlantEquipmentAdd.aspx";
			}
		}
		#endregion

		#region Utility Functions
		/// <summary>
		/// Loads a fresh component by unit ID and treats any result other than NoDataFound as a
		/// match, so a failed load also reports the ID as taken.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result result = Result.Success;

			IPlantEquipment PlantEquip = (IPlantEquipment) NewComponent(m_PLANTEQUIPMENTMoniker);
			PlantEquip.ID = UnitID;
			result = PlantEquip.LoadByID();
			return !result.IsNoDataFound;
			
		}
		#endregion
		
		#region Rules
		/// <summary>
		/// Closes the first popup without touching either flag, so FinishRule uses whatever values
		/// they already hold.
		/// </summary>
		public Result OnAssetLocationPopupNo()
		{
			return CloseModalView("FinishRule");
		}

		/// <summary>
		/// "Yes" on the first popup means the equipment has no location data yet, so every location
		/// field is taken from the asset location.
		/// </summary>
		public Result OnAssetLocationPopupYes()
		{
			m_UseAssetLocInfo = true;
			m_UseOnlyAssetLocInfo = true;

			return CloseModalView("FinishRule");
		}

		public override Result DefaultCancelRule()
		{
			return CloseModalView(false);
		}

		/// <summary>
		/// On the mismatch popup, this choice keeps the values the user typed and fills only the
		/// blank fields from the asset location.
		/// </summary>
		public Result OnAssetLocationPopup2Button1()
		{
			m_UseAssetLocInfo = true;
			m_UseOnlyAssetLocInfo = false;

			return CloseModalView("FinishRule");
		}

		/// <summary>
		/// On the mismatch popup, this choice replaces all of the user's location values with those
		/// of the asset location.
		/// </summary>
		public Result OnAssetLocationPopup2Button2()
		{
			m_UseAssetLocInfo = true;
			m_UseOnlyAssetLocInfo = true;

			return CloseModalView("FinishRule");
		}

		/// <summary>
		/// On the mismatch popup, this choice skips the copy; m_UseOnlyAssetLocInfo is left as it
		/// was and is not read while m_UseAssetLocInfo is false.
		/// </summary>
		public Result OnAssetLocationPopup2Button3()
		{
			m_UseAssetLocInfo = false;

			return CloseModalView("FinishRule");
		}

		/// <summary>
		/// Writes the equipment's current location values into the popup's edit boxes and skips any
		/// control the page lacks. InitialLoad calls it only for AssetLocationPopup2, so the user
		/// can compare these values with the stored location.
		/// </summary>
		private Result LoadData()
		{
			Result result = Result.Success;
			IPlantEquipment Asset = (IPlantEquipment) CompList.GetByID(m_ASSET);
			if (Asset != null)
			{
				EditBox EBAsset;
				//Load Location
				EBAsset = (EditBox) FindControl("EBEquipArea");
				if (EBAsset != null)
				{
					EBAsset.Text = Asset.Area.Code;
				}
				EBAsset = (EditBox) FindControl("EBEquipSubArea");
				if (EBAsset != null)
				{
					EBAsset.Text = Asset.SubArea.Code;
				}
				EBAsset = (EditBox) FindControl("EBEquipDistrict");
				if (EBAsset != null)
				{
					EBAsset.Text = Asset.District.Code;
				}
				EBAsset = (EditBox) FindControl("EBEquipLocation");
				if (EBAsset != null)
				{
					EBAsset.Text = Asset.Location.Code;
				}
				EBAsset = (EditBox) FindControl("EBEquipMapNumber");
				if (EBAsset != null)
				{
					EBAsset.Text = Asset.MapNumber;
				}
				EBAsset = (EditBox) FindControl("EBEquipParcel");
				if (EBAsset != null)
				{
					EBAsset.Text = Asset.Parcel.ParcelID;
				}
				EBAsset = (EditBox) FindControl("EBEquipXCoord");
				if (EBAsset != null)
				{
					EBAsset.Text = Asset.XCoordinate.ToString();
				}
				EBAsset = (EditBox) FindControl("EBEquipYCoord");
				if (EBAsset != null)
				{
					EBAsset.Text = Asset.YCoordinate.ToString();
				}
				EBAsset = (EditBox) FindControl("EBEquipZCoord");
				if (EBAsset != null)
				{
					EBAsset.Text = Asset.ZCoordinate.ToString();
				}
			}
			return result;
		}
		#endregion

		#region Event Handlers for Buttons

		/// <summary>
		/// Performs data duplication for asset collections.
		/// Override this method in a derived class to duplicate other
		/// collections (if any).
		/// </summary>
		/// <param name="oDestAsset"></param>
		/// <param name="oSrcAsset"></param>
		/// <returns>Result</returns>
		protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			// Each tire record of the source gets its own new component, and the results of every
			// copy and add are summed, so one failure is not hidden by later successes.
			Result result = Result.Success;																									

			//Asset Tires
			foreach(IAssetTires oSrcAssetTires in oSrcAsset.AssetTires)
			{
				IAssetTires oDestAssetTires = (IAssetTires) NewComponent("Welririx.AssetManagement.AssetTires");
				result += oDestAssetTires.CopyFrom(oSrcAssetTires, false);
				result += oDestAsset.AssetTires.Add(oDestAssetTires);
			}

			result += base.DuplicateCollections(oDestAsset, oSrcAsset);

			return result;
		}

		/// <summary>
		/// Sets varying default values in the applet.
		/// </summary>
		/// <returns>Result of method.</returns>
		protected override Result SetDefaultValues()
		{
			// The components are created only when the base defaults succeed. The keys m_ASSET and
			// "AssetLocation" must match the lookups used in every rule below.
			Result result = base.SetDefaultValues();

			if (result.IsSuccess)
			{
				IPlantEquipment oPlantEquip = (IPlantEquipment) ServerApplication.NewComponent(m_PLANTEQUIPMENTMoniker, null, CurrentUser);
				if (oPlantEquip != null)
				{
					oPlantEquip.ProcessCollectionsRecursively = true;
					oPlantEquip.AutoLoad = false;
					CompList.Add(oPlantEquip, m_ASSET);
				}

				IAssetLocation oAssetLocation = (IAssetLocation) NewComponent(m_ASSETLOCATIONMoniker);
				if (oAssetLocation!=null)
				{
					CompList.Add(oAssetLocation, "AssetLocation");
				}
			}

			return result;
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			result += LoadUOMDropDownBox("ddbExpectLifeUOM", "TIME");
			result += LoadUOMDropDownBox("ddbMTBFUOM", "TIME");

			// m_AssetLocationKey was set by PreSaveRule and restored from state, so the popup
			// shows the location record found for the chosen address.
			if (Page.ViewPage == "AssetLocationPopup.aspx")
			{
				IAssetLocation AssetLocation = (IAssetLocation) CompList.GetByID("AssetLocation");
				if(AssetLocation!=null)
				{
					AssetLocation.AssetLocationKey = m_AssetLocationKey;
					result += AssetLocation.LoadByKey();
				}

			}

			if (Page.ViewPage == "AssetLocationPopup2.aspx")
			{
				IAssetLocation AssetLocation = (IAssetLocation) CompList.GetByID("AssetLocation");
				if(AssetLocation!=null)
				{
					AssetLocation.AssetLocationKey = m_AssetLocationKey;
					result += AssetLocation.LoadByKey();
				}
				result += LoadData();
			}

			// The base load for this asset type runs last, after any popup-specific loading.
			result += InitialLoad(m_AssetType);
      
			return result;
		}

		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;

			if (ValidatePageControls())
			{
				result = ValidateChildApplets();
				// Goes on only when validation succeeded with Information severity, so warnings or
				// errors stop the step with the child applets' result.
				if (result.IsSuccess && result.Severity == ResultSeverity.Information)
				{
					IPlantEquipment oPlantEquip = (IPlantEquipment) CompList.GetByID(m_ASSET);
					if (oPlantEquip != null)
					{
						if (DoesUnitIDExist(oPlantEquip.ID))
						{
							// Result is reset to Success, so a duplicate ID returns success and
							// shows only a field message instead of failing the step.
							result = Result.Success;
							string ErrorMsg = "";
							result += LoadLocalString(ref ErrorMsg,"IDExists");
							SetValidationMessage("EBUnitID", ErrorMsg);
							return result;
						}
						else
						{
							//Ticket#223165 - "S" addressees with the same Position not triggering validation error 
							bool ValidPosition = true;
							IAssetLocation assetLocation = (IAssetLocation) CompList.GetByID("AssetLocation");
							assetLocation.Address.AddressKey = oPlantEquip.Address.AddressKey;
							assetLocation.AssetType.AssetType = m_AssetType;

							// Looks up the stored location for this address and asset type. The
							// branches below treat that location's Position as the highest valid
							// position.
							result = assetLocation.Load();
							// The address has no location record, so any positive position is too
							// high. A position of zero or less passes, and the step goes on to the
							// base step.
							if (result.IsNoDataFound)
							{
								if (oPlantEquip.Position > 0)
								{
									ValidPosition = false;
									string ErrorMsg = "PositionExceedsMax";
									result += LoadLocalString(ref ErrorMsg, "PositionExceedsMax");
									SetValidationMessage("EBPosition", ErrorMsg);
									return result;
								}
							}
							else if (oPlantEquip.Position > 0)
							{
								// For example, with a location Position of 4, a value of 5 is
								// rejected here and a value of 3 goes on to the occupancy check.
								if (oPlantEquip.Position > assetLocation.Position)
								{
									ValidPosition = false;
									string ErrorMsg = "PositionExceedsMax";
									result += LoadLocalString(ref ErrorMsg, "PositionExceedsMax");
									SetValidationMessage("EBPosition", ErrorMsg);
									return result;
								}

								// Searches for any plant equipment that already has this position
								// at this address, and rejects the position if one is found.
								IPlantEquipment oChkAsset = (IPlantEquipment) NewComponent(m_PLANTEQUIPMENTMoniker);
								DBOperativeCollection criteria = new DBOperativeCollection();
								DBOperativeCollection includes = new DBOperativeCollection();
								includes.Add(new IDOperativeByCommonID("AssetManagement.Plant", m_PLANTEQUIPMENT));
								criteria.Add(new IDOperativeByCommonID("AssetManagement.Plant", "PlantEquipment.Position", ComparisonOperator.Equal, oPlantEquip.Position));
								criteria.Add(new IDOperativeByCommonID("AssetManagement.Plant", "PlantEquipment.Address", ComparisonOperator.Equal, oPlantEquip.Address.AddressKey));

								result = oChkAsset.Load(includes, criteria);

								if (!result.IsNoDataFound)
								{
									ValidPosition = false;
									string ErrorMsg = "PositionIsOccupied";
									result += LoadLocalString(ref ErrorMsg, "PositionIsOccupied");
									SetValidationMessage("EBPosition", ErrorMsg);
									return result;
								}
							}
							else
							{
								// A location record exists but the position is zero or negative,
								// which counts as invalid. This message goes through
								// GetDecoratedName, unlike the other position messages.
								ValidPosition = false;
								string ErrorMsg = "PositionNotValid";
								result += LoadLocalString(ref ErrorMsg, "PositionNotValid");
								SetValidationMessage(GetDecoratedName("EBPosition"), ErrorMsg);
								return result;
							}

							if (ValidPosition)
							{
								// Reached only when every check above passed, so the base step
								// uses the checked component.
								result = base.OnNextFromCreateAsset();
							}
							//~Ticket#223165
						}
					}
				}
			}	
			return result;
		}

		public Result PreSaveRule()
		{
			Result result = Result.Success;

			// Runs the same validation gate as OnNextFromCreateAsset before deciding on a popup.
			if (ValidatePageControls())
			{
				result = ValidateChildApplets();
				if (result.IsSuccess && result.Severity == ResultSeverity.Information)
				{
					IPlantEquipment oPlantEquip = (IPlantEquipment) CompList.GetByID(m_ASSET);
					if (oPlantEquip != null)
					{
						//Get Address of the Asset
						if (oPlantEquip.Address.AddressKey > 1)
						{
							IAssetLocation assetLocation = (IAssetLocation) CompList.GetByID("AssetLocation");
							assetLocation.Address.AddressKey = oPlantEquip.Address.AddressKey;
							assetLocation.AssetType.AssetType = m_AssetType;

							result = assetLocation.Load();
							if (!result.IsNoDataFound)
							{
								// Saved for InitialLoad of either popup. When no record is found,
								// the key keeps its previous value.
								m_AssetLocationKey = assetLocation.AssetLocationKey;
							}

							// Pop up when assigned to an existing asset
							if (assetLocation.Position > 0)
							{
								// Pop up only when the other applet has some data already populated
								if (oPlantEquip.Area.Code == "" &&
									oPlantEquip.SubArea.Code == "" &&
									oPlantEquip.District.Code == "" &&
									oPlantEquip.Location.Code == "" &&
									oPlantEquip.MapNumber == "" &&
									oPlantEquip.Parcel.ParcelID == "" &&
									oPlantEquip.XCoordinate == 0 &&
									oPlantEquip.YCoordinate == 0 &&
									oPlantEquip.ZCoordinate == 0)
								{
									result = OpenModalWindow(PagePath + @"/../AssetManagementApplet/AssetLocationPopup.aspx", 600, 516, "Asset Location Information");
									return result;
								}
								else if ((oPlantEquip.Area.Code == assetLocation.Area) &&
									(oPlantEquip.SubArea.Code == assetLocation.SubArea) &&
									(oPlantEquip.District.Code == assetLocation.District) &&
									(oPlantEquip.Location.Code == assetLocation.Location) &&
									(oPlantEquip.MapNumber == assetLocation.MapNumber) &&
									(oPlantEquip.Parcel.ParcelID == assetLocation.Parcel.ParcelID) &&
									(oPlantEquip.XCoordinate == assetLocation.XCoordinate) &&
									(oPlantEquip.YCoordinate == assetLocation.YCoordinate) &&
									(oPlantEquip.ZCoordinate == assetLocation.ZCoordinate))
								{
									result = FinishRule();
									return result;
								}
								else
								{
									// The fields differ from the stored location, so the second
									// popup offers fill blanks, overwrite, or ignore.
									result = OpenModalWindow(PagePath + @"/../AssetManagementApplet/AssetLocationPopup2.aspx", 530, 561, "Asset Location Information");
									return result;
								}
							}
							else
							{
								result = FinishRule();
								return result;
							}
						}
						else
						{
							m_UseAssetLocInfo = false;
							result = FinishRule();
							return result;
						}
					}
				}
			}	
			return result;
		}

		/// <summary>
		/// The first argument must be an int address key. The loaded address decides whether the
		/// position box is marked as required.
		/// </summary>
		public Result OnAddressPopupClosed(params object[] addrKeys)
		{
			Result result = Result.Success;
			
			bool isRequired = false;

			IPlantEquipment plantEquip = (IPlantEquipment) CompList.GetByID(m_PLANTEQUIPMENT);
			plantEquip.AssetType.AssetType = m_AssetType;
			int addrKey = (int) addrKeys[0];

			IAddress oAddr = (IAddress) ServerApplication.NewPlatformAwareComponent(m_ADDRESSMoniker, CurrentUser);
			oAddr.AddressKey = addrKey;
			result += oAddr.LoadByKey();
			if (result.IsSuccess)
			{
				result += plantEquip.IsPositionRequired(oAddr, out isRequired);
				if (result.IsSuccess)
				{
					Page.AddCommand(new CmdSetControlAttribute("EBPosition", "Required", isRequired));
				}
			}

			return result;
		}

		public Result FinishRule()
		{
			Result result = Result.Success;

			try
			{
				// Checks again here because FinishRule is also reached from the popups, after the
				// user may have changed data.
				if (ValidatePageControls())
				{
					result = ValidateChildApplets();
					if (result.IsSuccess && result.Severity == ResultSeverity.Information)
					{
						IPlantEquipment oPlantEquip = (IPlantEquipment) CompList.GetByID(m_ASSET);
						if (oPlantEquip != null)
						{
							// Set again before AddAsset, so child collections such as tires are
							// saved along with the asset.
							oPlantEquip.ProcessCollectionsRecursively=true; 
							
							if (DoesUnitIDExist(oPlantEquip.ID))
							{
								result = Result.Success;
								string ErrorMsg = "";
								result += LoadLocalString(ref ErrorMsg,"IDExists");
								// Shown in a message box instead of next to a field, because this
								// rule may run after a popup has closed.
								OpenMessageBox(ErrorMsg);
								return result;
							}
							else
							{
								if (m_UseAssetLocInfo)
								{
									// Must run before AddAsset so that the copied location fields
									// are part of the saved record.
									UseAssetLocInfo();
								}
								result += oPlantEquip.AddAsset();
								if (result.IsSuccess)
								{
									// Runs only after AddAsset succeeded, because it needs the new
									// AssetKey.
									result += UpdateAssocAssets(oPlantEquip.AssetKey);
									if (result.IsSuccess)
									{
										// Leaves the page only when it is not a separate window;
										// the status applet is opened either way.
										if (!IsNewWindow) 
										{
											ReturnToHomePage();
										}
										int AssetKey = oPlantEquip.AssetKey;
										string AssetID = oPlantEquip.ID;
										string strSuccessAdded = "";
										result += LoadLocalString(ref strSuccessAdded, "SuccessAdded");

										CallChildApplet(@"Welririx.AssetManagement.AssetManagementStatusApplet", null,
											true, AssetKey, strSuccessAdded, AssetID,
											@"Welririx.AssetManagement.Plant.PlantEquipmentInfoViewerApplet",
											AssetKey);
										// Marks the applet as having no unsaved changes after a
										// successful add.
										IsClean = true;
									}
								}
								else if (result.HasFailed)
								{
									//Ticket#223165 - This is implemented for default message from ProcessOps. 
									string strResultMessage = NullDefault.StringDefault;
									string strMessage = NullDefault.StringDefault;
									// Failure codes come back as negated PlantEquipment constants
									// and are turned into resource keys; an unknown code leaves
									// the key empty and shows no message.
									switch (result.Code)
									{
										case -PlantEquipment.NoPositionFound:
										strResultMessage = "NoPositionFound";
										break;
										case -PlantEquipment.PositionExceedsMax:
										strResultMessage = "PositionExceedsMax";
										break;
										case -PlantEquipment.PositionIsOccupied:	//Only Plant dictates this error message
										strResultMessage = "PositionIsOccupied";
										break;
										case -PlantEquipment.PositionNotValid:
										strResultMessage = "PositionNotValid";
										break;
									}
									if (strResultMessage != NullDefault.StringDefault)
									{
										result = LoadLocalString(ref strMessage, strResultMessage);
										Page.AddCommand(new CmdSetValidationMsg("EBPosition", strMessage));
									}
									//~Ticket#223165
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception opens the error box, and the method then returns whatever result
				// it held at that point.
				OpenErrorBox(ex);
			}

			return result;
		}

		#endregion

		#region Private Methods
		protected override Result RetrieveStateSettings()
		{
			Result result = base.RetrieveStateSettings();

			// The casts require these keys to have been saved by SaveStateSettings, and the names
			// must match exactly across all three state methods.
			m_AssetLocationKey = (int) GetStateValue("_AssetLocKey");
			m_UseAssetLocInfo = (bool) GetStateValue("_UseAssetLocInfo");
			m_UseOnlyAssetLocInfo = (bool) GetStateValue("_UseOnlyAssetLocInfo");

			return result;
		}

		protected override void SaveStateSettings(bool final)
		{
			base.SaveStateSettings(final);
			SaveStateValue("_AssetLocKey", m_AssetLocationKey);
			SaveStateValue("_UseAssetLocInfo", m_UseAssetLocInfo);
			SaveStateValue("_UseOnlyAssetLocInfo", m_UseOnlyAssetLocInfo);
		}

		/// <summary>
		/// Clears the same three keys that SaveStateSettings writes, so nothing from an earlier
		/// wizard carries over.
		/// </summary>
		protected override void CleanUpStateSettings()
		{
			base.CleanUpStateSettings();

			ClearStateValue("_AssetLocKey");
			ClearStateValue("_UseAssetLocInfo");
			ClearStateValue("_UseOnlyAssetLocInfo");
		}
		#endregion

		#region Private Methods for Look Ups
		/// <summary>
		/// Looks up the type code typed in EBUnitType and shows its unit of work; if the lookup
		/// fails or finds nothing, the box is cleared.
		/// </summary>
		public Result OnPEQTypeChangeRule()
		{
			Result result = Result.Success;
			IPlantEquipmentType oPlantEquipType	 = (IPlantEquipmentType) NewComponent("Welririx.AssetManagement.Plant.PlantEquipmentType");
			oPlantEquipType.Code = (string) GetControlValue("EBUnitType");
			result += oPlantEquipType.Load();

			if (result.IsSuccess && !result.IsNoDataFound) 
			{
				SetControlValue("ebTotUsgUOM", oPlantEquipType.UnitOfWork.Code);
			}
			else
			{
				SetControlValue("ebTotUsgUOM", "");
			}
			
			return result;
		}

		private void UseAssetLocInfo()
		{
			IAssetLocation assetLocation = (IAssetLocation) CompList.GetByID("AssetLocation");
			if (assetLocation != null)
			{
				IPlantEquipment oPlantEquip = (IPlantEquipment) CompList.GetByID(m_ASSET);
				if (oPlantEquip != null)
				{
					if(m_UseOnlyAssetLocInfo)
					{
						oPlantEquip.Area.Code = assetLocation.Area;
						oPlantEquip.SubArea.Code = assetLocation.SubArea;
						oPlantEquip.District.Code = assetLocation.District;
						oPlantEquip.Location.Code = assetLocation.Location;
						oPlantEquip.MapNumber = assetLocation.MapNumber;
						// Clears the parcel before setting its key, so no values from the previous
						// parcel remain with the new key.
						oPlantEquip.Parcel.Clear();
						oPlantEquip.Parcel.ParcelKey = assetLocation.Parcel.ParcelKey;
						oPlantEquip.XCoordinate = assetLocation.XCoordinate;
						oPlantEquip.YCoordinate = assetLocation.YCoordinate;
						oPlantEquip.ZCoordinate = assetLocation.ZCoordinate;
					}
					else
					{
						// Empty strings and zero coordinates count as unset. For example, X=0 and
						// Y=12 against a location with X=5 and Y=7 gives X=5 and Y=12, so a true
						// zero coordinate is also replaced.
						if (oPlantEquip.Area.Code == "")
						{
							oPlantEquip.Area.Code = assetLocation.Area;
						}
						if (oPlantEquip.SubArea.Code == "")
						{
							oPlantEquip.SubArea.Code = assetLocation.SubArea;
						}
						if (oPlantEquip.District.Code == "")
						{
							oPlantEquip.District.Code = assetLocation.District;
						}
						if (oPlantEquip.Location.Code == "")
						{
							oPlantEquip.Location.Code = assetLocation.Location;
						}
						if (oPlantEquip.MapNumber == "")
						{
							oPlantEquip.MapNumber = assetLocation.MapNumber;
						}
						// The parcel is tested by its ID but filled by key, without the Clear call
						// used in the overwrite branch.
						if (oPlantEquip.Parcel.ParcelID == "")
						{
							oPlantEquip.Parcel.ParcelKey = assetLocation.Parcel.ParcelKey;
						}
						if (oPlantEquip.XCoordinate == 0)
						{
							oPlantEquip.XCoordinate = assetLocation.XCoordinate;
						}
						if (oPlantEquip.YCoordinate == 0)
						{
							oPlantEquip.YCoordinate = assetLocation.YCoordinate;
						}
						if (oPlantEquip.ZCoordinate == 0)
						{
							oPlantEquip.ZCoordinate = assetLocation.ZCoordinate;
						}
					}
				}
			}
		}

		#endregion
	}
}
