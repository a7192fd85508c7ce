/*
 * Drives the create-asset wizard for Plant Miscellaneous assets. SetDefaultValues puts a new
 * PlantMiscellaneous component into the component list under m_ASSET. OnNextFromCreateAsset and
 * FinishRule read that component back by the same key. Both steps reject a unit ID that a lookup
 * by ID finds, and the check uses a separate component so the wizard's own component is not loaded
 * over. FinishRule then adds the asset, updates associated assets and opens the status applet,
 * which is given the PMS info viewer applet name.
 */
namespace Welririx.AssetManagement.Plant
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Requests;
    using Welririx.Core.Security;
    using Welririx.UI.Web.Cacheing;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// This applet is for Plant Miscellaneous create asset.
    /// </summary>
    public class PlantMiscellaneousApplet : AssetManagement.AssetManagementApplet
    {
        /// <summary>
        /// Hold the asset type value.
        /// </summary>
        protected override string m_ASSET
        {
            // This value is the component list key. PlantMiscellaneousInfoViewerApplet stores its
            // component under the same string.
            get
            {
                return "PlantMiscellaneous";
            }
        }
        #region PageURL Properties for Chameleon

        /// <summary>
        /// Gets the page URL CreatePageURL.
        /// </summary>
        public override string CreatePageURL
        {
            // PagePath comes from the base class, and the relative part must match where the page
            // lives.
            get { return PagePath + "/Miscellaneous/CreatePlantMiscellaneousAsset.aspx"; }
        }
#region AM ADD Wizard Controls
        /// <summary>
        /// Gets the URL for this page.
        /// </summary>
        public override string AddPageURL
        {
            get { return PagePath + "/Miscellaneous/PlantMiscellaneousAdd.aspx"; }
        }
#endregion AM ADD Wizard controls
        #endregion

        /// <summary>
        /// This method will check if the entered id does exist in the database.
        /// </summary>
        /// <param name="UnitID">id for asset to be added.</param>
        /// <returns>returns true if the id exists</returns>
        protected bool DoesUnitIDExist(string UnitID)
        {
            // A fresh component is created for the check, so the component held in the list keeps
            // the user's entries.
            Result result = Result.Success;

            //create component
            IPlantMiscellaneous PlantMiscellaneous = (IPlantMiscellaneous)this.NewComponent("Welririx.AssetManagement.Plant.PlantMiscellaneous");
            PlantMiscellaneous.ID = UnitID;

            // Only a no-data-found result counts as a free ID. A successful load and any other
            // outcome both return true.
            result = PlantMiscellaneous.LoadByID();

            //if no data found returns true so the id does exist
            return !result.IsNoDataFound;

        }

        /// <summary>
        /// Set class level default values.
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues()
        {
            // The asset component is added only if the base defaults succeed. The later callers
            // test the GetByID result for null before using it.
            Result result = base.SetDefaultValues();
            if (result.IsSuccess)
            {
                IPlantMiscellaneous PlantMiscellaneous = (IPlantMiscellaneous)this.NewComponent("Welririx.AssetManagement.Plant.PlantMiscellaneous");
                // Both settings are applied before registration. FinishRule sets
                // ProcessCollectionsRecursively again just before saving.
                PlantMiscellaneous.AutoLoad = false;
                PlantMiscellaneous.ProcessCollectionsRecursively = true;
                this.CompList.Add(PlantMiscellaneous, m_ASSET);
            }

            return result;
        }


        /// <summary>
        /// Set inital display options.
        /// </summary>
        /// <returns>Result</returns>
        protected override Result InitialLoad()
        {
            Result result = Result.Success;

            this.SetViewTabTitle(this.GetLocalString("CreateAssetTitle"));

            // ddbWeightUOM is filled with the WEIGHT category and every other drop-down with
            // LENGTH. The results are combined with +=, and each call still runs when an earlier
            // one fails.
            result += this.LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            result += this.LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
            result += this.LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
            result += this.LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
            result += this.LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
            result += this.LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            result += this.LoadUOMDropDownBox("ddbElevUOM", "LENGTH");

            // The type-specific base set-up runs after all the drop-downs are filled.
            result += this.InitialLoad((int)AssetTypes.PMS);

            return result;
        }

        /// <summary>
        /// Checks the entered id before moving on from the create asset step.
        /// </summary>
        /// <returns>Result</returns>
        public override Result OnNextFromCreateAsset()
        {
            Result result = Result.Success;
            // If page validation fails, neither the ID check nor the base step runs, and the
            // method returns Success.
            if (this.ValidatePageControls())
            {
                IPlantMiscellaneous PlantMiscellaneous = (IPlantMiscellaneous)this.CompList.GetByID(m_ASSET);
                if (PlantMiscellaneous != null)
                {
                    //check if the id is valid in syscodes.
                    if (this.DoesUnitIDExist(PlantMiscellaneous.ID) == true)
                    {
                        // For a duplicate ID, the result is reset to Success, the message is shown
                        // on EBUnitID, and the base step is not called.
                        result = Result.Success;
                        string UnitIDExist = "";
                        result += this.LoadLocalString(ref UnitIDExist, "IDExists");
                        this.SetValidationMessage("EBUnitID", UnitIDExist);
                    }

                    else
                    {
                        // Only an ID that the lookup does not find reaches the base step.
                        result = base.OnNextFromCreateAsset();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// This method will save unit.
        /// </summary>
        /// <returns>Result</returns>
        public Result FinishRule()
        {
            // Any exception thrown during the save is caught and shown in an error box, and the
            // result gathered up to that point is returned.
            Result result = Result.Success;

            try
            {
                if (this.ValidatePageControls())
                {
                    // The save goes ahead only when child applet validation succeeds with
                    // Information severity.
                    result = this.ValidateChildApplets();
                    if (result.IsSuccess && result.Severity == ResultSeverity.Information)
                    {
                        IPlantMiscellaneous PlantMiscellaneous = (IPlantMiscellaneous)this.CompList.GetByID(m_ASSET);

                        if (PlantMiscellaneous != null)
                        {
                            PlantMiscellaneous.ProcessCollectionsRecursively = true;
                             
                            //check if the id is valid in syscodes.
                            if (this.DoesUnitIDExist(PlantMiscellaneous.ID) == true)
                            {
                                // The ID is checked again at finish. A duplicate is reported in a
                                // message box rather than as a field message, and nothing is
                                // saved.
                                result = Result.Success;
                                string UnitIDExist = "";
                                result += this.LoadLocalString(ref UnitIDExist, "IDExists");
                                this.OpenMessageBox(UnitIDExist);
                            }
                            else
                            {

                                // Associated assets are updated only after AddAsset succeeds,
                                // using the AssetKey read from the component after the add.
                                result += PlantMiscellaneous.AddAsset();

                                if (result.IsSuccess)
                                {
                                    result += this.UpdateAssocAssets(PlantMiscellaneous.AssetKey);
                                }

                                if (result.IsSuccess)
                                {
                                    if (IsNewWindow == false)
                                    {
                                        ReturnToHomePage();
                                    }

                                    // The key and ID are read after the add, so the status applet
                                    // receives the stored values.
                                    int assetKey = PlantMiscellaneous.AssetKey;
                                    string assetID = PlantMiscellaneous.ID;
                                    string successMessage = "";
                                    result += this.LoadLocalString(ref successMessage, "SuccessAdded");

                                    // The status applet is given the new key, the success message
                                    // and the ID, plus the PMS info viewer applet name and the
                                    // same key.
                                    this.CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet",
                                                             null, true, assetKey, successMessage, assetID,
                                                             "Welririx.AssetManagement.Plant.PlantMiscellaneousInfoViewerApplet", assetKey);
                                    // The applet is marked clean only on the path where the add
                                    // and the associated-asset update both succeed.
                                    IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.OpenErrorBox(ex);
            }
            return result;
        }

    }
}
