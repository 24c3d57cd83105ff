// Stand-in for the ERP's notify hub, which is not part of this code base: an ASP.NET Core SignalR hub
// at /notifyHub on 127.0.0.1:PORT that relays what one client sends to the other connected clients,
// so that a test or a person can play the ERP's side. No users, no storage.
// Usage: dotnet NotifyHub.dll --port 5000
// A person sends as the ERP would: curl --data-binary @message.json http://127.0.0.1:5000/send
// (the body reaches every connected client as ReceiveMessage).
using System.Text.Json;
using Microsoft.AspNetCore.SignalR;

int port = 5000;
for (int i = 0; i < args.Length - 1; i++)
    if (args[i] == "--port") port = int.Parse(args[i + 1]);

var builder = WebApplication.CreateBuilder();
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
builder.Services.AddSignalR();
var app = builder.Build();
app.MapHub<NotifyHub>("/notifyHub");
app.MapPost("/send", async (HttpRequest request, IHubContext<NotifyHub> hub) =>
{
    string message = await new StreamReader(request.Body).ReadToEndAsync();
    Console.WriteLine("send: " + message);
    await hub.Clients.All.SendAsync("ReceiveMessage", message);
});
app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine($"listening on 127.0.0.1:{port}"));
app.Run();

/// <summary>
/// What a client sends with SendMessage reaches every other client as ReceiveMessage, argument as it came.
/// </summary>
public class NotifyHub : Hub
{
    public Task SendMessage(JsonElement message)
    {
        Console.WriteLine($"relay from {Context.ConnectionId}: {message.GetRawText()}");
        return Clients.Others.SendAsync("ReceiveMessage", message);
    }
}
