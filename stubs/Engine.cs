// Stand-in for the workflow engine that loads the port types: only the types and members that
// the port types, the example and the tests use. Nothing else of the engine is rebuilt.
namespace Microsoft.XLANGs.BaseTypes {
    using System;

    public enum EXLangSAccess {
        eInternal
    }

    public sealed class PortTypeAttribute : Attribute {
        public PortTypeAttribute(EXLangSAccess access, string name) {
        }
    }

    public sealed class PortTypeOperationAttribute : Attribute {
        public PortTypeOperationAttribute(string name, Type[] messageTypes, string[] faults) {
            Name = name;
        }

        public string Name { get; }
    }
}

namespace Microsoft.XLANGs.Core {
    using System;
    using System.Web.Services.Description;

    public interface IServiceProxy {
    }

    public abstract class PortBase {
        public abstract PortBase Clone();
    }

    public sealed class OperationInfo {
        public OperationInfo(string name, OperationFlow flow, Type portType, Type messageType, Type responseType, Type[] faultTypes, string[] faultNames) {
            Name = name;
            Flow = flow;
            PortType = portType;
            MessageType = messageType;
            ResponseType = responseType;
        }

        public string Name { get; }
        public OperationFlow Flow { get; }
        public Type PortType { get; }
        public Type MessageType { get; }
        public Type ResponseType { get; }
    }
}

namespace Microsoft.BizTalk.XLANGs.BTXEngine {
    using Microsoft.XLANGs.Core;

    public abstract class BTXPortBase : PortBase {
        protected BTXPortBase(int portInfo, IServiceProxy s) {
            PortInfo = portInfo;
            ServiceProxy = s;
        }

        // Copies the port state of the port being cloned.
        protected BTXPortBase(BTXPortBase p) : this(p.PortInfo, p.ServiceProxy) {
        }

        public int PortInfo { get; }
        public IServiceProxy ServiceProxy { get; }
    }
}
