// Stand-in for the gRPC device server: the two WLAN services. Every RPC calls the driver stand-in
// function of the same name (RFmxWLAN_<rpc>, as the library declares it), taking its inputs from
// the request fields and filling the response fields from its outputs, matched by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Grpc.AspNetCore.Server.Model;
using Grpc.Core;
using NationalInstruments;
using NationalInstruments.Grpc.NiRFmxWLAN;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.WlanGrpc.Internal;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace DeviceServer
{
    public sealed class WlanService
    {
    }

    public sealed class WlanRestrictedService
    {
    }

    /// <summary>Registers every method of a generated service with the device function of its name.</summary>
    internal sealed class DeviceFunctionProvider<TService> : IServiceMethodProvider<TService> where TService : class
    {
        private readonly Action<ServiceBinderBase> _bindService;

        internal DeviceFunctionProvider(Action<ServiceBinderBase> bindService)
        {
            _bindService = bindService;
        }

        public void OnServiceMethodDiscovery(ServiceMethodProviderContext<TService> context)
        {
            _bindService(new Binder(context));
        }

        private sealed class Binder : ServiceBinderBase
        {
            private readonly ServiceMethodProviderContext<TService> _context;

            internal Binder(ServiceMethodProviderContext<TService> context)
            {
                _context = context;
            }

            public override void AddMethod<TRequest, TResponse>(Method<TRequest, TResponse> method, UnaryServerMethod<TRequest, TResponse> handler)
            {
                _context.AddUnaryMethod(method, new List<object>(), (service, request, callContext) =>
                {
                    TResponse response = Activator.CreateInstance<TResponse>();
                    DeviceFunctions.Call(method.Name, (IMessage)request, (IMessage)response);
                    return Task.FromResult(response);
                });
            }
        }
    }

    internal static class DeviceFunctions
    {
        private static readonly Dictionary<string, MethodInfo> Functions = typeof(RFmxWlanMXNativeMethods)
            .GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(function => function.GetCustomAttribute<DllImportAttribute>() != null)
            .ToDictionary(function => function.GetCustomAttribute<DllImportAttribute>().EntryPoint);

        /// <summary>
        /// Runs the device function of the RPC. A parameter with no request field is either an array
        /// the device fills (fetched with the two-call pattern: the size first, then the data) or the
        /// size of the input arrays that the RPC leaves out.
        /// </summary>
        internal static void Call(string rpc, IMessage request, IMessage response)
        {
            MethodInfo function = Functions["RFmxWLAN_" + rpc];
            ParameterInfo[] parameters = function.GetParameters();
            Dictionary<string, FieldDescriptor> inputs = request.Descriptor.Fields.InFieldNumberOrder().ToDictionary(field => Key(field.Name));
            RFmxInstrMXHandle handle = DeviceSessions.Handle((string)inputs["instrument"].Accessor.GetValue(request));
            object[] arguments = new object[parameters.Length];
            arguments[0] = handle;
            List<int> filledArrays = new List<int>();
            int sizeIndex = -1;
            int actualSizeIndex = -1;
            int inputSize = 0;
            for (int i = 1; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                FieldDescriptor field;
                if (inputs.TryGetValue(Key(parameters[i].Name), out field))
                {
                    arguments[i] = FromField(field.Accessor.GetValue(request), type);
                    inputSize = Math.Max(inputSize, (arguments[i] as Array)?.Length ?? 0);
                }
                else if (type.IsArray)
                {
                    filledArrays.Add(i);
                }
                else if (parameters[i].Name == "actualArraySize")
                {
                    actualSizeIndex = i;
                }
                else if (!type.IsByRef)
                {
                    sizeIndex = i;
                }
            }
            if (sizeIndex >= 0)
            {
                arguments[sizeIndex] = filledArrays.Count == 0 ? inputSize : 0;
            }
            int status = DeviceSessions.Check(handle, (int)function.Invoke(null, arguments));
            if (filledArrays.Count > 0)
            {
                int size = (int)arguments[actualSizeIndex];
                foreach (int i in filledArrays)
                {
                    arguments[i] = Array.CreateInstance(parameters[i].ParameterType.GetElementType(), size);
                }
                arguments[sizeIndex] = size;
                status = DeviceSessions.Check(handle, (int)function.Invoke(null, arguments));
            }
            Dictionary<string, int> outputs = parameters.Select((parameter, index) => (parameter, index)).ToDictionary(pair => Key(pair.parameter.Name), pair => pair.index);
            foreach (FieldDescriptor field in response.Descriptor.Fields.InFieldNumberOrder())
            {
                ToField(field, response, field.Name == "status" ? status : arguments[outputs[Key(field.Name)]]);
            }
        }

        private static string Key(string name)
        {
            return name.Replace("_", string.Empty).ToLowerInvariant();
        }

        private static object FromField(object value, Type type)
        {
            IList list = value as IList;
            if (list == null)
            {
                return type == typeof(bool) && value is int ? (int)value != 0 : value;
            }
            if (list.Count == 0)
            {
                return null;
            }
            if (type == typeof(ComplexSingle[]))
            {
                return RFmxWlanMXGrpcMethods.FromMessages(list.Cast<ComplexNumberF32>());
            }
            Array array = Array.CreateInstance(type.GetElementType(), list.Count);
            list.CopyTo(array, 0);
            return array;
        }

        private static void ToField(FieldDescriptor field, IMessage response, object value)
        {
            if (!field.IsRepeated)
            {
                field.Accessor.SetValue(response, value ?? string.Empty);
                return;
            }
            IList list = (IList)field.Accessor.GetValue(response);
            foreach (object item in (IEnumerable)value)
            {
                list.Add(item is ComplexSingle complex ? new ComplexNumberF32 { Real = complex.Real, Imaginary = complex.Imaginary } : item);
            }
        }
    }
}
