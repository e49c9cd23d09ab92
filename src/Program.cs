/*
 * Wires up a Razor Pages web app with cookie authentication, a SQLite-backed EwcDbContext and the
 * client, layout and menu services. The database schema is created before any request is served.
 * An authenticated JSON endpoint then returns a device's newest record.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.AspNetCore.Mvc.UI.Layout;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.Ewc;
using Zalvotia.Ics.Ewc.Clients;
using Zalvotia.Ics.Ewc.Web.App.Menus;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddRazorPages().AddViewLocalization();
builder.Services.AddAuthentication("Cookies").AddCookie();
builder.Services.AddDbContext<EwcDbContext>(o => o.UseSqlite(builder.Configuration.GetConnectionString("Default")));
builder.Services.AddScoped<IEwcClientAppService, EwcClientAppService>();
builder.Services.AddScoped<IPageLayout, PageLayout>();
builder.Services.AddTransient<IMenuContributor, EwcAppMenuContributor>();

var app = builder.Build();
using (var scope = app.Services.CreateScope())
{
    // EnsureCreated builds the tables from the model only if the database does not exist yet.
    scope.ServiceProvider.GetRequiredService<EwcDbContext>().Database.EnsureCreated();
}
app.UseStaticFiles();
app.MapRazorPages();
// Orders by ClientTime, not Id, so a record sent late with an older timestamp never counts as the
// newest.
app.MapGet("/Ewc/Records/Latest", (string deviceNo, EwcDbContext db) => db.Records
    .Where(r => r.DeviceNo == deviceNo).OrderByDescending(r => r.ClientTime).FirstOrDefaultAsync()).RequireAuthorization();
app.Run();
