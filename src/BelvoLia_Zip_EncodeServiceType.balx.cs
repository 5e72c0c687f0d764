/*
 * Declares two internal port types for the XLANG/s engine, each offering a single one-way
 * operation named Operation_1 whose only message is the Employee schema message type. Each class
 * pairs a static OperationInfo describing that operation with an OperationsInformation table keyed
 * by operation name, and supports duplication through a copy constructor that Clone calls. The two
 * classes differ only in the type they report as the operation's owner.
 */
namespace BelvoLia.Zip.Encode {
    using System;
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
                typeof(__messagetype_BelvoLia_Zip_Encode_Schema_Employee)}, new string[0])]
    internal sealed class PortType_GetEmp : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // The null reply type and empty fault arrays declare no response and no faults, which
        // matches the OneWay flow.
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(PortType_GetEmp), typeof(__messagetype_BelvoLia_Zip_Encode_Schema_Employee), null, new Type[0], new string[0]);
        
        public PortType_GetEmp(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public PortType_GetEmp(PortType_GetEmp p) : 
                base(p) {
        }
        
        // Clone passes this instance to the copy constructor and returns the new object, so the
        // caller gets a separate port instance rather than this one.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_GetEmp(this);
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                // A new Hashtable is built on every read, so changing the returned table never
                // alters the static field, though the entry refers to the same OperationInfo
                // object.
                System.Collections.Hashtable operations = new System.Collections.Hashtable();
                operations["Operation_1"] = BelvoLia.Zip.Encode.PortType_GetEmp.Operation_1;
                return operations;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
                typeof(__messagetype_BelvoLia_Zip_Encode_Schema_Employee)}, new string[0])]
    internal sealed class PortType_Emp_Local : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // This is the same one-way Employee operation as in PortType_GetEmp, but it names
        // PortType_Emp_Local as its owning type.
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(PortType_Emp_Local), typeof(__messagetype_BelvoLia_Zip_Encode_Schema_Employee), null, new Type[0], new string[0]);
        
        public PortType_Emp_Local(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public PortType_Emp_Local(PortType_Emp_Local p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new PortType_Emp_Local(this);
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable operations = new System.Collections.Hashtable();
                // The key repeats the name given to OperationInfo and to the
                // PortTypeOperationAttribute, so lookups must use exactly "Operation_1".
                operations["Operation_1"] = BelvoLia.Zip.Encode.PortType_Emp_Local.Operation_1;
                return operations;
            }
        }
    }
}
