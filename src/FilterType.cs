/*
 * Defines a three-value data-contract enum whose members are serialized under the same contracts
 * namespace as ColumnType.
 */
using System.Runtime.Serialization;

namespace IXVANOR.CamPlugIn.ToolSearch.Contracts
{
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public enum FilterType
    {
        [EnumMember]
        NoFilter,

        [EnumMember]
        SimpleFilter,

        [EnumMember]
        RangeFilter
    }
}
