namespace BelvoLia.Zip.Encode {
    /// <summary>
    /// The Employee message type that both port types carry on "Operation_1".
    /// </summary>
    [System.SerializableAttribute()]
    internal sealed class __messagetype_BelvoLia_Zip_Encode_Schema_Employee {
    }
}
