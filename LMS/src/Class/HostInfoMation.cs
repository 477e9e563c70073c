/*
 * Looks up weather for a named city through a shared static server API. On a background worker it
 * also keeps pushing weather for the machine's own location to a form. Start launches that loop
 * once. Each pass resolves the IP address, maps it to a city, gets that city's code and weather,
 * and hands the result to the form.
 */
using System;
using LMS.Frame.SystemFrame;
using LorvaBex.Code.vNet;
using System.ComponentModel;
using System.Threading;
using System.Net;
using LorvaBex.Code;

namespace LMS.Class
{
    public class HostInfoMation : IDisposable
    {
        /// <summary>
        /// Because this is static, every instance and the static lookup share one API object.
        /// </summary>
        private static IServerAPI MyServerAPI = new ServerAPI();
        private BackgroundWorker MyBackGroundWork;
        private IWeatherFormFrame NowForm;
        /// <summary>
        /// Counts failed passes of the worker loop and is never reset after a success.
        /// </summary>
        private int ConnectIndex;
        public HostInfoMation(IWeatherFormFrame vForm)
        {
            MyBackGroundWork = new BackgroundWorker();
            MyBackGroundWork.RunWorkerCompleted+=new RunWorkerCompletedEventHandler(HostBackWorker_RunWorkerCompleted);
            MyBackGroundWork.DoWork+=new DoWorkEventHandler(HostBackWorker_DoWork);
            NowForm = vForm;
        }

        /// <summary>
        /// Returns the weather data when found, otherwise null.
        /// </summary>
        public static IWeatherInfoMation GetHostWeatherInfo(string City)
        {
            // The lookup takes two steps: the city name yields a code, and the code yields
            // weather. A null at either step returns null.
            ICityInfoMation vCityFrame = MyServerAPI.GetCityInfoMation(City);
            if (vCityFrame != null)
            {
                IWeatherInfoMation vWeather = MyServerAPI.GetWeatherInfoMation(vCityFrame.CityCode);
                if (vWeather != null)
                {
                    return vWeather;
                }
            }
            return null;
        }

        public void Start()
        {
            if (!MyBackGroundWork.IsBusy)
            {
                MyBackGroundWork.RunWorkerAsync();
            }
        }
        public void Close()
        {
       
        }

        void HostBackWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                // Any exception here, including one caused by a null address or city from the API,
                // is caught and counted instead of ending the loop.
                try
                {
                    IPAddress vAddress = MyServerAPI.GetIP();
                    IIpAddressFrame vAdd = MyServerAPI.GetGetIpAddress(vAddress);
                    ICityInfoMation vCityFrame = MyServerAPI.GetCityInfoMation(ConvertTo.ConvertToUChine(vAdd.City));
                    IWeatherInfoMation vWeather = MyServerAPI.GetWeatherInfoMation(vCityFrame.CityCode);
                    NowForm.SetWeatherInfoMationFrame(vWeather);
                }
                catch
                {
                    // The count is checked before it is incremented, so it reads 10 on the
                    // eleventh failure, and from then on the event args are marked cancelled.
                    if (ConnectIndex >= 10)
                    {
                        e.Cancel = true;
                    }
                    ConnectIndex++;
                }
                finally
                {
                    // Because this runs in finally, each pass waits one hour before the next,
                    // whether it succeeded or failed.
                    Thread.Sleep(new TimeSpan(1,0,0));
                }
            }
        }

        void HostBackWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        public void Dispose()
        {
            MyBackGroundWork.Dispose();
        }
    }
}
