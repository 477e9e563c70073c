/*
 * Read-only weather lookup result: an error number and message, the city and city code, Date and
 * CTime as DateTime, and Weather, Temp, L_Tmp, H_Tmp, WD and WS as strings.
 */
namespace LorvaBex.Code.vNet
{
    using System;

    public interface IWeatherInfoMation
    {
        int ErrNum { get; }
        string ErrMsg { get; }
        string City { get; }
        string CityCode { get; }
        DateTime Date { get; }
        DateTime CTime { get; }
        string Weather { get; }
        string Temp { get; }
        string L_Tmp { get; }
        string H_Tmp { get; }
        string WD { get; }
        string WS { get; }
    }
}
