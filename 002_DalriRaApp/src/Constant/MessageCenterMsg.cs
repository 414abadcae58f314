/*
 * Holds the message key that signals a project-list refresh.
 */
namespace DalriRa.App.Constant
{
    public class MessageCenterMsg
    {
        public MessageCenterMsg()
        {
        }

        public static readonly string REFRESH_PROJECT_LIST = "REFRESH_PROJECT_LIST";
    }
}
