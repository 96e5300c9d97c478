/*
 * Builds notification forms of type TForm with their message set and their parent taken from the
 * shared configuration; Parent is read on each CreateForm call, so changing it affects only forms
 * made afterwards.
 */
namespace com.aldalin.brasalor.FormsAppCommons.NotificationForm
{
    /// <summary>
    /// Makes the notification forms that wrap long actions.
    /// </summary>
    public class NotificationFormManager<TForm> where TForm : ClientNotificationForm, new()
    {
        private readonly ClientNotificationFormConfiguration configuration;

        public NotificationFormManager(ClientNotificationFormConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public TForm CreateForm(string message)
        {
            var form = new TForm { Message = message };
            form.SetParent(configuration.Parent);
            return form;
        }
    }
}
