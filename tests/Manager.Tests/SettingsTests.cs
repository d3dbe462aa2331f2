/*
 * Checks that Settings.LoadFromFile throws SerializationException for a binary-serialized file
 * whose object is an ArrayList instead of settings.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Telrebex.Flight.Recorder.Manager;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void LoadRefusesAFileHoldingAForeignType()
    {
        var fileName = Path.GetTempFileName();
        using (var stream = File.Create(fileName))
        {
            new BinaryFormatter().Serialize(stream, new ArrayList { "not settings" });
        }

        Assert.Throws<SerializationException>(() => Settings.LoadFromFile(fileName));
        File.Delete(fileName);
    }
}
