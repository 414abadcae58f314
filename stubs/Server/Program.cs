// Stand-in for the backend (filled in by the HttpClients issue).
var app = Microsoft.AspNetCore.Builder.WebApplication.CreateBuilder(args).Build();
app.Run();
