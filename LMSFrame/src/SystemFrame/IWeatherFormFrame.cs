/*
 * Lets a form accept weather information through a single setter.
 */
using LorvaBex.Code.vNet;

namespace LMS.Frame.SystemFrame
{
    public interface IWeatherFormFrame
    {
        void SetWeatherInfoMationFrame(IWeatherInfoMation value);
    }
}
