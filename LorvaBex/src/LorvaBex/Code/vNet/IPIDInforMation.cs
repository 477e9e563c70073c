/*
 * PID check result: ErrNum, RetMsg, and sex, birthday and address as strings.
 */
namespace LorvaBex.Code.vNet
{
    public interface IPIDInforMation
    {
        int ErrNum { get; }
        string RetMsg { get; }
        string sex { get; }
        string birthday { get; }
        string address { get; }
    }
}
