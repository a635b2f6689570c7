using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using GenBG;
using Xunit;

public class SaveLoadTests
{
    [Fact]
    public void SavedSettingsComeBackWithEveryField()
    {
        var cfg = new AppCfg
        {
            Col_bg = Color.FromArgb(0x10, 0x20, 0x30), Col_sim = Color.Red, Col1 = Color.FromArgb(0x40, 0x50, 0x60),
            Col2 = Color.Yellow, Grad = true, NameFile = "/tmp/text.txt", Mode = 4
        };
        string path = Application.StartupPath + "/SaveLoadTests.cfg";
        try
        {
            SaveLoad.SaveCfg(cfg, "SaveLoadTests.cfg");
            AppCfg read = SaveLoad.LoadCfg(path);
            Assert.Equal(cfg.Col_bg, read.Col_bg);
            Assert.Equal(cfg.Col_sim, read.Col_sim);
            Assert.Equal(cfg.Col1, read.Col1);
            Assert.Equal(cfg.Col2, read.Col2);
            Assert.True(read.Grad);
            Assert.Equal(cfg.NameFile, read.NameFile);
            Assert.Equal(4, read.Mode);
        }
        finally { File.Delete(path); }
    }

    [Fact]
    public void FileWithTypeOutsideBinderListIsRefused()
    {
        string path = Path.GetTempFileName();
        try
        {
            using (var fs = File.Create(path))
                new BinaryFormatter().Serialize(fs, new System.Collections.ArrayList { 1 });
            Assert.Throws<SerializationException>(() => SaveLoad.LoadCfg(path));
        }
        finally { File.Delete(path); }
    }
}
