using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core.Security.Authorization;
using Welririx.Property;

namespace Welririx.AssetManagement.Plant
{
    /// <summary>
    /// Summary description for FSUViewer_Location.
    /// </summary>
    public class FSUViewer_Location : UserControl
    {
        /// <summary>
        /// CreateMiscellaneousAsset uses the same field names. Each class binds to its own markup,
        /// so changing an ID in one file does not affect the other.
        /// </summary>
        protected EditBox EBArea;
        protected EditBox EBSubArea;
        protected EditBox EBDistrict;
        protected EditBox EBLocation;
        protected EditBox EBMapNumber;
        protected EditBox EBParcel;
        protected EditBox EBXCoordinate;
        protected EditBox EBYCoordinate;
        protected EditBox EBZCoordinate;
        
        /// <summary>
        /// AddressControl comes from Welririx.Property, which is why that namespace is imported in
        /// this file.
        /// </summary>
        protected AddressControl uccAddress;
        protected GroupBox GroupBox2;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
