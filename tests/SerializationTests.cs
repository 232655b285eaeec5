/*
 * Round-trips a fixed tool search configuration through one shared DataContractSerializer rooted
 * at List<ClassType>. Write builds one class type holding one class with two parameters and
 * returns the serialized XML as a string, and Read deserializes such a string. The first test
 * checks the raw XML for the contract namespace, enum names and the translation key, then checks
 * each value read back. The second test deletes one element from the written XML and expects
 * reading to fail with SerializationException.
 */
namespace IXVANOR.CamPlugIn.ToolSearch.Contracts.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using Xunit;

    /// <summary>
    /// writes and reads the tool search configuration as a caller does, with List&lt;ClassType&gt; as the root
    /// </summary>
    public class SerializationTests
    {
        /// <summary>
        /// The root type must match what callers use, or the element names and namespace in the XML
        /// would differ.
        /// </summary>
        private static readonly DataContractSerializer Serializer = new DataContractSerializer(typeof(List<ClassType>));

        [Fact]
        public void WrittenConfigurationIsReadBackIntact()
        {
            string xml = Write();

            // Enums are written by member name, and the default translation key is written as
            // Default.
            Assert.Contains("xmlns=\"" + Namespaces.ContractsNamespace + "\"", xml);
            Assert.Contains("<FilterType>RangeFilter</FilterType>", xml);
            Assert.Contains("<FilterType>NoFilter</FilterType>", xml);
            Assert.Contains("<ColumnType>StandardColumn</ColumnType>", xml);
            Assert.Contains("<Key>Default</Key>", xml);

            // Assert.Single returns the only element and fails on zero or several, so these checks
            // also pin the counts.
            ClassType classType = Assert.Single(Read(xml));
            Assert.Equal("Drills", classType.Id);
            Assert.Equal("Drill tools", Assert.Single(classType.ToolTip.Translations).Value);
            Class drill = Assert.Single(classType.Classes);
            Assert.Equal("drill.png", drill.IconFileName);
            // Parameters read back in the order written, so index 0 is Diameter and index 1 is
            // Position.
            Parameter[] parameters = drill.Parameters.ToArray();
            Assert.Equal(2, parameters.Length);

            Parameter diameter = parameters[0];
            Assert.Equal("Diameter", diameter.Id);
            Assert.Equal(1, diameter.SortOrder);
            Assert.Equal(ColumnType.StandardColumn, diameter.ColumnType);
            Assert.Equal(FilterType.RangeFilter, diameter.FilterType);
            Assert.Equal("Length", diameter.FieldTypeId);
            Assert.Equal("mm", diameter.Unit);
            Assert.Equal("in", diameter.ImperialUnit);
            Assert.True(diameter.KeepLastValue);
            Assert.True(diameter.IsToolListPositionParameter);
            TranslatedText description = Assert.Single(diameter.Description.Translations);
            Assert.Equal(TextElement.TranslationKeyDefault, description.Key);
            Assert.Equal("Cutting diameter", description.Value);

            Parameter position = parameters[1];
            Assert.Equal("Position", position.Id);
            Assert.Equal(ColumnType.NotVisibleColumn, position.ColumnType);
            Assert.Equal(FilterType.NoFilter, position.FilterType);
            Assert.Null(position.Description);
        }

        /// <summary>
        /// Each case is text that Write produces: the second parameter's Id, that parameter's
        /// FilterType, or the Value of the Diameter description's translation. Deleting it must
        /// make the reader refuse the file.
        /// </summary>
        [Theory]
        [InlineData("<Id>Position</Id>")]
        [InlineData("<FilterType>NoFilter</FilterType>")]
        [InlineData("<Value>Cutting diameter</Value>")]
        public void FileLackingRequiredMemberIsRefused(string requiredMember)
        {
            string xml = Write();
            // This guards against Replace removing nothing, which would leave valid XML so that no
            // exception is thrown.
            Assert.Contains(requiredMember, xml);

            Assert.Throws<SerializationException>(() => Read(xml.Replace(requiredMember, string.Empty)));
        }

        private static string Write()
        {
            // Diameter sets every optional member and Position sets none, so both the filled and
            // the empty form of each member appear in the XML.
            var parameters = new List<Parameter>
            {
                new Parameter("Diameter", 1, ColumnType.StandardColumn, FilterType.RangeFilter)
                {
                    FieldTypeId = "Length",
                    Unit = "mm",
                    ImperialUnit = "in",
                    KeepLastValue = true,
                    IsToolListPositionParameter = true,
                    Description = new TextElement("Cutting diameter")
                },
                new Parameter("Position", 2, ColumnType.NotVisibleColumn)
            };
            var classTypes = new List<ClassType>
            {
                new ClassType
                {
                    Id = "Drills",
                    ToolTip = new TextElement("Drill tools"),
                    Classes = new List<Class> { new Class { Id = "Drill", IconFileName = "drill.png", Parameters = parameters } }
                }
            };

            // WriteObject on a stream writes UTF-8, so the buffer decodes to the XML text
            // unchanged.
            using (var stream = new MemoryStream())
            {
                Serializer.WriteObject(stream, classTypes);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static List<ClassType> Read(string xml)
        {
            // ReadObject's SerializationException is not caught here, so it reaches the
            // Assert.Throws in the theory.
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                return (List<ClassType>)Serializer.ReadObject(stream);
            }
        }
    }
}
