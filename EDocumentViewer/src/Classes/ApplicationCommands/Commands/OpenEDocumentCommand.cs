namespace com.aldalin.brasalor.EDocumentViewer.Classes.ApplicationCommands.Commands
{
    /// <summary>
    /// Opens a document in the main window.
    /// </summary>
    public class OpenEDocumentCommand : IApplicationCommand
    {
        public OpenEDocumentCommand(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public void Execute()
        {
            AppContext.MainForm.OpenEDocument(Path);
        }
    }
}
