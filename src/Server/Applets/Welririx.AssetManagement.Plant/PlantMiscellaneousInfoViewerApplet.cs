/*
 * Runs the Plant Miscellaneous asset info viewer. SetDefaultValues registers a PlantMiscellaneous
 * component for the current user under m_ASSET. InitView loads that component by the key it is
 * given and opens the viewer page only if the load succeeds. InitialLoad preloads the Location tab
 * and runs the base load for the asset's key. DefaultUpdateRule blocks saving a duplicate ID, and
 * each Rule_swp method fills one tab with its user control.
 */
namespace Welririx.AssetManagement.Plant
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Request;
    using Welririx.Core.Requests;
    using Welririx.UI.Web.Cacheing;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// PMS InfoViewer applet class
    /// This applet is for Asset Management InfoViewer Webform.
    /// Asset type is set at 75
    /// </summary>
    public class PlantMiscellaneousInfoViewerApplet : AssetManagement.AssetInfoViewerApplet
    {
#region Constants
        /// <summary>
        /// Holds the key for the Asset
        /// </summary>
        private const string m_ASSET = "PlantMiscellaneous";
#endregion Constants

#region PageUrl Properties
        /// <summary>
        /// Gets the m_APP_CREATESERVINSP.
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {
            get { return "Welririx.AssetManagement.Plant.PMSCreateServiceInspApplet"; }
        }

        /// <summary>
        /// Gets the m_APP_CREATEASSET.
        /// </summary>
        protected override string m_APP_CREATEASSET
        {
            // This points back at the create wizard, PlantMiscellaneousApplet.
            get { return "Welririx.AssetManagement.Plant.PlantMiscellaneousApplet"; }
        }

        /// <summary>
        /// Gets the m_PAGE_INFOVIEWER.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            // InitView opens this same path as a literal, so keep the two in step.
            get { return this.PagePath + "/Miscellaneous/PlantMiscellaneousInfoViewer.aspx"; }
        }
#endregion PageURL Properties

