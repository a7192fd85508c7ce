using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Property;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant
{
  /// <summary>
  /// This is the InfoViewer applet for the plant equipment.
  /// </summary>
  public class PlantEquipmentInfoViewerApplet : AssetInfoViewerApplet
  {
    #region Private constants

    private const string m_PLANTEQUIPMENT       = "PlantEquipment";
    private const string m_PLANTEQUIPMENTMoniker= "Welririx.AssetManagement.Plant.PlantEquipment";
    private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
    private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
    private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
    private const string m_ADDRESSMoniker = "Welririx.Property.Address";

    /// <summary>
    /// The PEQ asset type is passed to the base loads and forced onto the equipment before position
    /// checks.
    /// </summary>
    private const int m_AssetType = (int)AssetTypes.PEQ;
    private const string m_ASSET = "PlantEquipment";
    #endregion

    #region Protected constants
    /// <summary>
    /// The full moniker for the applet that should be called to add a new service inpection.
    /// </summary>
    protected override string m_APP_CREATESERVINSP
    {
      get
      {
        return "Welririx.AssetManagement.Plant.PEQCreateServiceInspApplet";
      }
    }
    /// <summary>
    /// Returns the name of the applet to use when editing the asset details.
    /// </summary>
    protected override string m_APP_CREATEASSET
    {
      get
      {
        return "Welririx.AssetManagement.Plant.PlantEquipmentApplet";
      }
    }
    /// <summary>
    /// Returns the page used to display the InfoViewer.
    /// </summary>
    protected override string m_PAGE_INFOVIEWER
    {
      get
      {
        // This is the same path that InitView opens.
        return PagePath + "/Equipment/PlantEquipmentInfoViewer.aspx";
      }
    }
    #endregion

    #region Overridden methods

    /// <summary>
    /// This method is used to set the default values of all
    /// the components used in the applet
    /// </summary>
    /// <returns>Success or failure</returns>
    protected override Result SetDefaultValues()
    {
      Result            result = Result.Success;

      try
      {
        // Initialise the base component.
        result = base.SetDefaultValues();

        // Create plant equipment object.
        CompList.Add(NewComponent(m_PLANTEQUIPMENTMoniker, Context.CurrentUser),m_PLANTEQUIPMENT);

        // This asset location is used for the populating some information pertaining to the Info Popup
        CompList.Add(NewComponent(m_ASSETLOCATIONMoniker), "AssetLocation");
      }
      catch (Exception e)
      {
        OpenErrorBox(e);
      }
      return result;
    }

    /// <summary>
    /// Populates the Info Viewer for the plant equipment with the given key.
    /// </summary>
    /// <param name="objKey">The asset key</param>
    public override Result InitView(object objKey)
    {
      Result result = Result.Success;

      try
      {
        // Load base
        InitInfoViewer(objKey, m_ASSET);

        // CastToInt converts the incoming key. The base InfoViewer is initialised before it.
        int thisAssetKey = Converter.CastToInt(objKey);

        IPlantEquipment thisPlantEquipment = (IPlantEquipment)CompList.GetByID(m_ASSET);

        if (thisPlantEquipment != null)
        {
          // Load the plant
          thisPlantEquipment.AssetKey = thisAssetKey;
          result = thisPlantEquipment.LoadByKey();

          IAssetLocation location = (IAssetLocation)CompList.GetByID("AssetLocation");

          if (location != null)
          {
            // The location is keyed by the equipment's address and asset type, so it can only be
            // loaded after the equipment itself.
            location.Address.AddressKey = thisPlantEquipment.Address.AddressKey;
            location.AssetType.AssetType = thisPlantEquipment.AssetType.AssetType;
            result += location.Load();
          }
        }

        // Load InfoViewer aspx.
        if ( result.IsSuccess )
        {
          result = OpenWindow(PagePath + "/Equipment/PlantEquipmentInfoViewer.aspx",Width,Height);
        }
        else
        {
          OpenMessageBox("Could not open InfoViewer: failed to load plant equipment.");
        }
      }
      catch (Exception e)
      {
        OpenErrorBox(e);
      }
      return result;
    }

    /// <summary>
    /// This method performs the initial field loading on the InfoViewer page, including the tab contents
    /// and the asset location popups.
    /// </summary>
    /// <returns></returns>
    protected override Result InitialLoad()
    {
      Result              result = Result.Success;

      IPlantEquipment asset = (IPlantEquipment) CompList.GetByID(m_ASSET);

      if (asset != null)
      {
        TabPane tabPane = (TabPane) FindControl("TPViewer");
        if (tabPane != null)
        {
          // Only the Location tab is filled during the initial load. The other tabs are filled
          // when clicked, through their Rule_swp handlers.
          foreach (TabPage tabPage in tabPane.Controls)
          {
            tabPage.AppletId = this.VContext.InstanceId;
            // Set the location of the ascx files for each corresponding tab.
            switch(tabPage.Method)
			{
			  case "Rule_swpLocation":
                result = tabPage.LoadContent(PagePath + "/Equipment/PEQViewer_Location.ascx");  
				break;
			}
          }
        }

		// Page.ViewPage tells which popup is being rendered. Both popups load the location for the
		// equipment's current address and asset type. A missing location is cleared so the popup
		// shows empty values rather than stale ones.
		if (Page.ViewPage == "AssetLocationInfoPopup.aspx")
		{
			IAssetLocation assetLocation = (IAssetLocation) CompList.GetByID("AssetLocation");
			assetLocation.Address.AddressKey = asset.Address.AddressKey;
			assetLocation.AssetType.AssetType = asset.AssetType.AssetType;
			result = assetLocation.Load();

			if(result.IsNoDataFound)
				result = assetLocation.Clear();
		}
		else if (Page.ViewPage == "AssetLocationInfoPopup2.aspx")
		{
			IAssetLocation assetLocation = (IAssetLocation) CompList.GetByID("AssetLocation");
			assetLocation.Address.AddressKey = asset.Address.AddressKey;
			assetLocation.AssetType.AssetType = asset.AssetType.AssetType;
			result = assetLocation.Load();

			if(result.IsNoDataFound)
				result = assetLocation.Clear();

			// The second popup also shows the values the user entered, so the equipment's fields
			// are copied into its edit boxes.
			result += this.LoadData();
		}
		// The base overload receives the asset key and the PEQ asset type.
		result += InitialLoad(asset.AssetKey, m_AssetType);
      }
      return result;
    }
    /// <summary>
    /// This method loads the dropdown boxes of all the controls on the main applet.
    /// </summary>
    /// <param name="id"> Unique identifier passed to the applet on load.  </param>
    /// <returns> Success or Failure </returns>
    protected override Result InitialLoad(string id)
    {
      Result result = Result.Success;

	  // Expected-life and MTBF dropdowns are both filled with TIME units before the base load.
	  result     += LoadUOMDropDownBox("ddbExpectLifeUOM", "TIME");
	  result     += LoadUOMDropDownBox("ddbMTBFUOM", "TIME");

	  result += base.InitialLoad(id);

	  return result;
    }

    /// <summary>
    /// This rule is fired when a field in a portlet has had the button 'Next' pressed on it.
    /// </summary>
    /// <param name="val"> This is the portlet object of the calling portlet.  </param>
    /// <param name="windowClosed"> true/false indicating whether the event triggering
    /// the closing window</param>
    /// <returns>Success or Failure</returns>
    public override Result InfoNextButtonClicked(object val, bool windowClosed)
    {
      Result result = Result.Success;

      // Call the base class's InfoNextButtonClicked application rule.
      if (result.IsSuccess)
        result = base.InfoNextButtonClicked(val, windowClosed);

      // Reload the subunits grid if it is present
      string subunitGridDecName = GetDecoratedName("gdSubunits");
      // The subunit grid is reloaded only if its state exists and the base navigation succeeded.
      // The grid state exists only once the Subunits tab has been rendered.
      if (subunitGridDecName != null)
      {
        Welririx.UI.Web.Controls.GridState subunitGridState = (Welririx.UI.Web.Controls.GridState)GetControlValue(subunitGridDecName);
        if (subunitGridState != null && result.IsSuccess)
        {
          result += this.LoadSubunitsGrid();
        }
      }

      return result;
    }

    /// <summary>
    /// This rule is fired when a field in a portlet has had the button 'Previous' pressed on it.
    /// </summary>
    /// <param name="val"> This is the portlet object of the calling portlet.  </param>
    /// <param name="windowClosed"> true/false indicating whether the event triggering
    /// the closing window</param>
    /// <returns>Success or Failure</returns>
    public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
    {
      Result result = Result.Success;

      // Call the base class's InfoPreviousButtonClicked application rule.
      result = base.InfoPreviousButtonClicked(val, windowClosed);

      // Reload the subunits grid if it is present
      string subunitGridDecName = GetDecoratedName("gdSubunits");
      // Same reload as after 'Next', for the same reasons.
      if (subunitGridDecName != null)
      {
        Welririx.UI.Web.Controls.GridState subunitGridState = (Welririx.UI.Web.Controls.GridState)GetControlValue(subunitGridDecName);
        if (subunitGridState != null && result.IsSuccess)
        {
          result += this.LoadSubunitsGrid();
        }
      }
      return result;
    }

    /// <summary>
    /// Runs before the save. It validates page controls and child applets, then decides whether to
    /// ask the user about the asset's location before calling DefaultUpdateRule.
    /// </summary>
    public Result PreUpdateRule()
    {
      Result result = Result.Success;
      bool sameLocation = true;

      // validate controls first
      if (ValidatePageControls())
      {
        // validate child applets
        result  = ValidateChildApplets();

        if (result.IsSuccess && result.Severity == ResultSeverity.None)
        {
          IPlantEquipment thisEquipment = (IPlantEquipment) CompList.GetByID(m_ASSET);

          if (thisEquipment != null)
          {
            // Only address keys greater than 1 count as a chosen address. Keys 0 and 1 skip the
            // location comparison and save directly.
            if (thisEquipment.Address.AddressKey > 1)
            {
              IAsset asset = (IAsset) NewComponent(m_ASSETMoniker);

              if (asset != null)
              {
                asset.AssetKey = thisEquipment.AssetKey;
                result = asset.LoadByKey();

                // The prompt is considered only when the asset already exists in storage (no
                // NoDataFound) and its stored address differs from the one now chosen. A new
                // asset, or one whose address has not changed, goes straight to the save.
                if(result.IsSuccess && !result.IsNoDataFound && (asset.Address.AddressKey != thisEquipment.Address.AddressKey))
                {
                  IAssetLocation location = (IAssetLocation) CompList.GetByID("AssetLocation");

                  if (location != null)
                  {
                    location.Address.AddressKey = thisEquipment.Address.AddressKey;
                    location.AssetType.AssetType = thisEquipment.AssetType.AssetType;
                    result = location.Load();
                    // Only show the Info Popup if the asset & location are found
                    if (location.AssetLocationKey > 1)
                    {
                      // If every location field on the equipment is empty (blank codes and all
                      // three coordinates exactly 0), the first popup opens and offers to fill
                      // them from the address's location. Setting sameLocation to false holds back
                      // the save; the popup buttons resume it through CloseModalView.
                      if ( (thisEquipment.Area.Code == "") &&
                        (thisEquipment.SubArea.Code ==  "") &&
                        (thisEquipment.District.Code == "") &&
                        (thisEquipment.Location.Code == "") &&
                        (thisEquipment.MapNumber ==  "") &&
                        (thisEquipment.Parcel.ParcelID == "") &&
                        (thisEquipment.XCoordinate == 0d) &&
                        (thisEquipment.YCoordinate == 0d) &&
                        (thisEquipment.ZCoordinate == 0d) )
                      {
                        sameLocation = false;
                        result = this.OpenModalWindow(this.PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");
                      }
                      else if ( (thisEquipment.Area.Code ==  location.Area) &&
                        (thisEquipment.SubArea.Code == location.SubArea) &&
                        (thisEquipment.District.Code == location.District) &&
                        (thisEquipment.Location.Code == location.Location) &&
                        (thisEquipment.MapNumber == location.MapNumber) &&
                        (thisEquipment.Parcel.ParcelID == location.Parcel.ParcelID) &&
                        (thisEquipment.XCoordinate == location.XCoordinate) &&
                        (thisEquipment.YCoordinate == location.YCoordinate) &&
                        (thisEquipment.ZCoordinate == location.ZCoordinate) )
                      {
                        sameLocation = true;
                      }
                      else
                      {
                        sameLocation = false;
                        result = this.OpenModalWindow(this.PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");
                      }
                    }
                  }
                }
              }
            }
          }
          // sameLocation is true on every path that did not open a popup. This includes failed
          // validation of child applets, a missing component or a failed asset load, so the save
          // runs here only in those cases where no popup is pending.
          if (sameLocation)
            result = DefaultUpdateRule();
        }
      }
      return result;
    }

    /// <summary>
    /// This is a custom handling rule, which is called when a new Positionable Address
    /// is selected in the Address Popup.
    /// This performs a check to see if Position# can be specified for this address at this time.
    /// This is required to control the status of the Position# inputbox on the applet.
    /// </summary>
    /// <param name="addrKeys">Array of argument passed to the handling rule.  In this case, the MethodParamB attribute is the address key.</param>
    /// <returns>Success or failure</returns>
    public Result OnAddressPopupClosed(params object[] addrKeys)
    {
      Result result = Result.Success;
      bool canHavePos = false;

      // m_PLANTEQUIPMENT and m_ASSET hold the same string, so this is the same component that
      // other methods fetch by m_ASSET.
      IPlantEquipment asset = (IPlantEquipment) CompList.GetByID(m_PLANTEQUIPMENT);

      // The asset type is forced to PEQ before asking whether the address needs a Position#.
      asset.AssetType.AssetType = m_AssetType;

      // addrKeys must hold at least one element, and it must be a boxed int. An empty array or a
      // different type throws here.
      int addressKey = (int)addrKeys[0];
      IAddress address = (IAddress) ServerApplication.NewComponent(m_ADDRESSMoniker,this.CurrentUser);
      address.AddressKey = addressKey;
      result += address.LoadByKey();

      if (result.IsSuccess)
      {
        // Determine whether I need to allow Position# attribute for this address.
        result += asset.IsPositionRequired(address, out canHavePos);
        // Set whether the Position# control is required.
        if (result.IsSuccess)
        {
          // Marks the Position# box as required or not, depending on the address. The flag is only
          // sent when both the address load and the check succeed.
          this.Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("EBPosition"), CmdSetControlAttribute.AttrStyle.Required, canHavePos));
        }
      }
      return result;
    }

    /// <summary>
    /// The save itself, reached directly or through the location popups. Failures from
    /// base.DefaultUpdateRule that concern the Position# field are turned into localized validation
    /// messages.
    /// </summary>
    public override Result DefaultUpdateRule()
    {
      Result result = Result.Success;
      try
      {
        result  = ValidateChildApplets();

        if (result.IsSuccess &&
          result.Severity == ResultSeverity.None)
        {
          IPlantEquipment thisEquipment =
            (IPlantEquipment) CompList.GetByID(m_ASSET);

          if (thisEquipment != null)
          {
            // When the ID is a duplicate, nothing is saved. The "IDExists" message is attached to
            // EBUnitID, and the result reflects only the string lookup.
            if(IsDuplicateID(thisEquipment))
            {
              result = Result.Success;
              string errorMsg = "";
              result += LoadLocalString(ref errorMsg, "IDExists");
              SetValidationMessage("EBUnitID", errorMsg);
            }
            else
            {
              // The location is reloaded for the address being saved so the base save sees current
              // location data. When none exists, it is cleared so values from an earlier address
              // are not carried over.
              IAssetLocation location = (IAssetLocation) CompList.GetByID("AssetLocation");
              location.AssetType.AssetType = thisEquipment.AssetType.AssetType;
              location.Address.AddressKey = thisEquipment.Address.AddressKey;
              result = location.Load();
              if(result.IsNoDataFound)
                location.Clear();

			        result = base.DefaultUpdateRule();

              if (result.HasFailed)
              {
                string errKey = NullDefault.StringDefault;
                string localErrMsg = NullDefault.StringDefault;
                // Only these four position failure codes get a message on EBPosition. Any other
                // failure code leaves errKey at its default, and no validation message is set.
                switch(result.Code)
                {
                  case PlantEquipment.NoPositionFound:
                      errKey = "NoPositionFound";
                      break;
                  case PlantEquipment.PositionExceedsMax:
                      errKey = "PositionExceedsMax";
                      break;
                  case PlantEquipment.PositionIsOccupied:
                      errKey = "PositionIsOccupied";
                      break;
                  case PlantEquipment.PositionNotValid:
                      errKey = "PositionNotValid";
                      break;
                }

                if (errKey != NullDefault.StringDefault)
                {
                  result = LoadLocalString(ref localErrMsg, errKey);
                  SetValidationMessage(GetDecoratedName("EBPosition"), localErrMsg);
                }
              }
            }
          }
        }
      }
      catch(Exception exc)
      {
        OpenErrorBox(exc);
      }
      return result;
    }

    #endregion

    #region Application Rules

    /// <summary>
    /// Display Equipment Locations tab
    /// </summary>
    /// <param name="keys"> String value containing the tab method corresponding to the tab clicked.</param>
    /// <returns></returns>
    public Result Rule_swpLocation(params object[] keys)
    {
      Result result = Result.Success;

      // Call the foundation/core method to fill a designated tab (see below).  The parameter 'keys[0]' was given to
      // the tab with a method name corresponding to one of the methods defined for the tabbed panel as part of this
      // Visual Applet.
      result = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Equipment/PEQViewer_Location.ascx");

      return result;
    }
    /// <summary>
    /// Display Equipment Structural tab
    /// </summary>
    /// <param name="keys"> String value containing the tab method corresponding to the tab clicked.</param>
    /// <returns></returns>
    public Result Rule_swpStructural(params object[] keys)
    {
      Result result = Result.Success;

      // Call the foundation/core method to fill a designated tab (see below).  The parameter 'keys[0]' was given to
      // the tab with a method name corresponding to one of the methods defined for the tabbed panel as part of this
      // Visual Applet.
      result = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Equipment/PEQViewer_Structural.ascx");

      return result;
    }
    /// <summary>
    /// Display Equipment Associations tab
    /// </summary>
    /// <param name="keys"> String value containing the tab method corresponding to the tab clicked.</param>
    /// <returns></returns>
    public Result Rule_swpAssociated(params object[] keys)
    {
      Result result = Result.Success;

      // Call the foundation/core method to fill a designated tab (see below).  The parameter 'keys[0]' was given to
      // the tab with a method name corresponding to one of the methods defined for the tabbed panel as part of this
      // Visual Applet.
      result = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Equipment/PEQViewer_Associated.ascx");

      // The Associations tab also loads the safety message collection after the tab is filled.
      result += LoadSafetyMessageCollection();

      return result;
    }
    /// <summary>
    /// Display Name Plate Information tab
    /// </summary>
    /// <param name="keys"> String value containing the tab method corresponding to the tab clicked.</param>
    /// <returns></returns>
    public Result Rule_swpNamePlate(params object[] keys)
    {
      Result result = Result.Success;

      // Call the foundation/core method to fill a designated tab (see below).  The parameter 'keys[0]' was given to
      // the tab with a method name corresponding to one of the methods defined for the tabbed panel as part of this
      // Visual Applet.
      result = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Equipment/PEQViewer_NamePlate.ascx");

      return result;
    }
    /// <summary>
    /// Display Performance Information tab
    /// </summary>
    /// <param name="keys"> String value containing the tab method corresponding to the tab clicked.</param>
    /// <returns></returns>
    public Result Rule_swpPerfInds(params object[] keys)
    {
      Result result = Result.Success;

      // Call the foundation/core method to fill a designated tab (see below).  The parameter 'keys[0]' was given to
      // the tab with a method name corresponding to one of the methods defined for the tabbed panel as part of this
      // Visual Applet.
      result = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Equipment/PEQViewer_PerfInds.ascx");

      return result;
    }

    /// <summary>
    /// Display Subunits tab
    /// </summary>
    /// <param name="keys"> String value containing the tab method corresponding to the tab clicked.</param>
    /// <returns></returns>
    public Result Rule_swpSubunits(params object[] keys)
    {
      Result result = Result.Success;

      // Call the foundation/core method to fill a designated tab (see below).  The parameter 'keys[0]' was given to
      // the tab with a method name corresponding to one of the methods defined for the tabbed panel as part of this
      // Visual Applet.
      result = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Equipment/PEQViewer_Subunits.ascx");

      // The grid is loaded after FillTab so the Subunits tab content is in place first.
      result += this.LoadSubunitsGrid();

      return result;
    }
    /// <summary>
    /// Display Attachments Information tab
    /// </summary>
    /// <param name="keys"> String value containing the tab method corresponding to the tab clicked.</param>
    /// <returns></returns>
    public Result Rule_swpAttach(params object[] keys)
    {
      Result result = Result.Success;

      // Call the foundation/core method to fill a designated tab (see below).  The parameter 'keys[0]' was given to
      // the tab with a method name corresponding to one of the methods defined for the tabbed panel as part of this
      // Visual Applet.
      result = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Equipment/PEQViewer_Attachment.ascx");

      return result;
    }
    /// <summary>
    /// Display Comments tab
    /// </summary>
    /// <param name="keys"> String value containing the tab method corresponding to the tab clicked.</param>
    /// <returns></returns>
    public Result Rule_swpComments(params object[] keys)
    {
      Result result = Result.Success;

      // Call the foundation/core method to fill a designated tab (see below).  The parameter 'keys[0]' was given to
      // the tab with a method name corresponding to one of the methods defined for the tabbed panel as part of this
      // Visual Applet.
      result = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Equipment/PEQViewer_Comments.ascx");

      return result;
    }

    /// <summary>
    /// Display Tires tab
    /// </summary>
    /// <param name="keys"> String value containing the tab method corresponding to the tab clicked.</param>
    /// <returns></returns>
    public Result Rule_swpTires(params object[] keys)
    {
      Result result = Result.Success;

      // Call the foundation/core method to fill a designated tab (see below).  The parameter 'keys[0]' was given to
      // the tab with a method name corresponding to one of the methods defined for the tabbed panel as part of this
      // Visual Applet.
      result = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Equipment/PEQViewer_Tires.ascx");

      return result;
    }

    /// <summary>
    /// Copies the equipment's entered location values into the second popup's edit boxes. Boxes
    /// that are not on the page are skipped.
    /// </summary>
    private Result LoadData()
    {
      Result result = Result.Success;

      IPlantEquipment asset = (IPlantEquipment) CompList.GetByID(m_ASSET);
      if (asset != null)
      {
        EditBox equipArea = (EditBox) FindControl("EBEquipArea");
        if(equipArea != null)
        {
          equipArea.Text = asset.Area.Code;
        }
        EditBox equipSubArea = (EditBox) FindControl("EBEquipSubArea");
        if(equipSubArea != null)
        {
          equipSubArea.Text = asset.SubArea.Code;
        }

        EditBox equipDistrict = (EditBox) FindControl("EBEquipDistrict");
        if(equipDistrict != null)
        {
          equipDistrict.Text = asset.District.Code;
        }

        EditBox equipLocation = (EditBox) FindControl("EBEquipLocation");
        if(equipLocation != null)
        {
          equipLocation.Text = asset.Location.Code;
        }

        EditBox equipMapNumber = (EditBox) FindControl("EBEquipMapNumber");
        if(equipMapNumber != null)
        {
          equipMapNumber.Text = asset.MapNumber;
        }

        EditBox equipParcel = (EditBox) FindControl("EBEquipParcel");
        if(equipParcel != null)
        {
          equipParcel.Text = asset.Parcel.ParcelID;
        }

        EditBox equipXCoord = (EditBox) FindControl("EBEquipXCoord");
        if(equipXCoord != null)
        {
          // ToString() formats the coordinates in the current culture.
          equipXCoord.Text = asset.XCoordinate.ToString();
        }

        EditBox equipYCoord = (EditBox) FindControl("EBEquipYCoord");
        if(equipYCoord != null)
        {
          equipYCoord.Text = asset.YCoordinate.ToString();
        }

        EditBox equipZCoord = (EditBox) FindControl("EBEquipZCoord");
        if(equipZCoord != null)
        {
          equipZCoord.Text = asset.ZCoordinate.ToString();
        }
      }
      return result;
    }

    #endregion

    #region Asset Location Popup

    public Result OnAssetLocationInfoPopupNo()
    {
      // Closes the popup and runs DefaultUpdateRule, saving the values as entered.
      return this.CloseModalView("DefaultUpdateRule");
    }

    public Result OnAssetLocationInfoPopupYes()
    {
      // Closes the popup and runs UseDefaultLocationInformation, overwriting the fields from the
      // location.
      return this.CloseModalView("UseDefaultLocationInformation");
    }

    #endregion

    #region Asset Location Popup 2

    /// <summary>
    /// Reached from either popup's "use default" choice. Every location field is overwritten with
    /// the asset location's values, and then the save runs.
    /// </summary>
    public Result UseDefaultLocationInformation()
    {
      Result result = Result.Success;

      IPlantEquipment thisEquipment =
        (IPlantEquipment) CompList.GetByID(m_ASSET);
      IAssetLocation thisLocation =
        (IAssetLocation) CompList.GetByID("AssetLocation");

      // If either component is missing, nothing is copied, but the save still runs.
      if(thisEquipment != null && thisLocation != null)
      {
        thisEquipment.Area.Code = thisLocation.Area;
        thisEquipment.SubArea.Code = thisLocation.SubArea;
        thisEquipment.District.Code = thisLocation.District;
        thisEquipment.Location.Code = thisLocation.Location;
        thisEquipment.MapNumber = thisLocation.MapNumber;
        thisEquipment.Parcel.ParcelKey = thisLocation.Parcel.ParcelKey;
        thisEquipment.XCoordinate = thisLocation.XCoordinate;
        thisEquipment.YCoordinate = thisLocation.YCoordinate;
        thisEquipment.ZCoordinate = thisLocation.ZCoordinate;
      }
      result = DefaultUpdateRule();
      return result;
    }

    /// <summary>
    /// Reached from the second popup's first button. Only fields the user left blank (empty string
    /// or 0) are filled from the asset location, and entered values are kept.
    /// </summary>
    public Result UseEnteredLocationInformation()
    {
      Result result = Result.Success;

      IAssetLocation thisLocation = (IAssetLocation) CompList.GetByID("AssetLocation");

      if (thisLocation != null)
      {
        IPlantEquipment thisEquipment = (IPlantEquipment) CompList.GetByID(m_ASSET);
        if (thisEquipment != null)
        {
          if (thisEquipment.Area.Code == "")
          {
            thisEquipment.Area.Code = thisLocation.Area;
          }
          if (thisEquipment.SubArea.Code == "")
          {
            thisEquipment.SubArea.Code = thisLocation.SubArea;
          }
          if (thisEquipment.District.Code == "")
          {
            thisEquipment.District.Code = thisLocation.District;
          }
          if (thisEquipment.Location.Code == "")
          {
            thisEquipment.Location.Code = thisLocation.Location;
          }
          if (thisEquipment.MapNumber ==  "")
          {
            thisEquipment.MapNumber = thisLocation.MapNumber;
          }
          if (thisEquipment.Parcel.ParcelID == "")
          {
            // Emptiness is tested on ParcelID, but the value copied is ParcelKey.
            thisEquipment.Parcel.ParcelKey = thisLocation.Parcel.ParcelKey;
          }
          // An exact 0 counts as unset, so a coordinate that really is 0 is replaced by the
          // location's value. For example, X = 0 with a location X of 512.3 becomes 512.3.
          if (thisEquipment.XCoordinate == 0d)
          {
            thisEquipment.XCoordinate = thisLocation.XCoordinate;
          }
          if (thisEquipment.YCoordinate == 0d)
          {
            thisEquipment.YCoordinate = thisLocation.YCoordinate;
          }
          if (thisEquipment.ZCoordinate == 0d)
          {
            thisEquipment.ZCoordinate = thisLocation.ZCoordinate;
          }
          result = DefaultUpdateRule();
        }
      }
      return result;
    }

    #endregion

    public override Result DefaultCancelRule()
    {
      // Cancelling closes the modal view with false.
      return this.CloseModalView(false);
    }

    /// <summary>
    /// Opens the removal of the equipment from its position.
    /// </summary>
    public Result RemovePlantEquipmentRule()
    {
      // Opens the removal applet as a child of this one, for the current asset key.
      return CallChildApplet("Welririx.AssetManagement.Plant.RemovePlantEquipmentApplet", this, false, m_AssetKey);
    }

    #region Asset Location Info Popup 2
    public Result OnAssetLocationInfoPopup2Button1()
    {
      // Closes the popup and runs UseEnteredLocationInformation, filling only the blank fields.
      return this.CloseModalView("UseEnteredLocationInformation");
    }

    public Result OnAssetLocationInfoPopup2Button2()
    {
      // Closes the popup and runs UseDefaultLocationInformation, overwriting every location field.
      return this.CloseModalView("UseDefaultLocationInformation");
    }

    public Result OnAssetLocationInfoPopup2Button3()
    {
      // Closes the popup and runs DefaultUpdateRule, saving the values as entered.
      return this.CloseModalView("DefaultUpdateRule");
    }
    #endregion

    #region Subunit methods
    /// <summary>
    /// Load plant equipment that is subunit of the current plant equipment
    /// </summary>
    /// <returns></returns>
    protected Result LoadSubunitsGrid()
    {
      Result result = Result.Success;

      // Clear grid
      string subunitGridDecName = GetDecoratedName("gdSubunits");
      // Existing rows are cleared first so that a repeated load does not duplicate rows.
      if (subunitGridDecName != null)
      {
        Welririx.UI.Web.Controls.GridState subunitGridState = (Welririx.UI.Web.Controls.GridState)GetControlValue(subunitGridDecName);
        if (subunitGridState != null)
        {
          subunitGridState.ClearData();
        }
      }

      // Create a collection of subunits
      IPlantEquipmentCollection plantEquipmentCollection = (IPlantEquipmentCollection)NewComponent("Welririx.AssetManagement.Plant.PlantEquipmentCollection");
      if (plantEquipmentCollection != null)
      {
        plantEquipmentCollection.SubunitOf = m_AssetKey;
        // Get grid
        Welririx.UI.Web.Controls.Grid subunitGrid = (Welririx.UI.Web.Controls.Grid)FindControl("gdSubunits"); 
        // When the grid control is present in this request, rows are written through the control.
        // Otherwise they are written straight into its saved GridState.
        if (subunitGrid != null)
        {
          plantEquipmentCollection.SubunitOf = m_AssetKey;
          result += plantEquipmentCollection.Load();

          if (plantEquipmentCollection.Count > 0)
          {
            // loop through and add information to grid
            foreach(IPlantEquipment plantEquipment in plantEquipmentCollection)
            {
              string gridRowKey = "";
              // double-check to make sure retrieved subunits belong to the parent asset
              if (plantEquipment.SubunitOf.AssetKey == m_AssetKey)
              {
                gridRowKey = subunitGrid.AddRow(plantEquipment.AssetKey);
                // A null or empty row key means the row was not added, so no cells are set for it.
                if ((gridRowKey != null) && (gridRowKey.Length > 0))
                {
                  result = subunitGrid.SetCellData(gridRowKey, "gcEqID", plantEquipment.ID);
                  result = subunitGrid.SetCellData(gridRowKey, "gcDescription", plantEquipment.UnitDesc);
                  result = subunitGrid.SetCellData(gridRowKey, "gcEqType", plantEquipment.UnitType);
                  result = subunitGrid.SetCellData(gridRowKey, "gcEqTypeDesc", plantEquipment.UnitType.Description);
                  result = subunitGrid.SetCellData(gridRowKey, "gcAssetsKey", plantEquipment.AssetKey);
                }
              }
            }
          }
        }
        else
        {
          // Get grid
          string subunitGridDecName1 = GetDecoratedName("gdSubunits");
          if (subunitGridDecName1 != null)
          {
            Welririx.UI.Web.Controls.GridState subunitGridState1 = (Welririx.UI.Web.Controls.GridState)GetControlValue(subunitGridDecName1);
            if (subunitGridState1 != null)
            {
              // Clear grid
              subunitGridState1.ClearData();
              plantEquipmentCollection.SubunitOf = m_AssetKey;
              result += plantEquipmentCollection.Load();

              if (plantEquipmentCollection.Count > 0)
              {
                // loop through and add information to grid
                foreach(IPlantEquipment plantEquipment in plantEquipmentCollection)
                {
                  string gridRowKey1 = "";
                  // double-check to make sure retrieved subunits belong to the parent asset
                  if (plantEquipment.SubunitOf.AssetKey == m_AssetKey)
                  {
                    gridRowKey1 = subunitGridState1.AddRow(plantEquipment.AssetKey);
                    if ((gridRowKey1 != null) && (gridRowKey1.Length > 0))
                    {
                      result = subunitGridState1.SetCellData(gridRowKey1, "gcEqID", plantEquipment.ID);
                      result = subunitGridState1.SetCellData(gridRowKey1, "gcDescription", plantEquipment.UnitDesc);
                      result = subunitGridState1.SetCellData(gridRowKey1, "gcEqType", plantEquipment.UnitType);
                      result = subunitGridState1.SetCellData(gridRowKey1, "gcEqTypeDesc", plantEquipment.UnitType.Description);
                      result = subunitGridState1.SetCellData(gridRowKey1, "gcAssetsKey", plantEquipment.AssetKey);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return result;
    }

    #endregion
  }
}
