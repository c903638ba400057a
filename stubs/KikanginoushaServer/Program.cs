// Stand-in for the application's server, which is not part of this project.
// Serves the client's SOAP contract at http://127.0.0.1:<port>/KikanginoushaServer.svc.
//   dotnet run --project stubs/KikanginoushaServer -- [--port 18080] [--data store.json]
// The port may also come from KIKANGINOUSHA_PORT; the store defaults to store.json next to the
// project and starts from seed.json when it does not exist yet.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using SoapCore;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace KikanginoushaServer
{
    public class Program
    {
        public static async Task<int> Main(string[] args)
        {
            string projectDirectory = typeof(Program).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
                .First(a => a.Key == "ProjectDirectory").Value;
            int port = int.Parse(Environment.GetEnvironmentVariable("KIKANGINOUSHA_PORT") ?? "18080");
            string dataPath = Path.Combine(projectDirectory, "store.json");
            for (int i = 0; i < args.Length; i += 2)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                {
                    port = int.Parse(args[i + 1]);
                }
                else if (args[i] == "--data" && i + 1 < args.Length)
                {
                    dataPath = Path.GetFullPath(args[i + 1]);
                }
                else
                {
                    Console.Error.WriteLine("usage: KikanginoushaServer [--port 18080] [--data <store json>]");
                    return 2;
                }
            }

            var store = Store.Open(dataPath, Path.Combine(projectDirectory, "seed.json"));

            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            builder.WebHost.ConfigureKestrel(options => options.Limits.MaxRequestBodySize = null);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton(store);
            builder.Services.AddSingleton<IKikanginoushaServer, KikanginoushaServerService>();

            var app = builder.Build();
            // The cast picks SoapCore's middleware overload; WebApplication also matches the routing one.
            ((IApplicationBuilder)app).UseSoapEndpoint<IKikanginoushaServer>("/KikanginoushaServer.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
            await app.StartAsync();
            Console.WriteLine($"listening on http://127.0.0.1:{port}/KikanginoushaServer.svc (store {dataPath})");
            await app.WaitForShutdownAsync();
            return 0;
        }
    }
}
