using com.aldalin.brasalor.EDocumentViewer.Classes.ApplicationCommands.Commands;

namespace com.aldalin.brasalor.EDocumentViewer.Classes.ApplicationCommands
{
    public class CommandArgumentsParser
    {
        private readonly string[] arguments;

        public CommandArgumentsParser(string[] arguments)
        {
            this.arguments = arguments;
        }

        /// <summary>
        /// The command that opens the document named by the first argument; null when there is no argument.
        /// </summary>
        public IApplicationCommand Parse()
        {
            if (arguments == null || arguments.Length == 0 || string.IsNullOrEmpty(arguments[0]))
            {
                return null;
            }
            return new OpenEDocumentCommand(arguments[0]);
        }
    }
}
