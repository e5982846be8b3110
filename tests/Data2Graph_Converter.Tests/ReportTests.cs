using System.Drawing;
using System.IO;
using Xunit;

namespace Data2Graph_Converter.Tests
{
    public class ReportTests : WindowTest
    {
        [Fact]
        public void ReportShowsAPictureOfThePane()
        {
            open(Logs.Gen3());
            saveLayout(new[] { Defines.STRG_SUPP_AIR_TEMP }, 0, "100", "0", "10");
            string image = Defines.CONFIG_FILE_PATCH + "image.png";
            File.Delete(image);

            string report = window.writeReport();

            Assert.Equal(Defines.CONFIG_FILE_PATCH + Form1.REPORT_FILE_NAME, report);
            Assert.Contains("<IMG src=\"image.png\">", File.ReadAllText(report));
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, new BinaryReader(File.OpenRead(image)).ReadBytes(4));
            using (Image picture = Image.FromFile(image))
            {
                Assert.Equal((int)pane.Rect.Width, picture.Width);
            }
        }
    }
}
