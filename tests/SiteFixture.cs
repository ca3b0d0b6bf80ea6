using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;

namespace BingMapProjectBetaVersion.Tests
{
    /// <summary>
    /// Starts the site with the root's start.sh once for the tests, and ends its whole process tree after them.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        public const string Address = "http://127.0.0.1:8080/";
        private readonly Process _site;

        public SiteFixture()
        {
            string root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
            _site = Process.Start(new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = root });
            // The first request compiles the pages, so it may take a while.
            using (var client = new HttpClient())
            {
                for (DateTime until = DateTime.Now.AddMinutes(3); DateTime.Now < until; Thread.Sleep(1000))
                {
                    try
                    {
                        if (client.GetAsync(Address).Result.IsSuccessStatusCode)
                        {
                            return;
                        }
                    }
                    catch (AggregateException)
                    {
                    }
                }
            }
            Dispose();
            throw new TimeoutException("The site did not answer at " + Address);
        }

        public void Dispose()
        {
            _site.Kill(true);
        }
    }

    /// <summary>
    /// A visitor with its own cookies, who posts a page's form back as a browser does.
    /// </summary>
    public class Visitor
    {
        private readonly HttpClient _client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(SiteFixture.Address) };
        public string Page;
        public Uri Address;

        public string Get(string path)
        {
            return Read(_client.GetAsync(path).Result);
        }

        /// <summary>
        /// Posts the current page back with its hidden fields and the given name and value pairs, following a redirect.
        /// </summary>
        public string Post(params string[] fields)
        {
            var form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Page, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
            {
                form[m.Groups[1].Value] = m.Groups[2].Value;
            }
            for (int i = 0; i < fields.Length; i += 2)
            {
                form[fields[i]] = fields[i + 1];
            }
            return Read(_client.PostAsync(Address, new FormUrlEncodedContent(form)).Result);
        }

        public string Click(string linkButton)
        {
            return Post("__EVENTTARGET", linkButton);
        }

        public string ClickImage(string imageButton)
        {
            return Post(imageButton + ".x", "5", imageButton + ".y", "5");
        }

        private string Read(HttpResponseMessage response)
        {
            Address = response.EnsureSuccessStatusCode().RequestMessage.RequestUri;
            return Page = response.Content.ReadAsStringAsync().Result;
        }
    }
}
