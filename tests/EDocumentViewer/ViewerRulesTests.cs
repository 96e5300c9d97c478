/*
 * Unit tests for three small viewer rules: how the command line is parsed into a command, how a
 * file type is taken from a bracketed content type, and which status codes have an icon and a
 * text.
 */
using com.aldalin.brasalor.EDocumentViewer.Classes;
using com.aldalin.brasalor.EDocumentViewer.Classes.ApplicationCommands;
using com.aldalin.brasalor.EDocumentViewer.Classes.ApplicationCommands.Commands;
using com.aldalin.brasalor.EDocumentViewer.Forms.Controls;
using Xunit;

namespace com.aldalin.brasalor.Tests.EDocumentViewer
{
    public class ViewerRulesTests
    {
        [Fact]
        public void CommandLineNamesTheDocumentToOpen()
        {
            // No arguments gives no command. Otherwise the first argument is the document path and
            // any further ones are ignored.
            Assert.Null(new CommandArgumentsParser(new string[0]).Parse());
            var command = Assert.IsType<OpenEDocumentCommand>(new CommandArgumentsParser(new[] { "/tmp/a.edoc", "ignored" }).Parse());
            Assert.Equal("/tmp/a.edoc", command.Path);
        }

        [Fact]
        public void FileTypeIsTheBracketedPartOfTheContentType()
        {
            // Only a value wrapped in both brackets yields the text inside them. If either bracket
            // is missing, the result is null.
            Assert.Equal(".pdf", new FileTypeProvider().Get("[.pdf]"));
            Assert.Null(new FileTypeProvider().Get(".pdf"));
            Assert.Null(new FileTypeProvider().Get("[.pdf"));
        }

        [Fact]
        public void StatusCodesHaveIconsAndTexts()
        {
            foreach (var status in new[] { "OK", "WARNING", "FAILED", "NOT_DEFINED" })
            {
                Assert.NotNull(ItemCheckingResultViewExtensions.GetStatusImage(status));
                Assert.NotNull(ItemCheckingResultViewExtensions.GetStatusText(status));
            }
            Assert.Equal("подпись валидна с допущениями", ItemCheckingResultViewExtensions.GetStatusText("WARNING"));
            // Lookup is case-sensitive, and an unknown code gives null for both the icon and the
            // text.
            Assert.Null(ItemCheckingResultViewExtensions.GetStatusImage("ok"));
            Assert.Null(ItemCheckingResultViewExtensions.GetStatusText("UNKNOWN"));
        }
    }
}