#region Rules

        /// <summary>
        /// Sets the class level default values.
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues()
        {
            // If the base call throws, the assignment never happens, so Success is returned after
            // the error box is shown.
            Result result = Result.Success;
            try
            {
                result = base.SetDefaultValues();
                // The component is created with the current user and stored under m_ASSET.
                // InitView, InitialLoad and DefaultUpdateRule all fetch it by this key.
                this.CompList.Add(this.NewComponent("Welririx.AssetManagement.Plant.PlantMiscellaneous", this.Context.CurrentUser), m_ASSET);
            }
            catch (Exception ex)
            {
                this.OpenErrorBox(ex);
            }
            return result;
        }

        /// <summary>
        /// Set inital display options.
        /// </summary>
        /// <param name="objKey">activeObj</param>
        /// <returns>Result</returns>
        public override Result InitView(object objKey)
        {
            Result result = Result.Success;
            try
            {
                this.InitInfoViewer(objKey, m_ASSET);

                // Converter.CastToInt turns the object key into the integer AssetKey that
                // LoadByKey uses.
                int plantMiscellaneousKey = Converter.CastToInt(objKey);
                IPlantMiscellaneous plantMiscellaneous = (IPlantMiscellaneous)this.CompList.GetByID(m_ASSET);
                plantMiscellaneous.AssetKey = plantMiscellaneousKey;
                result = plantMiscellaneous.LoadByKey();
                // The window opens only when the load succeeds. Otherwise a message box is shown
                // and the failed load result is returned.
                if (result.IsSuccess)
                {
                    result = this.OpenWindow(this.PagePath + "/Miscellaneous/PlantMiscellaneousInfoViewer.aspx", Width, Height);
                }
                else
                {
                    this.OpenMessageBox("Could not open InfoViewer: failed to load plant miscellaneous.");
                }
            }
            catch (Exception ex)
            {
                this.OpenErrorBox(ex);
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
            // The tab pane is found by the TPViewer ID that the viewer page declares. If it is
            // absent, tab set-up is skipped and only the base load runs.
            TabPane tpViewer = (TabPane)this.FindControl("TPViewer");
            if (tpViewer != null)
            {
                foreach (TabPage tabPage in tpViewer.Controls)
                {
                    // Every tab is tagged with the instance ID, including tabs the switch below
                    // does not preload.
                    tabPage.AppletId = this.VContext.InstanceId;
                    // Only the Location tab is loaded here. Other tabs receive content when their
                    // Rule_swp method runs.
                    switch (tabPage.Method)
                    {
                        
                        case "Rule_swpLocation":
                            result = tabPage.LoadContent(this.PagePath + "/Miscellaneous/PMSViewer_Location.ascx");
                            break;
                    }
                }
            }

            IPlantMiscellaneous plantMiscellaneous = (IPlantMiscellaneous)this.CompList.GetByID(m_ASSET);
            if (plantMiscellaneous != null)
            {
                // The base load uses the AssetKey that InitView set on the stored component,
                // together with the PMS asset type.
                result += this.InitialLoad(plantMiscellaneous.AssetKey, (int)AssetTypes.PMS);
            }

            return result;
        }

        /// <summary>
        /// Set inital display options.
        /// </summary>
        /// <param name="id">id.</param>
        /// <returns>Result</returns>
        protected override Result InitialLoad(string id)
        {
            Result result = Result.Success;

            // The unit drop-downs are the same set the create wizard fills, with WEIGHT for
            // ddbWeightUOM and LENGTH for the rest, and they are filled before the base load for
            // the given id.
            result += this.LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            result += this.LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
            result += this.LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
            result += this.LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
            result += this.LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
            result += this.LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            result += this.LoadUOMDropDownBox("ddbElevUOM", "LENGTH");

            result += base.InitialLoad(id);

            return result;
        }

        /// <summary>
        /// Checks if the entered ID is already in the database.
        /// </summary>
        /// <returns>Result</returns>
        public override Result DefaultUpdateRule()
        {
            Result result = Result.Success;
            try
            {
                IPlantMiscellaneous plantMiscellaneous = (IPlantMiscellaneous)this.CompList.GetByID(m_ASSET);
                if (plantMiscellaneous != null)
                {
                    // When IsDuplicateID reports a clash, the message is shown on EBUnitID and the
                    // base update is not called.
                    if (this.IsDuplicateID(plantMiscellaneous))
                    {
                        result = Result.Success;
                        string idExists = "";
                        result += this.LoadLocalString(ref idExists, "IDExists");
                        this.SetValidationMessage("EBUnitID", idExists);
                    }
                    else
                    {
                        result = base.DefaultUpdateRule();
                    }
                }
            }
            catch (Exception ex)
            {
                this.OpenErrorBox(ex);
            }
            return result;
        } 

        #region Tab Rules
        /// <summary>
        /// Sets the presentation of Location Tab.
        /// </summary>
        /// <param name="keys">The asset's ID.</param>
        /// <returns>Result</returns>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Result.Success;
            // keys[0] must be a string. An empty array or a non-string first key throws here, and
            // the tab rules do not catch it.
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/Miscellaneous/PMSViewer_Location.ascx");
            return result;
        }

        /// <summary>
        /// Sets the presentation of Structural Tab.
        /// </summary>
        /// <param name="keys">The asset's ID.</param>
        /// <returns>Result</returns>
        public Result Rule_swpStructural(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/Miscellaneous/PMSViewer_Structural.ascx");
            return result;
        }

        /// <summary>
        /// Sets the presentation of Associated Tab.
        /// </summary>
        /// <param name="keys">The asset's ID.</param>
        /// <returns>Result</returns>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/Miscellaneous/PMSViewer_Associated.ascx");
            // The Associated tab also loads the safety message collection and adds that result to
            // the fill result.
            result += this.LoadSafetyMessageCollection();
            return result;
        }

        /// <summary>
        /// Sets the presentation of Name Plate Tab.
        /// </summary>
        /// <param name="keys">The asset's ID.</param>
        /// <returns>Result</returns>
        public Result Rule_swpNamePlate(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/Miscellaneous/PMSViewer_NamePlate.ascx");
            return result;
        }

        /// <summary>
        /// Sets the presentation of Attachment Tab.
        /// </summary>
        /// <param name="keys">The asset's ID.</param>
        /// <returns>Result</returns>
        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;
            // Each tab rule follows the same pattern, and only the user control path differs.
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/Miscellaneous/PMSViewer_Attachment.ascx");
            return result;
        }

        /// <summary>
        /// Sets the presentation of Comments Tab.
        /// </summary>
        /// <param name="keys">The asset's ID.</param>
        /// <returns>Result</returns>
        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/Miscellaneous/PMSViewer_Comments.ascx");
            return result;
        }
        #endregion

        #endregion
    }
}
