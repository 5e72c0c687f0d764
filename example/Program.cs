/*
 * Loads the BelvoLia.Zip.Encode assembly and, for each type marked with PortTypeAttribute, looks
 * up each declared operation by name in the type's static OperationsInformation table and prints
 * the result. It then builds one port per type, clones it, and prints the clone's type, its port
 * number and whether it is the same object.
 */
namespace BelvoLia.Zip.Encode.Example {
    using System;
    using System.Collections;
    using System.Reflection;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;

    /// <summary>
    /// Does the workflow engine's part: loads the assembly, connects each port type's operations
    /// by name through OperationsInformation, then creates and clones a port of each.
    /// </summary>
    internal static class Program {
        private sealed class ServiceProxy : IServiceProxy {
        }

        private static void Main() {
            IServiceProxy proxy = new ServiceProxy();
            // Each port type found gets the next number, because it is pre-incremented at
            // construction: the first port type gets 1 and the second gets 2.
            int portInfo = 0;
            foreach (Type type in Assembly.Load("BelvoLia.Zip.Encode").GetTypes()) {
                if (type.GetCustomAttribute<PortTypeAttribute>() == null) {
                    continue;
                }
                // A missing property, or a value that is not a Hashtable, leaves operations null,
                // and every operation of that type then prints as not connected.
                Hashtable operations = type.GetProperty("OperationsInformation")?.GetValue(null) as Hashtable;
                foreach (PortTypeOperationAttribute operation in type.GetCustomAttributes<PortTypeOperationAttribute>()) {
                    OperationInfo info = operations?[operation.Name] as OperationInfo;
                    Console.WriteLine(info == null
                        ? $"{type.Name}: {operation.Name} cannot be connected"
                        : $"{type.Name}: {info.Name} connected, {info.Flow}, message {info.MessageType.Name}");
                }
                BTXPortBase port = (BTXPortBase)Activator.CreateInstance(type, ++portInfo, proxy);
                BTXPortBase clone = (BTXPortBase)port.Clone();
                Console.WriteLine($"{type.Name}: clone is a {clone.GetType().Name}, port {clone.PortInfo}, same instance: {ReferenceEquals(port, clone)}");
            }
        }
    }
}
