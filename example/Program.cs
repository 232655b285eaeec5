/*
 * Reads a list of class types from an XML file with DataContractSerializer and prints it on the
 * console as an indented tree of class types, their classes and those classes' parameters. Main
 * reads the whole list before printing anything, so a file that cannot be read prints only the
 * error message and returns 1. Every line goes through Print, which indents by level and appends
 * the default description text.
 */
namespace IXVANOR.CamPlugIn.ToolSearch.Contracts.Example
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// reads a tool search configuration file and prints its tree, one line an item
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The first argument names the file, and any further arguments are ignored; with no
            // arguments the default definition file name is used.
            string path = args.Length > 0 ? args[0] : Constants.DefaultDefinitionXmlFileName;
            List<ClassType> classTypes;
            try
            {
                using (var stream = File.OpenRead(path))
                {
                    classTypes = (List<ClassType>)new DataContractSerializer(typeof(List<ClassType>)).ReadObject(stream);
                }
            }
            catch (Exception exception) when (exception is IOException || exception is SerializationException)
            {
                // Only I/O and serialization failures are reported this way, such as a missing
                // file or malformed XML; any other exception propagates out of Main.
                Console.Error.WriteLine(exception.Message);
                return 1;
            }

            foreach (var classType in classTypes)
            {
                Print(0, $"{classType.Id} / {classType.IconFileName}", classType.Description);
                // Classes and Parameters can be null after reading; treating null as empty prints
                // a class type without classes as a single line.
                foreach (var @class in classType.Classes ?? Enumerable.Empty<Class>())
                {
                    Print(1, $"{@class.Id} / {@class.IconFileName}", @class.Description);
                    foreach (var parameter in @class.Parameters ?? Enumerable.Empty<Parameter>())
                    {
                        Print(2, $"{parameter.Id} / {parameter.SortOrder} / {parameter.ColumnType} / {parameter.FilterType} / {parameter.FieldTypeId} / {parameter.Unit} / {parameter.ImperialUnit} / {parameter.KeepLastValue} / {parameter.IsToolListPositionParameter}", parameter.Description);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Prints an item indented by its level, followed by the default translation of its description where there is one.
        /// </summary>
        private static void Print(int level, string item, TextElement description)
        {
            // A null description, null translations or no entry under the default key all give
            // null text. If several entries match, only the first is used.
            string text = description?.Translations?.FirstOrDefault(translation => translation.Key == TextElement.TranslationKeyDefault)?.Value;
            // Level 2, for example, gives four leading spaces, and the text is appended after " /
            // " only when one was found.
            Console.WriteLine(new string(' ', 2 * level) + item + (text == null ? string.Empty : " / " + text));
        }
    }
}
