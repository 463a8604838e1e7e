/*
 * Checks that XmlSerializer reads the appSettings section into DistributorConfiguration as an
 * ordered list of add entries. Repeated keys are kept rather than merged.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using RalmeVo.Licensing;
using Xunit;

namespace RalmeVo.Tests
{
    public class DistributorConfigurationTests
    {
        [Fact]
        public void Deserialize_KeepsAddEntriesInFileOrderWithDuplicates()
        {
            const string file = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <appSettings>
    <add key=""Distributor"" value=""First"" />
    <add key=""Region"" value=""EU"" />
    <add key=""Distributor"" value=""Second"" />
  </appSettings>
</configuration>";

            var configuration = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration))
                .Deserialize(new StringReader(file));

            // "Distributor=Second" comes last and "First" is still present, so a later duplicate
            // neither replaces nor moves the earlier one.
            Assert.Equal(new[] { "Distributor=First", "Region=EU", "Distributor=Second" },
                configuration.AppSettings.Adds.Select(add => add.Key + "=" + add.Value));
        }
    }
}
