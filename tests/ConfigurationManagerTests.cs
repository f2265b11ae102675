/*
 * Checks that a second call to ConfigurationManager.Serialize fully overwrites the XML written by
 * the first, by reading the file back with the same serializer and comparing every setting.
 */
using System.IO;
using System.Xml.Serialization;
using ProviderTelvoLio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Save job: what ConfigurationManager.Serialize persists.
    /// </summary>
    public class ConfigurationManagerTests
    {
        [Fact]
        public void SerializeReplacesTheEarlierSaveBesideTheAddIn()
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(ConfigurationAddIn).Assembly.Location), "ProviderTelvoLio.xml");
            // Deleting a missing file does not throw, so the first run also passes.
            File.Delete(path);
            // This save is longer than the next one, so any of its bytes left behind after the
            // shorter rewrite would show up on reading back.
            ConfigurationManager.Serialize(new ConfigurationAddIn { TraceLevel = "Verbose", UserName = "a long user name", Password = "a long password" });
            ConfigurationManager.Serialize(new ConfigurationAddIn { TraceLevel = "Off", UserName = "bo", Password = "pw" });
            using (FileStream stream = File.OpenRead(path))
            {
                ConfigurationAddIn saved = (ConfigurationAddIn)new XmlSerializer(typeof(ConfigurationAddIn)).Deserialize(stream);
                Assert.Equal(new[] { "Off", "bo", "pw" }, new[] { saved.TraceLevel, saved.UserName, saved.Password });
            }
        }
    }
}
