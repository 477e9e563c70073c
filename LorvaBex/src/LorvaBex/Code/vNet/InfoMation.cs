/*
 * Declares one read-only member, the integer ErrNum.
 */
namespace LorvaBex.Code.vNet
{
    /// <summary>
    /// 网络接口返回的信息(城市、IP、身份证)
    /// </summary>
    public interface InfoMation
    {
        int ErrNum { get; }
    }
}
