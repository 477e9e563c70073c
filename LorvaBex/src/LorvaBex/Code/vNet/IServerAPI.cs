/*
 * Network lookups: GetIP yields an IPAddress, and each other method maps its argument to one
 * read-only result interface.
 */
using System.Net;

namespace LorvaBex.Code.vNet
{
    public interface IServerAPI
    {
        IPAddress GetIP();
        IIpAddressFrame GetGetIpAddress(IPAddress vAddress);
        ICityInfoMation GetCityInfoMation(string value);
        IWeatherInfoMation GetWeatherInfoMation(string value);
        IPIDInforMation CheckPID(string PID);
    }
}
