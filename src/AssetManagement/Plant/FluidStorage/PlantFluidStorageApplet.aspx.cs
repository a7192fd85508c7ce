/*
 * Drives the wizard that creates a new fluid storage unit asset. SetDefaultValues registers an
 * empty unit in CompList under m_ASSET, and InitialLoad fills the unit of measure drop downs.
 * OnNextFromCreateAsset gates the step past the create page, and FinishRule saves the unit and its
 * associated assets, then opens the status applet. Both rules fetch the registered unit and refuse
 * an ID that DoesUnitIDExist reports as taken, so SetDefaultValues must have run first.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.AssetManagement;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Utils.AssetManagement;

namespace Welririx.AssetManagement.Plant
{
    /// <summary>
    /// Summary description for PlantFluidStorageApplet.
    /// </summary>
    public class PlantFluidStorageApplet : AssetManagementApplet
    {
        #region members

        protected override string m_ASSET
        {
            get { return "FluidStorageUnit"; }
        }

        #endregion

        #region properties

        public override string CreatePageURL
        {
            get { return PagePath +  "/FluidStorage/CreatePlantFluidStorageAsset.aspx"; }
        }

        public override string AddPageURL
        {
            get { return PagePath + "/FluidStorage/PlantFluidStorageAdd.aspx"; }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Loads a fresh, separate unit by ID only to probe for it. Only a no-data-found result
        /// means the ID is free, so any other load outcome counts as the ID existing and blocks the
        /// add.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {		
            Result res = Result.Success;

            IFluidStorageUnit Unit = (IFluidStorageUnit)NewComponent("Welririx.AssetManagement.Plant.FluidStorageUnit");

            Unit.ID = UnitID;

            res = Unit.LoadByID();
			
            return !res.IsNoDataFound;
        }

        #endregion

        #region Rules

        /// <summary>
        /// Creates the fluid storage unit component and adds it
        /// to the component list.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();

            // The unit is registered only when the base defaults succeed.
            if (res.IsSuccess)
            {
                IFluidStorageUnit Unit = (IFluidStorageUnit)NewComponent("Welririx.AssetManagement.Plant.FluidStorageUnit");
                
                // AutoLoad is turned off and ProcessCollectionsRecursively on here; FinishRule
                // sets the latter again before saving.
                Unit.AutoLoad = false;
                Unit.ProcessCollectionsRecursively = true;

                CompList.Add(Unit, m_ASSET);
            }
            return res;
        }

        /// <summary>
        /// Sets the view tab title and loads the unit of measure drop down boxes.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            // populate all uom fields
            res += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbThickUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            // Capacity is the only field given VOLUME units, and the IDs match the drop downs of
            // FSUViewer_Structural. Each load result is added into res, so one failure shows in
            // the returned result without skipping the rest.
            res += LoadUOMDropDownBox("ddbCapUOM", "VOLUME");
            res += LoadUOMDropDownBox("ddbFluidLevUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbGElevUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbOFElevUOM", "LENGTH");

            // The base load runs after the drop downs are filled, with the asset type passed as
            // its integer value.
            res += InitialLoad((int)EnumAssetType.FluidStorageUnit);

            return res;
        }

        public override Result OnNextFromCreateAsset()
        {
            Result res = Result.Success;

            // If page validation fails or no unit is registered, Success is returned without
            // advancing through the base step.
            if (ValidatePageControls())
            {
                IFluidStorageUnit oAsset = (IFluidStorageUnit)CompList.GetByID(m_ASSET);
                if (oAsset != null)
                {
                    if (DoesUnitIDExist(oAsset.ID))
                    {
                        res = Result.Success;

                        // A taken ID resets res to Success, shows the IDExists text against
                        // EBUnitID and skips the base call, so the result reflects only the string
                        // load.
                        string errorMsg = "";
                        res += LoadLocalString(ref errorMsg, "IDExists");

                        SetValidationMessage("EBUnitID", errorMsg);
                    }
                    else
                    {
                        res = base.OnNextFromCreateAsset();
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// The final step validates, checks the ID again, adds the unit, updates associated assets,
        /// then hands off to the status applet. Any exception is shown with OpenErrorBox and the
        /// result built so far is returned.
        /// </summary>
        public Result FinishRule()
        {
            Result res = Result.Success;
            try
            {
                if (ValidatePageControls())
                {
                    // Check for anything that doesn't validate on the page
                    res = ValidateChildApplets();

                    // Continues only when child applet validation succeeded with Information
                    // severity. A successful result at any other severity is returned as is and
                    // nothing is saved.
                    if (res.IsSuccess && res.Severity == ResultSeverity.Information)
                    {
                        IFluidStorageUnit oAsset = (IFluidStorageUnit)CompList.GetByID(m_ASSET);
                        if (oAsset != null)
                        {
                            oAsset.ProcessCollectionsRecursively = true;
                            if (DoesUnitIDExist(oAsset.ID))
                            {
                                // Here the duplicate is reported in a message box rather than as a
                                // field validation message.
                                res = Result.Success;

                                string errorMsg = "";
                                res += LoadLocalString(ref errorMsg, "IDExists");

                                OpenMessageBox(errorMsg);
                            }
                            else
                            {
                                res += oAsset.AddAsset();

                                if (res.IsSuccess)
                                {
                                    // Associated assets are updated with the key of the unit just
                                    // added, and only if the add succeeded.
                                    res += UpdateAssocAssets(oAsset.AssetKey);
                                }

                                if (res.IsSuccess)
                                {
                                    // Return to the applet that called this one and
                                    // clear all the cached searches
                                    if (!IsNewWindow)
                                    {
                                        // Leaving to the home page happens only when this applet
                                        // is not in its own window.
                                        ReturnToHomePage();
                                    }

                                    int    key        = oAsset.AssetKey;
                                    string id = oAsset.ID;
                                    string success    = "";
                                    res += LoadLocalString(ref success, "SuccessAdded");

                                    // The status applet gets the new key, the SuccessAdded text
                                    // and the ID, followed by the info viewer applet name and the
                                    // key again.
                                    CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet",
                                                    null,
                                                    true,
                                                    key,
                                                    success,
                                                    id,
                                                    "Welririx.AssetManagement.Plant.PlantFluidStorageInfoViewerApplet",
                                                    key
                                        );

                                    // Set the component state to clean
                                    IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                OpenErrorBox(ex);
            }

            return res;
        }
        #endregion
    }
}
