/*
 * Defines a three-value data-contract enum; each EnumMember is serialized under the shared
 * contracts namespace.
 */
using System.Runtime.Serialization;

namespace IXVANOR.CamPlugIn.ToolSearch.Contracts
{
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public enum ColumnType
    {
        [EnumMember]
        NoColumn,

        [EnumMember]
        StandardColumn,

        [EnumMember]
        NotVisibleColumn
    }
}
