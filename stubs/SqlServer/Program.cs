// Stands in for SQL Server on this machine: a TDS server on 127.0.0.1 that the program's own SqlClient
// and Entity Framework code talk to unchanged, running their T-SQL on a SQLite database.
//   dotnet SqlServer.dll [port] [schema.sql] [database.db] [user] [password]
// port: 1433 by default. database.db: opened when it exists, else made from schema.sql (kept afterwards);
// left out or "-", a fresh database is made from schema.sql in a temporary file. user/password: sa/Archive1390.
// EA_SQL_LOG=1 prints every request to stderr.
using System.Net;
using System.Net.Sockets;

int port = args.Length > 0 && args[0].Length > 0 ? int.Parse(args[0]) : 1433;
string script = args.Length > 1 && args[1].Length > 0 ? args[1] : null;
string file = args.Length > 2 && args[2] is not ("" or "-") ? args[2] : null;
if (args.Length > 3) TdsSession.User = args[3];
if (args.Length > 4) TdsSession.Password = args[4];
TdsSession.Log = Environment.GetEnvironmentVariable("EA_SQL_LOG") == "1";

Engine.Start(file, script);

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1,{port}, database {Engine.FileName}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(new TdsSession(client).Run) { IsBackground = true }.Start();
}
