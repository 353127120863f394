/*
 * Configures the web app. ConfigureServices registers Razor Pages with runtime compilation and the
 * server-side Blazor services. Configure builds the request pipeline: error handling chosen by
 * environment, then HTTPS redirection, static files, routing, and endpoints for the Blazor hub
 * with a fallback to the _Host page.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Faker2.Data;

namespace Faker2
{
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        // This method gets called by the runtime. Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddRazorPages().AddRazorRuntimeCompilation();
            services.AddServerSideBlazor();
        }

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
				  // For error status codes, this sends a redirect with the code inserted at {0}. A
				  // 404, for example, redirects the browser to /Error?statusCode=404.
				  app.UseStatusCodePagesWithRedirects("/Error?statusCode={0}");
            }
            else
            {
                // Outside Development, an unhandled exception re-executes the /Error page within
                // the same request.
                app.UseExceptionHandler("/Error");
                // The default HSTS value is 30 days. You may want to change this for production scenarios, see https://aka.ms/aspnetcore-hsts.
                app.UseHsts();
            }

            app.UseHttpsRedirection();
            app.UseStaticFiles();

            app.UseRouting();

            app.UseEndpoints(endpoints =>
            {
                endpoints.MapBlazorHub();
                endpoints.MapFallbackToPage("/_Host");
            });
        }
    }
}
