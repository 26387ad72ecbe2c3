/*
 * Starts the web host: it registers one shared MongoDB database and a profile service created per
 * request, then serves the controllers.
 */
using CME.Interface;
using CME.Services;
using MongoDB.Driver;

var builder = WebApplication.CreateBuilder(args);
// MongoUrl takes the database name from the path of the "CME" connection string.
var url = new MongoUrl(builder.Configuration.GetConnectionString("CME"));
builder.Services.AddSingleton(new MongoClient(url).GetDatabase(url.DatabaseName));
builder.Services.AddScoped<IUserProfileService, UserProfileService>();
builder.Services.AddControllers();

var app = builder.Build();
app.MapControllers();
app.Run();
