/*
 * Declares what a parent form offers its children: refreshing, acting on, closing or restarting
 * child forms by name, plus showing announcements, client messages and hints.
 */
namespace LMS.Frame.SystemFrame
{
    public interface IParentFormFrame
    {
        void SendChildUpdateMessage(string[] FormName);
        void ActionChildFormMessage(string FormName, params object[] value);
        void CloseChildFormMessage(string FormName);
        void RestartFormMessage(string vKey);
        void CreateAnnouncementValue(string Title, string Announcement);
        void ClinetMessageValue(string HostName, string HostIP, string HostMessage);
        void HintMessageValue(string Title, string Value);
    }
}
