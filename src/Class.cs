namespace IXVANOR.CamPlugIn.ToolSearch.Contracts 
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// class as used within the tool search configuration file
    /// </summary>
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    [DebuggerDisplay("{Id}")]
    public class Class
    {
        /// <summary>
        /// Initializes an empty instance of the <see cref="Class"/> class
        /// </summary>
        public Class()
        {}

        /// <summary>
        /// Gets or sets the identifier of the class, which is a preferably unique string value.
        /// </summary>
        [DataMember(Order = 0)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the file name of the associated class icon.
        /// </summary>
        /// <remarks>
        /// Although all listed icon files are being installed, the actual file name is situation dependent
        /// (e.g. a transparent version for unselected items in drop-down lists, and a colored version for a selected item).
        /// </remarks>
        [DataMember(Order = 1)]
        public string IconFileName { get; set; }

        /// <summary>
        /// Gets or sets the collection of available parameters within the element class
        /// </summary>
        [DataMember(Order = 2)]
        public IEnumerable<Parameter> Parameters { get; set; }

        /// <summary>
        /// Gets or sets the description of the class, which may contain a single or multiple lines of text.
        /// </summary>
        [DataMember(Order = 3)]
        public TextElement Description { get; set; }

        /// <summary>
        /// Gets or sets the tool tip text of the class.
        /// </summary>
        [DataMember(Order = 4)]
        public TextElement ToolTip { get; set; }
    }
}
