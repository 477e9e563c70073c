/*
 * Read-only result of a city lookup: an error number and message, then the city's names and codes.
 */
namespace LorvaBex.Code.vNet
{
    public interface ICityInfoMation
    {
        int ErrNum { get; }
        string RetMsg { get; }
        string CityName { get; }
        string ProvinceName { get; }
        string CityCode { get; }
        string ZipCode { get; }
        string TelAreaCode { get; }
    }
}
