/*
 * Runs the real Program and Startup in memory, in the Development environment, and checks what a
 * browser gets from the host page, the Blazor script, an unknown address and the error page.
 */
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Faker2.Tests
{
    /// <summary>
    /// Boots the real app in memory through one WebApplicationFactory that all tests in the class
    /// share as a fixture, then sends HTTP requests and checks status codes, headers and HTML. The
    /// constructor derives a Development-environment factory from the shared one, and each test
    /// creates its own client from it.
    /// </summary>
    public class HostTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> factory;

        public HostTests(WebApplicationFactory<Program> factory)
        {
            // WithWebHostBuilder returns a new derived factory, so the shared fixture itself is
            // not changed.
            this.factory = factory.WithWebHostBuilder(builder => builder.UseEnvironment("Development"));
        }

        [Fact]
        public async Task HomePageIsServedInsideTheLayoutWithTheBlazorScript()
        {
            var client = factory.CreateClient();
            var html = await client.GetStringAsync("/");
            // (?s) lets "." match across newlines, so the pattern enforces the order: aside,
            // brand, the /P1 link, main, then the welcome text.
            Assert.Matches("(?s)<aside.*Faker1.*/P1.*<main.*به برنامه Faker خود خوش آمدید!", html);
            Assert.Contains("_framework/blazor.server.js", html);

            // Checks that the referenced script is actually served, not only named in the page.
            var script = await client.GetAsync("/_framework/blazor.server.js");
            Assert.Equal(HttpStatusCode.OK, script.StatusCode);
        }

        [Fact]
        public async Task UnknownAddressShowsTheNotFoundTextInsideTheLayout()
        {
            var html = await factory.CreateClient().GetStringAsync("/no/such/page");
            Assert.Matches("(?s)<aside.*Faker1.*<main.*Sorry, there's nothing at this address.", html);
        }

        [Fact]
        public async Task ErrorPageShowsARequestIdAndMissingFilesRedirectToIt()
        {
            // Turning off auto-redirect makes the redirect response itself visible instead of the
            // page it points to.
            var client = factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            var html = await client.GetStringAsync("/Error");
            Assert.Contains("Request ID:", html);

            var missing = await client.GetAsync("/missing.css");
            Assert.Equal(HttpStatusCode.Redirect, missing.StatusCode);
            // OriginalString keeps the relative location exactly as the server sent it, with the
            // 404 status code in the query.
            Assert.Equal("/Error?statusCode=404", missing.Headers.Location.OriginalString);
        }
    }
}
