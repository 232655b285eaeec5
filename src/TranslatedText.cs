namespace IXVANOR.CamPlugIn.ToolSearch.Contracts 
{
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// translated text as used within the tool search configuration file
    /// </summary>
    [DebuggerDisplay("{Key} / {Value}")]
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public class TranslatedText
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TranslatedText"/> class
        /// </summary>
        public TranslatedText(string key, string value)
        {
            // Neither argument is checked, so a null key or value is kept. When a file is read,
            // this constructor is bypassed and both members are required, so an entry missing
            // either one fails deserialization.
            Key = key;
            Value = value;
        }

        /// <summary>
        /// Gets or sets the culture key within this text translation. See <code>CultureInfo</code>-the <see cref="System.Globalization.CultureInfo.Name">Name</see>-Property's remarks for a possible format
        /// reference.
        /// </summary>
        [DataMember(Order = 0, IsRequired = true)]
        public string Key { get; private set; }

        /// <summary>
        /// Gets or sets the translated text as stored here.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public string Value { get; private set; }
    }
}
