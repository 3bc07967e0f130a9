/*
 * Defines a configuration section that lists archives. DwArchsSection maps its DwArchs child
 * element to a DwArchsCollection, and the collection creates one DwArchConfigElement per entry,
 * keyed by that entry's archive path. Each element holds two integer ids, an archive folder, and
 * the file names and extensions for vykres and rozpiska. Attribute validators reject a bad value
 * when the configuration system loads it or a property is set. The overridden serialization hooks
 * call the base implementation first and then only add optional console tracing, so loading and
 * saving behave as the framework's own.
 */
using System;
using System.Configuration;
namespace DwArchiv
{
    /// <summary>
    /// Has no members besides its parameterless constructor.
    /// </summary>
    internal class DwArCfg 
    {
        public DwArCfg( )
        {
        }
    }
    public class DwArchConfigElement : ConfigurationElement
    {
        /// <summary>
        /// Static switch shared by all instances; while it is false, the serialization hooks below
        /// skip their console output.
        /// </summary>
        private static bool _displayIt = false;
        public DwArchConfigElement( )
        {
        }

        /// <summary>
        /// Backed by the element's attribute dictionary, so the getter casts the stored object back
        /// to int and the setter passes through the framework's validation and change tracking.
        /// </summary>
        [ConfigurationProperty("vykres_id", IsRequired = true, DefaultValue=-1)]
        public int Vykres_Id
        {
            get
            {
                return( (int)this["vykres_id"] );
            }
            set
            {
                this["vykres_id"] = value;
            }
        }

        [ConfigurationProperty("rozpiska_id", IsRequired = true, DefaultValue = -1)]
        public int Rozpiska_Id
        {
            get
            {
                return ((int)this["rozpiska_id"]);
            }
            set
            {
                this["rozpiska_id"] = value;
            }
        }

        /// <summary>
        /// Accepts either dots only (the default "." matches) or a drive letter, colon and
        /// backslash path; both alternatives are anchored, so the whole value must match one.
        /// </summary>
        [RegexStringValidator(@"^[.]*$|^\w{1}:\\[\w\\]+\S*$")]
        [ConfigurationProperty("archiv", IsRequired = true, DefaultValue = @".")]
        public string ArchivPath
        {
            // Checked against the pattern above: "." and "" pass the first branch and
            // "C:\Archiv\out" passes the second, while "C:" or a plain "archiv" with no drive
            // prefix is rejected.
            get
            {
                return ((string)this["archiv"]);
            }
            set
            {
                this["archiv"] = value;
            }
        }
        /// <summary>
        /// Dots are allowed, so the default vykres.dwg passes, but spaces, slashes, backslashes and
        /// the other listed symbols are not. The value must therefore be a bare file name of 1 to
        /// 60 characters rather than a path.
        /// </summary>
        [StringValidator(InvalidCharacters = " ~!@#$%^&*()[]{/;'\"|\\", MinLength = 1, MaxLength = 60)]
        [ConfigurationProperty("vykres", IsRequired = true, DefaultValue = @"vykres.dwg")]
        public string Vykres
        {
            get
            {
                return ((string)this["vykres"]);
            }
            set
            {
                this["vykres"] = value;
            }
        }
        /// <summary>
        /// Unlike the file name, the extension also forbids '.' and ',' and is limited to 4
        /// characters, so "dwg" passes while ".dwg" or "dwgxx" is rejected.
        /// </summary>
        [StringValidator(InvalidCharacters = " ~!@#$%^&*()[]{/;,.'\"|\\", MinLength = 1, MaxLength = 4)]
        [ConfigurationProperty("vykres_ext", IsRequired = true, DefaultValue = "dwg")]
        public string Vykres_ext
        {
            get
            {
                return ((string)this["vykres_ext"]);
            }
            set
            {
                this["vykres_ext"] = value;
            }
        }

