/*
 * Clicks the main window's Update and Report commands. It checks that the prompt is owned by the
 * window and closed by No, and that the report file embeds a PNG image of the pane.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Data2Graph_Converter.Tests
{
    /// <summary>
    /// The Report and Update commands of the main window.
    /// </summary>
    public class ReportTests : WindowTest
    {
        [Fact]
        public void UpdateOpensThePromptAndNoKeepsWindowAndLayouts()
        {
            window.Show();
            open(Logs.Gen3());
            saveLayout(new[] { Defines.STRG_SUPP_AIR_TEMP }, 0, "100", "0", "10");

            ((MenuStrip)window.Controls["menuStrip1"]).Items["mi_update"].PerformClick();
            UpdateWin prompt = Application.OpenForms.OfType<UpdateWin>().Single();
            Assert.Same(window, prompt.Owner);
            press(prompt, "btn_no_Click");

            Assert.True(prompt.IsDisposed);
            Assert.Empty(Application.OpenForms.OfType<UpdateWin>());
            Assert.True(window.Visible);
            // Answering No disposes only the prompt. The main window stays visible and its saved
            // layout file remains.
            Assert.True(File.Exists(Form1.configFilePath(2)));
        }

        [Fact]
        public void ReportShowsAPictureOfThePane()
        {
            open(Logs.Gen3());
            saveLayout(new[] { Defines.STRG_SUPP_AIR_TEMP }, 0, "100", "0", "10");
            string image = Defines.CONFIG_FILE_PATCH + "image.png";
            // The image is deleted first, so its presence afterwards shows that writeReport wrote
            // it.
            File.Delete(image);

            string report = window.writeReport();

            Assert.Equal(Defines.CONFIG_FILE_PATCH + Form1.REPORT_FILE_NAME, report);
            Assert.Contains("<IMG src=\"image.png\">", File.ReadAllText(report));
            // These are the first four bytes of the PNG file signature.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, new BinaryReader(File.OpenRead(image)).ReadBytes(4));
            using (Image picture = Image.FromFile(image))
            {
                Assert.Equal((int)pane.Rect.Width, picture.Width);
            }
        }
    }
}
