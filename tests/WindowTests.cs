/*
 * Drives MainFormGenBG and ViewGenForm on the test thread, reading their private controls and
 * invoking their private handlers by reflection. The form tests write a config with
 * SaveLoad.SaveCfg, then check that the form shows it and that closing the form saves it back. The
 * preview tests start and stop a ViewGenForm with two clicks and inspect the proba{mode}.png it
 * leaves in the working directory. With parallel runs disabled, no two tests use the shared config
 * path or those PNG names at once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GenBG;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program's windows, reached as Program joins them; private controls and handlers by reflection.
/// </summary>
public class WindowTests
{
    /// <summary>
    /// A misspelt name gives a null FieldInfo, so the test fails with a NullReferenceException
    /// instead of an assertion.
    /// </summary>
    static object Get(object o, string name) =>
        o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    /// <summary>
    /// Passes the object itself as sender with EventArgs.Empty, which matches the (object,
    /// EventArgs) handler signature.
    /// </summary>
    static void Call(object o, string name) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });

    /// <summary>
    /// Runs the message loop for ms milliseconds of wall-clock time, so timers and paints queued on
    /// this thread actually run while the test waits.
    /// </summary>
    static void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end) Application.DoEvents();
    }

    [Fact]
    public void StartFillsControlsFromSavedFileAndCloseSavesThemBack()
    {
        // Saved before the form exists, so the form's start-up reads these values; the AB,CD,EF
        // colour checks that hex letters come out in upper case.
        SaveLoad.SaveCfg(new AppCfg
        {
            Col_bg = Color.FromArgb(0x10, 0x20, 0x30), Col_sim = Color.White, Col1 = Color.Blue,
            Col2 = Color.FromArgb(0xAB, 0xCD, 0xEF), Grad = false, NameFile = "/tmp/t.txt", Mode = 2
        });
        try
        {
            var form = new MainFormGenBG();
            form.Show();
            // A colour shows as #RRGGBB, so 0x10,0x20,0x30 becomes "#102030".
            Assert.Equal("#102030", ((TextBox)Get(form, "textColBG")).Text);
            Assert.Equal("#FFFFFF", ((TextBox)Get(form, "textColSim")).Text);
            Assert.Equal("#0000FF", ((TextBox)Get(form, "text_col1")).Text);
            Assert.Equal("#ABCDEF", ((TextBox)Get(form, "text_col2")).Text);
            Assert.False(((CheckBox)Get(form, "checkBox_grad")).Checked);
            Assert.False(((Button)Get(form, "butSelCol2")).Enabled);
            Assert.Equal(2, ((ComboBox)Get(form, "comboBoxMode")).SelectedIndex);
            Assert.Equal("/tmp/t.txt", ((TextBox)Get(form, "textNameFile")).Text);

            ((CheckBox)Get(form, "checkBox_grad")).Checked = true;
            // Turning the gradient on re-enables the second colour button, which started disabled
            // because Grad was false.
            Assert.True(((Button)Get(form, "butSelCol2")).Enabled);
            ((ComboBox)Get(form, "comboBoxMode")).SelectedIndex = 3;
            // Closing writes the current control state to SaveLoad.pathCfg, and the assertions
            // below read it back.
            form.Close();

            AppCfg saved = SaveLoad.LoadCfg(SaveLoad.pathCfg);
            Assert.True(saved.Grad);
            Assert.Equal(3, saved.Mode);
            // ToArgb compares only the colour values, because Color equality also weighs whether a
            // colour is named.
            Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30).ToArgb(), saved.Col_bg.ToArgb());
            Assert.Equal(Color.FromArgb(0xAB, 0xCD, 0xEF).ToArgb(), saved.Col2.ToArgb());
            Assert.Equal("/tmp/t.txt", saved.NameFile);
        }
        finally { File.Delete(SaveLoad.pathCfg); }
    }

    [Fact]
    public void ColourTextHasSixHexDigits()
    {
        using (var form = new MainFormGenBG())
            Assert.Equal("#123456", form.colToString(Color.FromArgb(0x12, 0x34, 0x56)));
    }

    /// <summary>
    /// The first click starts the preview and the second stops it and writes the frame. The view is
    /// returned still open, so the caller can check its title and then close it.
    /// </summary>
    static ViewGenForm StartAndStop(string text, int mode, Action<ViewGenForm> running)
    {
        var view = new ViewGenForm();
        view.cfg = new AppCfg
        {
            Col1 = Color.DarkBlue, Col2 = Color.LightBlue, Col_bg = Color.White, Col_sim = Color.Black,
            NameFile = text, Grad = false, Mode = mode
        };
        view.BackColor = Color.White;
        view.Show();
        Call(view, "pictureBox1_Click");
        running(view);
        Call(view, "pictureBox1_Click");
        return view;
    }

    /// <summary>
    /// Scans every column from row Height/2 to the bottom; a 400-pixel-high image is scanned over
    /// rows 200 to 399, stopping at the first match.
    /// </summary>
    static bool LowerHalfHas(string png, Func<Color, bool> wanted)
    {
        using (var bm = new Bitmap(png))
            for (int x = 0; x < bm.Width; x++)
                for (int y = bm.Height / 2; y < bm.Height; y++)
                    if (wanted(bm.GetPixel(x, y))) return true;
        return false;
    }

    [Fact]
    public void TypingWithoutTextFileStillSavesFrame()
    {
        try
        {
            // The text file cannot be opened, yet stopping must still write proba0.png and put its
            // name in the title.
            var view = StartAndStop("/nonexistent/text.txt", 0, v => Pump(300));
            Assert.True(File.Exists("proba0.png"));
            Assert.EndsWith("proba0.png", view.Text);
            view.Close();
        }
        finally { File.Delete("proba0.png"); }
    }

    [Fact]
    public void TypingKeepsScrollingAfterTextWrapsTwice()
    {
        string text = Path.GetTempFileName();
        File.WriteAllText(text, string.Join("\n", new string('W', 100).ToCharArray()));
        try
        {
            // One-character lines: each paint types a whole line, so 250 paints go round the 100 lines twice and more.
            var view = StartAndStop(text, 0, v =>
            {
                var box = (PictureBox)Get(v, "pictureBox1");
                for (int i = 0; i < 250; i++) box.Refresh();
            });
            // Anything drawn with a red value below 128 in the lower half means typed text still
            // reached there after the wraps.
            Assert.True(LowerHalfHas("proba0.png", c => c.R < 128));
            view.Close();
        }
        finally
        {
            File.Delete(text);
            File.Delete("proba0.png");
        }
    }

    [Fact]
    public void BarChartInLowerQuarterIsDrawn()
    {
        try
        {
            // 401 puts every chart in the lower left quarter (401/200 = 2) as bars (odd), coloured 145,145,145.
            var view = StartAndStop(null, 4, v =>
            {
                // The array is changed in place while the preview runs, so the stop click draws
                // with these values.
                int[] nn = (int[])Get(v, "nn");
                for (int i = 0; i < nn.Length; i++) nn[i] = 401;
            });
            Assert.True(LowerHalfHas("proba4.png", c => c.R == 145 && c.G == 145 && c.B == 145));
            view.Close();
        }
        finally { File.Delete("proba4.png"); }
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void PreviewStoppedByClickWritesFrame(int mode)
    {
        string text = Path.GetTempFileName();
        // For mode 3 this gives "proba3.png", the name the view is expected to save and show in
        // its title.
        string png = string.Format("proba{0:D}.png", mode);
        File.WriteAllText(text, "Первая строка текста\nВторая строка\nТретья");
        try
        {
            // Pumping for 1.5 s lets the preview paint before the stop click.
            var view = StartAndStop(text, mode, v => Pump(1500));
            Assert.True(File.Exists(png));
            Assert.EndsWith(png, view.Text);
            using (var bm = new Bitmap(png))
            {
                // Checks every second pixel against the top-left pixel; the frame counts as drawn
                // only if some sampled pixel differs.
                bool flat = true;
                for (int x = 0; x < bm.Width && flat; x += 2)
                    for (int y = 0; y < bm.Height && flat; y += 2)
                        flat = bm.GetPixel(x, y) == bm.GetPixel(0, 0);
                Assert.False(flat);
            }
            view.Close();
        }
        finally
        {
            File.Delete(text);
            File.Delete(png);
        }
    }
}
