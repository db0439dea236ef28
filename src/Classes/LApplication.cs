/*
 * Holds one launchable program entry (description, path, arguments and a visibility flag) and
 * round-trips it through XML. Save builds an application element with one child per field. Load
 * reads those children back into an existing instance, so a caller creates the object first and
 * then loads it. Clone gives an independent copy because every field is a string or a bool.
 */
using System;
using System.Xml;

namespace Loader.Classes
{
    public class LApplication : ICloneable
    {
        private string description;
        private string path;
        private string arguments;
        private bool visible;

        public string Description
        {
            get => description;
            set => description = value;
        }

        public string Path
        {
            get => path;
            set => path = value;
        }

        public string Arguments
        {
            get => arguments;
            set => arguments = value;
        }

        public bool Visible
        {
            get => visible;
            set => visible = value;
        }

        /// <summary>
        /// Reads child elements by case-insensitive name; unknown ones are ignored and missing ones
        /// keep their current values.
        /// </summary>
        public void Load(XmlElement source)
        {
            // Every child node must be an element; a text or comment child makes the cast below
            // throw InvalidCastException.
            for (var i = 0; i < source.ChildNodes.Count; i++)
            {
                var element = (XmlElement) source.ChildNodes[i];
                // Lower-casing the name lets Description or PATH match too; the name of the source
                // element itself is never checked.
                switch (element.Name.ToLower())
                {
                    case "description":
                        Description = element.InnerText;
                        break;
                    case "path":
                        Path = element.InnerText;
                        break;
                    case "arguments":
                        Arguments = element.InnerText;
                        break;
                    case "visible":
                        // Convert.ToBoolean accepts True or False in any case, as Save writes
                        // them; any other text throws FormatException.
                        Visible = Convert.ToBoolean(element.InnerText);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes description, path, arguments and visible.
        /// </summary>
        public XmlElement Save(XmlDocument xd)
        {
            var element = xd.CreateElement("application");

            var xmlElement = xd.CreateElement("description");
            xmlElement.InnerText = Description;
            element.AppendChild(xmlElement);

            xmlElement = xd.CreateElement("path");
            xmlElement.InnerText = Path;
            element.AppendChild(xmlElement);

            xmlElement = xd.CreateElement("arguments");
            xmlElement.InnerText = Arguments;
            element.AppendChild(xmlElement);

            xmlElement = xd.CreateElement("visible");
            xmlElement.InnerText = Visible.ToString();
            element.AppendChild(xmlElement);

            return element;
        }


        public object Clone()
        {
            // A shallow copy is enough here, since strings are immutable and the bool is copied by
            // value.
            return MemberwiseClone();
        }
    }
}
