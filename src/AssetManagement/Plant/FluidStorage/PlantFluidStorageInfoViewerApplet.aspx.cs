/*
 * Backs the info viewer for one existing fluid storage unit. SetDefaultValues registers a unit in
 * CompList under m_ASSET, and InitView loads it by key and opens the viewer page. InitialLoad
 * prepares the tab pane and the base load, while the string overload fills the unit of measure
 * drop downs first. DefaultUpdateRule blocks saving a duplicate ID, and each Rule_swp method fills
 * one tab with its user control.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.AssetManagement;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Plant
{
    /// <summary>
    /// Summary description for PlantFluidStorageInfoViewerApplet.
    /// </summary>
    public class PlantFluidStorageInfoViewerApplet : AssetInfoViewerApplet
    {
        #region members
        private const string m_ASSET = "FluidStorageUnit";		
        #endregion

        #region Property Overrides
		
        protected override string m_APP_CREATESERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Plant.FSUCreateServiceInspApplet";
            }
        }
		
        protected override string m_APP_CREATEASSET
        {
            get
            {
                return "Welririx.AssetManagement.Plant.PlantFluidStorageApplet";
            }
        }

        protected override string m_PAGE_INFOVIEWER
        {
            get
            {
                return PagePath + "/FluidStorage/PlantFluidStorageInfoViewer.aspx";
            }
        }
		
        #endregion

        #region Rules

        protected override Result SetDefaultValues()
        {
            Result res = Result.Success;

            try
            {
                // The base result is returned, but the unit is added to CompList whatever that
                // result is.
                res = base.SetDefaultValues();

                CompList.Add(NewComponent(
                    "Welririx.AssetManagement.Plant.FluidStorageUnit", 
                    Context.CurrentUser), 
                    m_ASSET);
				
            }
            catch (Exception ex)
            {
                OpenErrorBox(ex);
            }

            return res;
        }

        public override Result InitView(object objKey)
        {
            Result res = Result.Success;

            try
            {
                // The viewer is set up for the key before the unit is loaded, and the key is cast
                // to int for AssetKey.
                InitInfoViewer(objKey, m_ASSET);

                int key = Converter.CastToInt(objKey); 

                IFluidStorageUnit oAsset = (IFluidStorageUnit)CompList.GetByID(m_ASSET);
                oAsset.AssetKey = key;
				
                res = oAsset.LoadByKey();
				
                if (res.IsSuccess)
                {
                    // The page opens only after a successful LoadByKey. On failure a fixed message
                    // is shown and the failing result is returned.
                    res = OpenWindow(PagePath + "/FluidStorage/PlantFluidStorageInfoViewer.aspx", Width, Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load plant fluid storage.");
                }
            }
            catch (Exception ex)
            {
                OpenErrorBox(ex);
            }
            return res;
        }

        protected override Result InitialLoad()
        {
            Result		  res = Result.Success;
            IFluidStorageUnit oAsset;

            // Tabs are searched on the control named TPViewer, which PlantFluidStorageInfoViewer
            // declares; if it is missing, the tab setup is skipped.
            TabPane TPInfo = (TabPane)FindControl("TPViewer");
            if (TPInfo != null)
            {
                foreach (Welririx.UI.Web.Controls.TabPage TabInfo in TPInfo.Controls)
                {
                    // Every tab is tied to this applet instance, but only the tab whose Method is
                    // Rule_swpLocation gets content loaded here: the location control.
                    TabInfo.AppletId = VContext.InstanceId;
					
                    switch (TabInfo.Method)
                    {
                        case "Rule_swpLocation":
                            // This assignment replaces the earlier Success, and the base load's
                            // result is added to it below.
                            res = TabInfo.LoadContent(PagePath + "/FluidStorage/FSUViewer_Location.ascx");
                            break;
                    }
                }
            }

            oAsset    = (IFluidStorageUnit)CompList.GetByID(m_ASSET);
            if (oAsset != null)
            {
                // The base load needs the unit's key and asset type, so it runs only when the unit
                // is registered.
                res += InitialLoad(oAsset.AssetKey, (int)EnumAssetType.FluidStorageUnit);
            }

            return res;
        }

        protected override Result InitialLoad(string id)
        {
            Result res = Result.Success;

            // These are the same drop down loads as in PlantFluidStorageApplet, done before the
            // base load for the given ID.
            res += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbThickUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbCapUOM", "VOLUME");
            res += LoadUOMDropDownBox("ddbFluidLevUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbGElevUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbOFElevUOM", "LENGTH");

            res += base.InitialLoad(id);

            return res;
        }

        /// <summary>
        /// Perform Validation for a UI Module.
        /// </summary>
        public override Result DefaultUpdateRule()
        {
            Result res = Result.Success;

            try
            {
                IFluidStorageUnit oAsset		 = (IFluidStorageUnit)CompList.GetByID(m_ASSET);
                if (oAsset != null)
                {
                    // A duplicate ID shows IDExists against EBUnitID and returns Success plus the
                    // string load result without calling the base update. With no registered unit,
                    // nothing is saved and Success is returned.
                    if (IsDuplicateID(oAsset))
                    {
                        res = Result.Success;

                        string errorMsg = "";
                        res += LoadLocalString(ref errorMsg, "IDExists");

                        SetValidationMessage("EBUnitID", errorMsg);
                    }
                    else
                    {
                        res = base.DefaultUpdateRule();
                    }
                }
            }
            catch (Exception oEx)
            {
                OpenErrorBox(oEx);
            }
            return res;
        }

        /// <summary>
        /// Each Rule_swp method expects keys[0] to be a string, which goes to FillTab with the
        /// source ID and the control path. An empty array or a non-string first key throws here,
        /// and no Rule_swp method catches it.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/FluidStorage/FSUViewer_Location.ascx");

            return res;
        }

        public Result Rule_swpStructural(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/FluidStorage/FSUViewer_Structural.ascx");

            return res;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/FluidStorage/FSUViewer_Associated.ascx");

            // The Associated tab also loads the safety message collection, and
            // FSUViewer_Associated declares a gdSafetyMessage grid. The load's result is added to
            // FillTab's.
            res += LoadSafetyMessageCollection();

            return res;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/FluidStorage/FSUViewer_Attachment.ascx");

            return res;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/FluidStorage/FSUViewer_Comments.ascx");

            return res;
        }
        #endregion
    }
}
