using System.Drawing;
using TortaVex.DataModel;
using TortaVex.Editor;
using Xunit;

namespace TortaVex.Tests
{
    public class StartTests
    {
        [Fact]
        public void ResourcesLoad()
        {
            Assert.Equal("Hinweis", Strings.Note);
            Assert.Equal(new Size(62, 52), Resources.fbimage.Start.Size);
            Assert.StartsWith("Die Ameise", Language.GeheZuBau_Description);
            Assert.Equal("\\befehle_cs.xml", ProgramSettings.XMLCommandFileCSharp);
            Assert.Equal("CS", Properties.Settings.Default.ProgrammingLanguage);
        }
    }
}
