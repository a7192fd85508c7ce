/*
 * Declares a user control class whose only member is a protected Page_Load method, with no OnInit
 * wiring.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Plant
{
    public class PMSViewer_NamePlate : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
    }
}
