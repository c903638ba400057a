/*
 * Data holder for a notification: long Start and End values, title, body text and a background
 * color string.
 */
namespace KikanginoushaCommon.Model
{
    public class NotificationMessageJson
    {
        public NotificationMessageJson() { }

        public long Start { get; set; }
        public long End { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }

        public string BackColor { get; set;}
    }
}
