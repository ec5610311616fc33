/*
 * Sets up the web host: tenant settings come from configuration, one ads repository loaded from a
 * JSON data file serves both repository interfaces, and node_modules files are served under /lib
 * next to the Razor Pages.
 */
using GALREVAN.AdsMng.Business;
using GALREVAN.Framework.Common;
using Microsoft.Extensions.FileProviders;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddSingleton(sp => builder.Configuration.GetSection("TenantSettings").Get<TenantSettings>());
builder.Services.AddSingleton(sp => new AdsJsonRepository(Path.Combine(builder.Environment.ContentRootPath, builder.Configuration["AdsMng:DataFile"])));
// Both interfaces resolve to the same singleton, so the data file is read only once, when that
// instance is first built.
builder.Services.AddSingleton<IAdsPositionRepository>(sp => sp.GetRequiredService<AdsJsonRepository>());
builder.Services.AddSingleton<IAdsContentRepository>(sp => sp.GetRequiredService<AdsJsonRepository>());
builder.Services.AddRazorPages();

var app = builder.Build();

app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules")),
    RequestPath = "/lib"
});
app.MapRazorPages();

app.Run();
