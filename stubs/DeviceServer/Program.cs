// Stand-in for the gRPC device server: HTTP/2 without TLS, on the loopback address given with
// --urls (e.g. --urls http://127.0.0.1:50051).
using Grpc.AspNetCore.Server.Model;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NationalInstruments.Grpc.NiRFmxWLAN;
using NationalInstruments.Grpc.NiRFmxWLANRestricted;

namespace DeviceServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        public static WebApplication Build(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(options => options.ConfigureEndpointDefaults(endpoint => endpoint.Protocols = HttpProtocols.Http2));
            builder.Services.AddGrpc(options => options.MaxReceiveMessageSize = options.MaxSendMessageSize = null);
            builder.Services.AddSingleton<IServiceMethodProvider<WlanService>>(new DeviceFunctionProvider<WlanService>(binder => NiRFmxWLAN.BindService(binder, null)));
            builder.Services.AddSingleton<IServiceMethodProvider<WlanRestrictedService>>(new DeviceFunctionProvider<WlanRestrictedService>(binder => NiRFmxWLANRestricted.BindService(binder, null)));
            WebApplication app = builder.Build();
            app.MapGrpcService<InstrService>();
            app.MapGrpcService<WlanService>();
            app.MapGrpcService<WlanRestrictedService>();
            return app;
        }
    }
}
