/*
 * Checks each port type by reflection. Its attribute-declared operation must be found by name in
 * the static OperationsInformation table as a one-way Employee operation with no response, and
 * cloning a port must give a distinct object of the same type that keeps the port number and
 * proxy.
 */
namespace BelvoLia.Zip.Encode.Tests {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Web.Services.Description;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Xunit;

    public class PortTypeTests {
        private sealed class ServiceProxy : IServiceProxy {
        }

        public static TheoryData<Type> PortTypes => new TheoryData<Type> { typeof(PortType_GetEmp), typeof(PortType_Emp_Local) };

        /// <summary>
        /// A port type without this property makes GetProperty return null and the call throw,
        /// which fails the test.
        /// </summary>
        private static Hashtable OperationsInformation(Type portType) {
            return (Hashtable)portType.GetProperty("OperationsInformation").GetValue(null);
        }

        [Theory]
        [MemberData(nameof(PortTypes))]
        public void ConnectsOperationByItsName(Type portType) {
            Assert.NotNull(portType.GetCustomAttribute<PortTypeAttribute>());
            string name = portType.GetCustomAttribute<PortTypeOperationAttribute>().Name;
            Hashtable operations = OperationsInformation(portType);
            OperationInfo info = Assert.IsType<OperationInfo>(operations[name]);
            Assert.Equal(name, info.Name);
            Assert.Equal(OperationFlow.OneWay, info.Flow);
            Assert.Equal(portType, info.PortType);
            Assert.Equal(typeof(__messagetype_BelvoLia_Zip_Encode_Schema_Employee), info.MessageType);
            Assert.Null(info.ResponseType);
            // Removing the entry and reading again requires each read to give a separate table, so
            // one caller's changes cannot reach another, while the OperationInfo inside must be
            // the same instance.
            operations.Remove(name);
            Assert.Same(info, OperationsInformation(portType)[name]);
        }

        [Theory]
        [MemberData(nameof(PortTypes))]
        public void CloneIsNewPortWithSameState(Type portType) {
            IServiceProxy proxy = new ServiceProxy();
            // Needs a constructor that takes an int and an IServiceProxy; 7 is a value to find
            // again on the clone.
            BTXPortBase port = (BTXPortBase)Activator.CreateInstance(portType, 7, proxy);
            BTXPortBase clone = (BTXPortBase)port.Clone();
            Assert.NotSame(port, clone);
            Assert.IsType(portType, clone);
            Assert.Equal(7, clone.PortInfo);
            Assert.Same(proxy, clone.ServiceProxy);
        }
    }
}
