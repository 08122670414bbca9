using System.Runtime.Serialization;

namespace CALNEFEN.Shared
{
    /// <summary>
    /// A loaded or saved document, with the LockToken that a Load which is not read-only hands out
    /// and that Save and Unlock take back.
    /// </summary>
    [DataContract]
    public class DOCUMENTINFO<T>
    {
        [DataMember] public T Document;
        [DataMember] public string LockToken;
    }
}
