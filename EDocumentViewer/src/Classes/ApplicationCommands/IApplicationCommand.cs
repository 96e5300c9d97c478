namespace com.aldalin.brasalor.EDocumentViewer.Classes.ApplicationCommands
{
    /// <summary>
    /// Something the command line asks the application to do once its window has loaded.
    /// </summary>
    public interface IApplicationCommand
    {
        void Execute();
    }
}
