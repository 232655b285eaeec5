/*
 * Holds one string constant, a default XML file name.
 */
namespace IXVANOR.CamPlugIn.ToolSearch.Contracts
{
    public static class Constants
    {
        public const string DefaultDefinitionXmlFileName = "ParameterFilter.xml";
    }
}
