// Starts the stand-in servers on loopback; each port is a setting (environment variable).
using Stubs;

static int Port(string name, int fallback) => int.TryParse(Environment.GetEnvironmentVariable(name), out var port) ? port : fallback;

var notify = new NotifyServer(Port("NOTIFY_PORT", 8090));
var serviceLayer = new ServiceLayerServer(Port("SL_PORT", 50000));
var mongo = new MongoServer(Port("MONGO_PORT", 27017));
var sqlServer = new TdsServer(Port("SQL_PORT", 1433));
await notify.StartAsync();
await serviceLayer.StartAsync();
mongo.Start();
sqlServer.Start();
Console.WriteLine($"notify: http://127.0.0.1:{notify.Port}");
Console.WriteLine($"mongodb: mongodb://localhost:{mongo.Port}");
Console.WriteLine($"sql server: localhost,{sqlServer.Port}");
Console.WriteLine($"service layer: https://localhost:{serviceLayer.Port}/b1s/v2/");
await notify.WaitForShutdownAsync();
