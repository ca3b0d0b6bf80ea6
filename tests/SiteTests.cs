/*
 * Runs end-to-end checks against the site that SiteFixture starts once for the whole class. Each
 * test makes its own Visitor, loads a page, posts it back through link or image button clicks, and
 * checks the returned HTML for the markup each state should have. Post takes the hidden fields
 * from Visitor.Page, so every click needs an earlier Get or click by the same visitor.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace BingMapProjectBetaVersion.Tests
{
    public class SiteTests : IClassFixture<SiteFixture>
    {
        [Fact]
        public void AdminPagesOpenWithTheirForms()
        {
            // A new visitor per test keeps cookies and posted state from leaking between tests.
            var visitor = new Visitor();
            Assert.Contains("<form method=\"post\" action=\"LoginUI.aspx\" id=\"form1\">", visitor.Get("Admin/LoginUI.aspx"));
            Assert.Contains("<body id=\"body\">", visitor.Get("Admin/AdminUI.aspx"));
            // Page still holds the AdminUI.aspx response fetched on the line above, so no second
            // request is made.
            Assert.Contains("<form method=\"post\" action=\"AdminUI.aspx\" id=\"form1\">", visitor.Page);
        }

        [Fact]
        public void TabsSwitchTheHighlightAndTheFooter()
        {
            var visitor = new Visitor();
            visitor.Get("");
            Assert.Contains("id=\"pn_tabmenutt_hover\"", visitor.Page);
            Assert.DoesNotContain("id=\"pnFootertd\"", visitor.Page);
            // An image button click is sent as the "td.x" and "td.y" coordinates together with the
            // page's hidden fields.
            visitor.ClickImage("td");
            Assert.Contains("id=\"pn_tabmenutd_hover\"", visitor.Page);
            Assert.DoesNotContain("id=\"pn_tabmenutt_hover\"", visitor.Page);
            Assert.Contains("id=\"pnFootertd\"", visitor.Page);
            visitor.ClickImage("tt");
            Assert.Contains("id=\"pn_tabmenutt_hover\"", visitor.Page);
            Assert.DoesNotContain("id=\"pnFootertd\"", visitor.Page);
        }

        /// <summary>
        /// The switch starts off (no value), then each click flips it: on, off (an empty string), on again.
        /// </summary>
        [Fact]
        public void LookUpTurnsTheMapScriptOffAndOn()
        {
            var visitor = new Visitor();
            Assert.Contains("function initialize()", visitor.Get(""));
            visitor.ClickImage("lookup");
            // Address comes from the last request's URI, so this checks the postback ended on
            // Default.aspx even though it started from the root.
            Assert.Equal(SiteFixture.Address + "Default.aspx", visitor.Address.ToString());
            Assert.DoesNotContain("function initialize()", visitor.Page);
            Assert.Contains("function initialize()", visitor.ClickImage("lookup"));
            Assert.DoesNotContain("function initialize()", visitor.ClickImage("lookup"));
        }

        [Fact]
        public void LeftMenuShowsOnlyTheChosenControl()
        {
            var visitor = new Visitor();
            visitor.Get("");
            Assert.Contains("<h2>Liên hệ</h2>", visitor.Click("lbtnLienHe2"));
            // Exactly one heading means the other left-menu controls are not rendered.
            Assert.Single(Regex.Matches(visitor.Page, "<h2>"));
            Assert.DoesNotContain("<h2>", visitor.Click("lbtnDuongDi2"));
        }

        [Fact]
        public void DefaultCarriesTheMapStandInAndTheMapScript()
        {
            var visitor = new Visitor();
            visitor.Get("");
            Assert.Contains("<script src=\"/stubs/gmaps.js\"></script>", visitor.Page);
            // Exactly two click listeners must be present.
            Assert.Equal(2, Regex.Matches(visitor.Page, "GEvent.addListener\\(map, 'click'").Count);
            Assert.Contains("window.onload = initialize;window.onunload = GUnload;", visitor.Page);
            Assert.Contains("function GMap2(div)", visitor.Get("stubs/gmaps.js"));
        }
    }
}
