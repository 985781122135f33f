/*
 * Shows the selected visitor's location on a map. GeoMap looks the visitor up in HashVisitors and
 * passes the country, region and city to Show_GeoMapV2. That method writes the page built by
 * GetGMapCode to Map.html in the content directory and then points the info browser at that file.
 * GetGMapCode chooses a zoom level and a geocoder address from whichever location parts are not
 * "-". It escapes the address with EncodeJsString before placing it inside a script string.
 * Show_GeoMap and Show_GeoMapV1 write an older-style page to the same Map.html and differ only in
 * which browser they open it in.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

using RenmeLix.Data;
using RenmeLix.Common;
using RenmeLix.Data.Visitors;

namespace RenmeLix.Process.Visitors.InfoPanel
{
    /// <summary>
    /// Renders the selected visitor's location by writing a Google Maps page to Map.html and
    /// navigating the info browser to that file.
    /// </summary>
    class ClassGeoMap
    {
        /// <summary>
        /// Called by ClassInfoPanelMain's loader thread when the Geomap tab is chosen, so it runs
        /// off the UI thread.
        /// </summary>
        internal void GeoMap()
        {
            try
            {
                // A visitor missing from HashVisitors leaves the map page untouched. Any other
                // exception is swallowed silently.
                if (!ClassDataContainer.HashVisitors.ContainsKey(ClassMain.ListPanelSelectedVisitorID))
                {
                    return;
                }
                // The visitor's state field supplies the region part of the location, matching how
                // the contacts tab fills its region row.
                visitor_list sVisitorDetails = ClassDataContainer.HashVisitors[ClassMain.ListPanelSelectedVisitorID];

                Show_GeoMapV2(sVisitorDetails.country, sVisitorDetails.state, sVisitorDetails.city);
            }
            catch (Exception)
            {
            }
        }
        private void Show_GeoMapV2(string arg_Country, string arg_Region, string arg_City)
        {
            // The file is overwritten on every call. The path is built with a backslash here but
            // without one in the Navigate call below, so ContentFileDirectory must end in a
            // separator for both to point to the same file.
            StreamWriter lSw = new StreamWriter(ClassCommon.ContentFileDirectory + "\\Map.html");
            // StreamWriter buffers its output, so the file is only complete on disk after Close.
            // That is why all three steps must finish before Navigate makes the browser read the
            // file.
            lSw.Write(GetGMapCode(arg_Country, arg_Region, arg_City));
            lSw.Flush();
            lSw.Close();

            // The browser loads the page from disk by path rather than from a string, so the file
            // must already exist when this call is made.
            ClassInfoPanelMain.NavigateThisPage(ClassCommon.ContentFileDirectory + "Map.html");
        }
        /// <summary>
        /// "-" marks an unknown part of the location. The first branch that applies picks both the
        /// zoom level and the address passed to the geocoder.
        /// </summary>
        private string GetGMapCode(string arg_Country, string arg_Region, string arg_City)
        {
            // In Google Maps a lower zoom number shows a wider area. Each branch below widens the
            // view as less of the location is known.
            int llevel = 8;
            string laddress = string.Empty;
            // All three parts are known, so the full city, region and country address is used at
            // zoom 7.
            if (arg_Country != "-" && arg_Region != "-" && arg_City != "-")
            {
                llevel = 7;
                laddress = arg_City + "," + arg_Region + "," + arg_Country;
            }
            else if (arg_City != "-")
            {
                // The city is known but at least one other part is "-". Only the known parts are
                // appended. For example, city "Lyon", region "-" and country "France" give
                // "Lyon,France" at zoom 6.
                llevel = 6;
                laddress = arg_City + (arg_Region != "-" ? "," + arg_Region : "") + (arg_Country != "-" ? "," + arg_Country : "");
            }
            else if (arg_Region != "-")
            {
                // The city is "-" and the region is known. The country is appended without a
                // check, so region "Texas" with country "-" gives the address "Texas,-" at zoom 4.
                llevel = 4;
                laddress = arg_Region + "," + arg_Country;
            }
            else if (arg_Country != "-")
            {
                // Only the country is known, so it is shown at zoom 2, the widest view any branch
                // sets.
                llevel = 2;
                laddress = arg_Country;
            }
            else if ((arg_City == "-") && (arg_Region == "-"))
            {
                // This branch is reached only when all three parts are "-", so the address passed
                // on is the string "-" itself, at zoom 7.
                llevel = 7;
                laddress = arg_Country;
            }
            // The map starts centred on 0,0 and moves only if geocoding returns OK. Any other
            // status raises an alert in the browser.
            return "<!DOCTYPE html>" + Environment.NewLine +
                                   "<html>" + Environment.NewLine +
                                   "  <head>" + Environment.NewLine +
                                   "    <meta name=\"viewport\" content=\"initial-scale=1.0, user-scalable=no\" />" + Environment.NewLine +
                                   "    <style type=\"text/css\">" + Environment.NewLine +
                                   "      html { height: 100% }" + Environment.NewLine +
                                   "      body { height: 100%; margin: 0; padding: 0 }" + Environment.NewLine +
                                   "      #map-canvas { height: 100% }" + Environment.NewLine +
                                   "    </style>" + Environment.NewLine +
                                   "    <script type=\"text/javascript\"" + Environment.NewLine +
                                   "      src=\"https://maps.googleapis.com/maps/api/js?key=YOUR_GOOGLE_MAPS_API_KEY&sensor=false\">" + Environment.NewLine +
                                   "    </script>" + Environment.NewLine +
                                   "    <script type=\"text/javascript\">" + Environment.NewLine +
                                   "  var geocoder;" + Environment.NewLine +
                                   "  var map; " + Environment.NewLine +
                                   "  function LoadGMap(aAddress) {" + Environment.NewLine +
                                   "    geocoder = new google.maps.Geocoder();" + Environment.NewLine +
                                   "\t var latlng = new google.maps.LatLng(0.0,0.0);" + Environment.NewLine +
                                   "\t \t  var mapOptions = {" + Environment.NewLine +
                                   "      zoom: " + llevel + "," + Environment.NewLine +
                                   "      center: latlng" + Environment.NewLine +
                                   "    }" + Environment.NewLine +
                                   "     map = new google.maps.Map(document.getElementById(\"map-canvas\"), mapOptions);" + Environment.NewLine +
                                   "\t " + Environment.NewLine +
                                   "    geocoder.geocode( { 'address': aAddress}, function(results, status) {" + Environment.NewLine +
                                   "      if (status == google.maps.GeocoderStatus.OK) {" + Environment.NewLine +
                                   "        map.setCenter(results[0].geometry.location);" + Environment.NewLine +
                                   "        var marker = new google.maps.Marker({" + Environment.NewLine +
                                   "            map: map," + Environment.NewLine +
                                   "            position: results[0].geometry.location" + Environment.NewLine +
                                   "        });" + Environment.NewLine +
                                   "\t" + Environment.NewLine +
                                   "\t } else {" + Environment.NewLine +
                                   "        alert(\"Geocode was not successful for the following reason: \" + status);" + Environment.NewLine +
                                   "      }" + Environment.NewLine +
                                   "    });" + Environment.NewLine +
                                   "  }" + Environment.NewLine +
                                   "    </script>" + Environment.NewLine +
                                   "  </head>" + Environment.NewLine +
                                   "  <body onload=\"LoadGMap('" + EncodeJsString(laddress) + "')\">" + Environment.NewLine +
                                   " <div id=\"map-canvas\" style=\"width: 500px; height: 480px;\"></div> " + Environment.NewLine +
                                   "</body>" + Environment.NewLine +
                                   "</html>" + Environment.NewLine;
        }
        /// <summary>
        /// Makes a value safe to embed between single quotes in the onload attribute and between
        /// double quotes in the script. A null value becomes an empty address.
        /// </summary>
        private static string EncodeJsString(string aValue)
        {
            if (aValue == null)
            {
                return string.Empty;
            }
            StringBuilder lsb = new StringBuilder(aValue.Length);
            foreach (char c in aValue)
            {
                // Letters and digits use Unicode rules, so accented names such as "Zürich" pass
                // through unchanged. Spaces, commas, periods and hyphens are also kept, because
                // the address formats above use them.
                if (char.IsLetterOrDigit(c) || c == ' ' || c == ',' || c == '.' || c == '-')
                {
                    lsb.Append(c);
                }
                else
                {
                    lsb.Append("\\u").Append(((int)c).ToString("x4"));
                }
            }
            return lsb.ToString();
        }
        /// <summary>
        /// Same output file as Show_GeoMapV2, but builds the page against the older GMap2 API with
        /// a fixed zoom of 4.
        /// </summary>
        private void Show_GeoMap(string arg_Country, string arg_Region, string arg_City)
        {
            // The address joins all three parts without checking for "-", so city "-", region "-"
            // and country "France" give "-,-,France". If the geocoder finds no point, the alert
            // shows that decoded address.
            string pHTMLs = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\" xmlns:v=\"urn:schemas-microsoft-com:vml\"> <head>  <meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>  <title>Google Maps API Example: Simple Geocoding</title>  <script src=\"http://maps.google.com/maps?file=api&amp;v=2.x&amp;key=YOUR_GOOGLE_MAPS_API_KEY\" type=\"text/javascript\"></script>  <script type=\"text/javascript\">  var map = null;  var geocoder = null;  function initialize() {   if (GBrowserIsCompatible()) {    map = new GMap2(document.getElementById(\"map_canvas\"));    geocoder = new GClientGeocoder();        var address = \"" + EncodeJsString(arg_City + "," + arg_Region + "," + arg_Country) + "\";         if (geocoder) {    geocoder.getLatLng(      address,      function(point) {        if (!point) {          alert(address + \" not found\");        } else {          map.setCenter(point, 4);          var marker = new GMarker(point);          map.addOverlay(marker);        }      }    );  }      }} </script></head> <body onload=\"initialize()\" onunload=\"GUnload()\">      <div id=\"map_canvas\" style=\"width: 500px; height: 500px\"></div> </body> </html> ";
            // The file path is built the same way as in Show_GeoMapV2, so the same separator rule
            // applies to ContentFileDirectory.
            StreamWriter lSw = new StreamWriter(ClassCommon.ContentFileDirectory + "\\Map.html");
            lSw.Write(pHTMLs);
            lSw.Flush();
            lSw.Close();

            // This opens the page in the info browser, like Show_GeoMapV2, but the page uses a
            // fixed zoom of 4 no matter which parts are known.
            ClassInfoPanelMain.NavigateThisPage(ClassCommon.ContentFileDirectory + "Map.html");
        }
        /// <summary>
        /// Identical page to Show_GeoMap, but displayed through the main window's BrowseThisPage
        /// instead of the info browser.
        /// </summary>
        private void Show_GeoMapV1(string arg_Country, string arg_Region, string arg_City)
        {
            string pHTMLs = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\" xmlns:v=\"urn:schemas-microsoft-com:vml\"> <head>  <meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>  <title>Google Maps API Example: Simple Geocoding</title>  <script src=\"http://maps.google.com/maps?file=api&amp;v=2.x&amp;key=YOUR_GOOGLE_MAPS_API_KEY\" type=\"text/javascript\"></script>  <script type=\"text/javascript\">  var map = null;  var geocoder = null;  function initialize() {   if (GBrowserIsCompatible()) {    map = new GMap2(document.getElementById(\"map_canvas\"));    geocoder = new GClientGeocoder();        var address = \"" + EncodeJsString(arg_City + "," + arg_Region + "," + arg_Country) + "\";         if (geocoder) {    geocoder.getLatLng(      address,      function(point) {        if (!point) {          alert(address + \" not found\");        } else {          map.setCenter(point, 4);          var marker = new GMarker(point);          map.addOverlay(marker);        }      }    );  }      }} </script></head> <body onload=\"initialize()\" onunload=\"GUnload()\">      <div id=\"map_canvas\" style=\"width: 500px; height: 500px\"></div> </body> </html> ";
            // This writes to the same Map.html as the other two writers, so whichever writer ran
            // last decides what the file contains.
            StreamWriter lSw = new StreamWriter(ClassCommon.ContentFileDirectory + "\\Map.html");
            lSw.Write(pHTMLs);
            lSw.Flush();
            lSw.Close();

            // BrowseThisPage belongs to the main window rather than the info browser.
            // InfoPanelClear calls the same method to blank the panel.
            ClassMain.G_OBJ_MAIN_WINDOW.BrowseThisPage(ClassCommon.ContentFileDirectory + "Map.html");
        }
    }
}
