// Stand-in for the environment service, the app's own server that can't be had here:
//   dotnet run --project stubs/EnvironmentService -- <port> <folder>
// serves the files of <folder> at http://127.0.0.1:<port>/rest/DocumentService/Download/{documentId}/{token}
// until it is stopped (Ctrl+C).
using System;
using System.Threading;
using EnvironmentService;

if (args.Length != 2 || !int.TryParse(args[0], out var port))
{
    Console.Error.WriteLine("usage: EnvironmentService <port> <folder>");
    return 2;
}

using (new EnvironmentServiceStub(port, args[1]))
{
    Console.WriteLine($"Environment service stand-in at http://127.0.0.1:{port}/ serving {args[1]}");
    var stopped = new ManualResetEventSlim();
    Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };
    stopped.Wait();
}
return 0;
