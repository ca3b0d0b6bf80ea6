using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace BingMapProjectBetaVersion
{
    public partial class lienhe : System.Web.UI.UserControl
    {
        /// <summary>
        /// Code-behind for a user control whose load handler does nothing on any request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
