// Stand-in for the Google Maps JavaScript API v2, which the map script of Default.aspx calls and no
// registry serves: only the members that script calls. It draws a plain box with markers, no map tiles.
function GBrowserIsCompatible()
{
    return true;
}

function GLatLng(lat, lng)
{
    this.lat = function () { return lat; };
    this.lng = function () { return lng; };
}

function GMarker(latlng)
{
    this.latlng = latlng;
}

var GEvent = { listeners: [] };
GEvent.addListener = function (source, name, fn)
{
    GEvent.listeners.push({ source: source, name: name, fn: fn });
};

function GUnload()
{
    GEvent.listeners = [];
}

/// World pixel of a point at a zoom (Mercator, 256·2^zoom pixels round the world), and back.
function gPixel(latlng, zoom)
{
    var size = 256 * Math.pow(2, zoom), s = Math.sin(latlng.lat() * Math.PI / 180);
    return { x: (latlng.lng() / 360 + 0.5) * size, y: (0.5 - Math.log((1 + s) / (1 - s)) / (4 * Math.PI)) * size };
}
function gLatLng(x, y, zoom)
{
    var size = 256 * Math.pow(2, zoom);
    return new GLatLng(Math.atan(Math.sinh(Math.PI * (1 - 2 * y / size))) * 180 / Math.PI, (x / size - 0.5) * 360);
}

function GMap2(div)
{
    var map = this, info = null;
    div.style.cssText += ';position: relative; overflow: hidden; border: 1px solid #888; background: #e4ecef';
    var label = div.appendChild(document.createElement('div'));
    // Puts an element at a point, as pixels from the box's centre.
    function place(el, latlng)
    {
        var p = gPixel(latlng, map.zoom), c = gPixel(map.centre, map.zoom);
        el.style.cssText += ';position: absolute; left: ' + (p.x - c.x + div.clientWidth / 2) + 'px; top: ' + (p.y - c.y + div.clientHeight / 2) + 'px';
        return div.appendChild(el);
    }
    this.setCenter = function (latlng, zoom)
    {
        map.centre = latlng;
        map.zoom = zoom;
        label.textContent = latlng.lat() + ', ' + latlng.lng() + ' (zoom ' + zoom + ')';
    };
    this.setUIToDefault = function () { };
    this.addOverlay = function (marker)
    {
        var el = document.createElement('div');
        el.className = 'marker';
        el.style.cssText = 'width: 8px; height: 8px; margin: -4px; border-radius: 4px; background: red';
        place(el, marker.latlng);
    };
    this.openInfoWindow = function (latlng, node)
    {
        if (info)
        {
            div.removeChild(info);
        }
        info = document.createElement('div');
        info.className = 'info';
        info.style.cssText = 'background: #fff; border: 1px solid #000; padding: 2px';
        info.appendChild(node);
        place(info, latlng);
    };
    div.addEventListener('click', function (e)
    {
        var r = div.getBoundingClientRect(), c = gPixel(map.centre, map.zoom);
        var latlng = gLatLng(c.x + e.clientX - r.left - div.clientLeft - div.clientWidth / 2, c.y + e.clientY - r.top - div.clientTop - div.clientHeight / 2, map.zoom);
        GEvent.listeners.forEach(function (l)
        {
            if (l.source === map && l.name === 'click')
            {
                l.fn(null, latlng);
            }
        });
    });
}
