/*
 * Drives the main map page by writing a Google Maps (GMap2) setup script into the response
 * whenever the session flag CheckLookUp is null or empty. Button handlers store the chosen tab and
 * left-menu item in session state. LookUp_Click toggles CheckLookUp and redirects back to
 * Default.aspx, so the next load decides whether the map script is emitted. InitializeMap builds
 * the script text, and JScriptExec registers it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BingMapProjectBetaVersion
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, so the script is registered on each load
            // while lookup mode is off.
            JScriptExec();
        }
        protected void tt_Click(object sender, ImageClickEventArgs e)
        {
            // Session state keeps the chosen tab across requests for this user.
            Session["MenuTab"] = "tt";
        }

        protected void td_Click(object sender, ImageClickEventArgs e)
        {
            Session["MenuTab"] = "td";
        }

        protected void LookUp_Click(object sender, ImageClickEventArgs e)
        {
            string CheckLookUp = Session["CheckLookUp"] as string;
            // Toggle rule: a non-empty value such as "yes" becomes "", and a null or "" value
            // becomes "yes".
            if (CheckLookUp != "" && CheckLookUp != null  )
            {
                Session["CheckLookUp"] = "";
            }
            else
            {
                Session["CheckLookUp"] = "yes";
            }

            // Page_Load runs before click handlers, so this request already registered the script
            // using the old flag, and the redirect makes a fresh load read the new one.
            Response.Redirect("Default.aspx");
        }

        protected void duongdi_Click(object sender, EventArgs e)
        {
            // Each left-menu handler only overwrites the same session key with its own name.
            Session["LeftMenu"] = "duongdi";  
        }
        protected void lienhe_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "lienhe";
        }
        protected void didong_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "didong";
        }
        protected void huongdan_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "huongdan";
        }
        public void JScriptExec()
        {
            string checkLookUp = Session["CheckLookUp"] as string; 
            // Same null-or-empty test as LookUp_Click; when the flag is set, no map script is
            // registered at all.
            if(checkLookUp != "" && checkLookUp != null )
            {
            }
            else 
            { 
                // Always passes false, so the emitted script includes the click listeners; the
                // fixed key means a second registration in one request is ignored.
                ClientScript.RegisterClientScriptBlock(this.GetType(), "InitializeMap", InitializeMap(false) );
            }       
        }
        /// <summary>
        /// Returns a complete script element as one string, with the map centered at a fixed point
        /// and zoom 13, and checkLookup deciding whether click behaviour is added.
        /// </summary>
        public string InitializeMap(bool checkLookup )
        {            
            System.Text.StringBuilder mapScript = new System.Text.StringBuilder();
            mapScript.Append("<script>"); // Open script tag       
            mapScript.Append("var startZoom = 13; var map;"); // Declare variables
            mapScript.Append("function initialize(){"); // Open initialize function
            mapScript.Append("if (GBrowserIsCompatible()) {"); // If browser supports API
            mapScript.Append("map = new GMap2(document.getElementById('mapDiv'));"); // Create map object
            mapScript.Append("var location = new GLatLng(37.4419, -122.1419);"); // Location for deafult view
            mapScript.Append("map.setCenter(location, startZoom);"); // Set the map object to the location and zoom
            mapScript.Append("map.setUIToDefault();}"); // End of if                    
            
            // Two listeners on the same click event both fire: one adds a marker at the clicked
            // point, the other opens an info window there.
            if (!checkLookup)
            {            
                mapScript.Append("if (GBrowserIsCompatible()) {");

                mapScript.Append("GEvent.addListener(map, 'click', function (overlay, latlng) {");
                mapScript.Append("var marker = new GMarker(latlng);");
                mapScript.Append("map.addOverlay(marker);");
                mapScript.Append("});");

                mapScript.Append("GEvent.addListener(map, 'click', function (overlay, latlng) {");
                mapScript.Append("map.openInfoWindow(latlng, document.createTextNode('Test hiển thị!'));");
                mapScript.Append("});");
                mapScript.Append("}");
            }
            else  // lookup tra cứu
            {                  
            }            
            // Closing initialize after the optional block keeps the listeners inside it, where map
            // has already been created.
            mapScript.Append("}"); // Close initialize function
            // initialize runs only after the window loads, when mapDiv exists.
            mapScript.Append("window.onload = initialize;window.onunload = GUnload;");
            mapScript.Append("</script>"); // Close script tag
            return (mapScript.ToString());
        }
        // declare Points in cPoint fundtion
    private cPoint[] _Point = {
        new cPoint(37.446240,-122.115440), // 1
        new cPoint(37.443380,-122.109430), // 2
        new cPoint(37.443380,-122.113030), // 3
        new cPoint(37.431930,-122.099810), // 4
        new cPoint(37.429200,-122.096550), // 5
        new cPoint(37.429060,-122.099470), // 6
        new cPoint(37.435200,-122.137920), // 7
        new cPoint(37.438610,-122.144790), // 8
        new cPoint(37.444740,-122.125910)};// 9
    }
    /// <summary>
    /// Mutable pair of doubles; the page's points pass latitude as X and longitude as Y.
    /// </summary>
    class cPoint
    {
        private double _x;
        public double X
        {
            get { return _x; }
            set { _x = value; }
        }
        private double _y;
        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }
        public cPoint(double x, double y)
        {
            _x = x;
            _y = y;
        }
    }
}
