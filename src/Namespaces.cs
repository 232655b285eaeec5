/*
 * Holds the namespace URI that both enums pass to DataContract; changing it changes their
 * serialized names.
 */
namespace IXVANOR.CamPlugIn.ToolSearch.Contracts
{
    public static class Namespaces
    {
        public const string ContractsNamespace = "http://schemas.valmero.com/schemas/serialization/ToolSearchContracts/V2";
    }
}
