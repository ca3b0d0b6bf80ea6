using System.Text.RegularExpressions;
using Xunit;

namespace BingMapProjectBetaVersion.Tests
{
    public class SiteTests : IClassFixture<SiteFixture>
    {
        [Fact]
        public void AdminPagesOpenWithTheirForms()
        {
            var visitor = new Visitor();
            Assert.Contains("<form method=\"post\" action=\"LoginUI.aspx\" id=\"form1\">", visitor.Get("Admin/LoginUI.aspx"));
            Assert.Contains("<body id=\"body\">", visitor.Get("Admin/AdminUI.aspx"));
            Assert.Contains("<form method=\"post\" action=\"AdminUI.aspx\" id=\"form1\">", visitor.Page);
        }
    }
}
