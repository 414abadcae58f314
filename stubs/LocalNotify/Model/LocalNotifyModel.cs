// Stand-in for LocalNotify.Model.LocalNotifyModel: the content of one local notification.
namespace LocalNotify.Model
{
    public class LocalNotifyModel
    {
        public int NotificationId { get; set; }
        public string Ticker { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string Extra { get; set; }
        public string Type { get; set; }
    }
}
