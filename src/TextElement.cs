namespace IXVANOR.CamPlugIn.ToolSearch.Contracts 
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// text element as used within the tool search configuration file. May contain translated texts.
    /// </summary>
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public class TextElement
    {
        /// <summary>
        /// Gets the value for a default translation.
        /// </summary>
        public const string TranslationKeyDefault = "Default";

        /// <summary>
        /// Initializes a new instance of the <see cref="TextElement"/> class
        /// </summary>
        public TextElement(string defaultText)
        {
            // The default text goes under the "Default" key as the single entry. Deserialization
            // skips this constructor, so an element read from a file lacking Translations holds
            // null rather than an empty list.
            Translations = new List<TranslatedText>{new TranslatedText(TranslationKeyDefault, defaultText)};
        }

        /// <summary>
        /// Gets or sets the collection of translated text within this text element.
        /// </summary>
        [DataMember(Order = 0)]
        public IEnumerable<TranslatedText> Translations { get; private set; }
    }
}
