using System;
using System.Linq;
using System.Runtime.Serialization;

namespace ZalnoDor
{
    /// <summary>
    /// Type of client requesting service from lanreria data service
    /// </summary>
    [DataContract]
    [System.Reflection.Obfuscation(ApplyToMembers=true)]
    public enum LANRERIAServiceClientType
    {
        /// <summary>
        /// Values are serialized across the service boundary; keep existing numbers and append new
        /// kinds at the end.
        /// </summary>
        [EnumMember]
        Desktop = 0,
        [EnumMember]
        Web = 1,
        [EnumMember]
        Mobile = 2,
        [EnumMember]
        HHD = 3
    }
}
