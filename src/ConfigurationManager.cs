using System.IO;
using System.Xml.Serialization;

namespace ProviderTelvoLio
{
    /// <summary>
    /// Persists the add-in's configuration as XML beside the add-in's assembly.
    /// </summary>
    public static class ConfigurationManager
    {
        public static void Serialize(ConfigurationAddIn configurationAddIn)
        {
            string path = Path.ChangeExtension(typeof(ConfigurationManager).Assembly.Location, ".xml");
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(ConfigurationAddIn)).Serialize(stream, configurationAddIn);
            }
        }
    }
}
