using System;
using System.Xml;

namespace Loader.Classes
{
    /// <summary>
    /// A machine of the launcher list: a folder holding the machine's programs, with a name, a
    /// category label, a version, an optional comment and a visibility flag, persisted as a
    /// "machine" XML element.
    /// </summary>
    public class LMachine : ICloneable
    {
        private string name;
        private string path;
        private string label;
        private string version;
        private string comment;
        private bool visible = true;

        public string Name
        {
            get => name;
            set => name = value;
        }

        public string Path
        {
            get => path;
            set => path = value;
        }

        public string Label
        {
            get => label;
            set => label = value;
        }

        public string Version
        {
            get => version;
            set => version = value;
        }

        public string Comment
        {
            get => comment;
            set => comment = value;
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
            for (var i = 0; i < source.ChildNodes.Count; i++)
            {
                var element = (XmlElement) source.ChildNodes[i];
                switch (element.Name.ToLower())
                {
                    case "name":
                        Name = element.InnerText;
                        break;
                    case "path":
                        Path = element.InnerText;
                        break;
                    case "label":
                        Label = element.InnerText;
                        break;
                    case "version":
                        Version = element.InnerText;
                        break;
                    case "visible":
                        Visible = Convert.ToBoolean(element.InnerText);
                        break;
                    case "comment":
                        Comment = element.InnerText;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes name first and path second, as the machines.xml import reads them by position;
        /// comment is written only when there is one.
        /// </summary>
        public XmlElement Save(XmlDocument xd)
        {
            var element = xd.CreateElement("machine");
            AppendChild(xd, element, "name", Name);
            AppendChild(xd, element, "path", Path);
            AppendChild(xd, element, "label", Label);
            AppendChild(xd, element, "version", Version);
            AppendChild(xd, element, "visible", Visible.ToString());
            if (!string.IsNullOrEmpty(Comment)) AppendChild(xd, element, "comment", Comment);
            return element;
        }

        private static void AppendChild(XmlDocument xd, XmlElement parent, string elementName, string text)
        {
            var xmlElement = xd.CreateElement(elementName);
            xmlElement.InnerText = text;
            parent.AppendChild(xmlElement);
        }

        /// <summary>
        /// Shallow copy; all fields are strings or a bool, so the clone does not change with later
        /// edits to the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