        [ConfigurationProperty("rozpiska", IsRequired = true, DefaultValue = @"rozpiska.txt")]
        [StringValidator(InvalidCharacters = " ~!@#$%^&*()[]{/;'\"|\\", MinLength = 1, MaxLength = 60)]
        public string Rozpiska
        {
            get
            {
                return ((string)this["rozpiska"]);
            }
            set
            {
                this["rozpiska"] = value;
            }
        }
        /// <summary>
        /// Same character rules as Vykres_ext, but the value may be up to 60 characters long.
        /// </summary>
        [StringValidator(InvalidCharacters = " ~!@#$%^&*()[]{/;,.'\"|\\", MinLength = 1, MaxLength = 60)]
        [ConfigurationProperty("rozpiska_ext", IsRequired = true, DefaultValue = "txt")]
        public string Rozpiska_ext
        {
            get
            {
                return ((string)this["rozpiska_ext"]);
            }
            set
            {
                this["rozpiska_ext"] = value;
            }
        }


        protected override void DeserializeElement(
            System.Xml.XmlReader reader, bool serializeCollectionKey)
        {
            // The base call reads the attributes and runs the validators first; the trace only
            // reports afterwards.
            base.DeserializeElement(reader, serializeCollectionKey);
            if (_displayIt)
            {
                Console.WriteLine( "DwArchConfigElement.DeserializeElement({0, {1) called",
                    reader == null ? "null" : reader.ToString(),
                    serializeCollectionKey.ToString());
            }
        }

        protected override bool SerializeElement(
            System.Xml.XmlWriter writer, bool serializeCollectionKey)
        {
            // The base result says whether anything was written for this element and is passed
            // through unchanged.
            bool elementModified = base.SerializeElement(writer, serializeCollectionKey);

            if (_displayIt)
            {
                Console.WriteLine("DwArchConfigElement.SerializeElement({0, {1) called = {2",
                    writer == null ? "null" : writer.ToString(),
                    serializeCollectionKey.ToString(),
                    elementModified.ToString());
            }
            return elementModified;
        }


        protected override bool IsModified()
        {
            bool modified = base.IsModified();
            // Not gated by _displayIt, so this line prints on every call the framework makes to
            // check for changes.
            Console.WriteLine("DwArchConfigElement.IsModified() called.");
            return modified;
        }
    }

    /// <summary>
    /// The archive entries of the section, keyed by their archive folder, so two entries for one
    /// folder are refused.
    /// </summary>
    public class DwArchsCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement( )
        {
            return new DwArchConfigElement();
        }

        protected override object GetElementKey( ConfigurationElement element )
        {
            // The cast holds because CreateNewElement only creates DwArchConfigElement instances.
            // The archive path string is the key the collection uses for lookups and for detecting
            // duplicate entries.
            return ((DwArchConfigElement)element).ArchivPath;
        }
    }

    public class DwArchsSection : ConfigurationSection
    {
        private static bool _displayIt = false;
        private DwArchsCollection dwArchs;

        public DwArchsSection( )
        {
            this.dwArchs = new DwArchsCollection();
        }
        /// <summary>
        /// Binds the section's DwArchs child element to the collection that the framework fills on
        /// load.
        /// </summary>
        [ConfigurationProperty("DwArchs")]
        public DwArchsCollection DwArchs
        {
            get
            {
                return (DwArchsCollection)this["DwArchs"];
            }
        }

        protected override void DeserializeSection(System.Xml.XmlReader reader)
        {
            base.DeserializeSection(reader);
            if (_displayIt)
            {
                Console.WriteLine( "DwArchsSection.DeserializeSection({0) called",
                    reader == null ? "null" : reader.ToString() );
            }
        }

        protected override string SerializeSection(
            ConfigurationElement parentElement,
            string name, ConfigurationSaveMode saveMode)
        {
            // The base call produces the section's XML text for saving, which is returned
            // unchanged after the optional tracing.
            string s = base.SerializeSection(parentElement, name, saveMode);
            if (_displayIt)
            {
                Console.WriteLine( "DwArchsSection.SerializeSection({0, {1, {2) called = {3",
                    parentElement.ToString(),
                    name, saveMode.ToString(),
                    s );
            }
            return (s);
        }
    }
}
