namespace IXVANOR.CamPlugIn.ToolSearch.Contracts 
{
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// parameter as used within the tool search configuration file
    /// </summary>
    [DebuggerDisplay("{Id} / {SortOrder} / {ColumnType} / {FilterType} / {FieldTypeId} / {Unit} / {ImperialUnit} / {KeepLastValue} / {IsToolListPositionParameter}")]
    [DataContract(Namespace = Namespaces.ContractsNamespace)]
    public class Parameter 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Parameter"/> class
        /// </summary>
        public Parameter(string id, int sortOrder, ColumnType columnType, FilterType filterType = FilterType.NoFilter)
        {
            // No argument is checked here, so a null or empty id is stored as given. When a file
            // is read, the data contract serializer skips this constructor and fills the four
            // required members directly, failing if any of them is absent.
            Id = id;
            SortOrder = sortOrder;
            // The private setters mean these four values can only be set here or by the
            // serializer, so callers cannot change them after construction.
            this.ColumnType = columnType;
            // A caller that omits the filter type gets FilterType.NoFilter. This default never
            // applies when reading a file, so each parameter in the file must state its filter
            // type.
            this.FilterType = filterType;
        }

        /// <summary>
        /// Gets or sets the identifier of the parameter (unique across tool and grinding tool database), which is a string value.
        /// </summary>
        [DataMember(Order = 0, IsRequired = true)]
        public string Id { get; private set; }

        /// <summary>
        /// Gets or sets the order of this parameter in the filter lists and within the filter tree.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public int SortOrder { get; private set; }

        /// <summary>
        /// Gets or sets the authored column type of the parameter.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        public ColumnType ColumnType { get; private set; }

        /// <summary>
        /// Gets or sets the authored filter type of the parameter.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        public FilterType FilterType { get; private set; }

        /// <summary>
        /// Gets or sets the field type (as stored in the IXVANOR tool database) for this parameter, which essentially defines its data type.
        /// </summary>
        [DataMember(Order = 4)]
        public string FieldTypeId { get; set; }

        /// <summary>
        /// Gets or sets the internal representation within the IXVANOR tool database of the parameter unit.
        /// </summary>
        [DataMember(Order = 5)]
        public string Unit { get; set; }

        /// <summary>
        /// Gets or sets the internal representation within the IXVANOR tool database of the parameter unit in case of using imperial (inch) measurements.
        /// </summary>
        [DataMember(Order = 6)]
        public string ImperialUnit { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to keep the last selected value of this filter after the window was closed.
        /// </summary>
        /// <remarks>
        /// This setting is the opposite of the authored <code>UserSelectable</code> setting of parameters,
        /// so that the semantics are flipped to a boolean inherently being false by default.
        /// </remarks>
        [DataMember(Order = 7)]
        public bool KeepLastValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this parameter is the tool list position parameter
        /// (only relevant for declaring the 'ToolListPosition' PropertyType (parameter) and 'ToolListPosition' PropertyValueType (value / unit) for tool list position filter criterions).
        /// </summary>
        [DataMember(Order = 8)]
        public bool IsToolListPositionParameter { get; set; }

        /// <summary>
        /// Gets or sets the description of the parameter, which may contain a single or multiple lines of text.
        /// </summary>
        [DataMember(Order = 9)]
        public TextElement Description { get; set; }
    }
}
