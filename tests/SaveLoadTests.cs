/*
 * Writes a BinaryFormatter stream holding only an ArrayList to a temp file and expects
 * SaveLoad.LoadCfg to refuse it.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using GenBG;
using Xunit;

public class SaveLoadTests
{
    [Fact]
    public void FileWithTypeOutsideBinderListIsRefused()
    {
        string path = Path.GetTempFileName();
        try
        {
            using (var fs = File.Create(path))
                new BinaryFormatter().Serialize(fs, new System.Collections.ArrayList { 1 });
            // The temp file is deleted in finally, whether LoadCfg throws as expected or not.
            Assert.Throws<SerializationException>(() => SaveLoad.LoadCfg(path));
        }
        finally { File.Delete(path); }
    }
}
