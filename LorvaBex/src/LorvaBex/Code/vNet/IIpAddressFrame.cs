/*
 * Read-only result of an IP lookup: an error number and message, the address, its place names and
 * Carrier.
 */
namespace LorvaBex.Code.vNet
{
    public interface IIpAddressFrame
    {
        int ErrNum { get; }
        string ErrMsg { get; }
        string Ip { get; }
        string Country { get; }
        string Province { get; }
        string City { get; }
        string District { get; }
        string Carrier { get; }
    }
}
