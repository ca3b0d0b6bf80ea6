/*
 * Code-behind for the admin page; its load handler does nothing on any request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BingMapProjectBetaVersion.Admin
{
    public partial class AdminUI : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
