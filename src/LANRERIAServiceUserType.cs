using System;
using System.Linq;
using System.Runtime.Serialization;

namespace ZalnoDor
{
    /// <summary>
    /// Type of user logging into the system
    /// User: Application user
    /// Employee: LANRERIA Employee from user master
    /// Customer: Customer from customer master 
    /// Vendor: Vendor from vendor master 
    /// </summary>
    [DataContract]
    [System.Reflection.Obfuscation(ApplyToMembers = true)]
    public enum LANRERIAServiceUserType
    {
        /// <summary>
        /// The numeric values travel in data contracts, so renumbering breaks clients built against
        /// the old values.
        /// </summary>
        [EnumMember]
        User = 0,
        [EnumMember]
        Employee = 1,
        /// <summary>
        /// Customer and Vendor users come from their own master lists, not from the user master.
        /// </summary>
        [EnumMember]
        Customer = 2,
        [EnumMember]
        Vendor = 3,
    }
}
