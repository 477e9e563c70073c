/*
 * Stores one weather report for a city: its name and code, two DateTime values, a weather string,
 * current, low and high temperature strings, wind values, and an ErrNum/ErrMsg pair. Unlike the
 * other info classes it is public and implements only IWeatherInfoMation. Each property reads its
 * own backing field and has a private setter, so assignments can come only from inside the class.
 * The constructor passes the instance to Initialize right after it is created.
 */
namespace LorvaBex.Code.vNet
{
    using System;

    public partial class WeatherInfoMation : IWeatherInfoMation
    {
        private int errNum;
        private string errMsg;
        private string city;
        private string cityCode;
        /// <summary>
        /// DateTime is a value type, so an unset Date or CTime reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime date;
        private DateTime cTime;
        private string weather;
        /// <summary>
        /// Temperatures are kept as strings, so no numeric range or unit is enforced here.
        /// </summary>
        private string temp;
        private string lowTemp;
        private string highTemp;
        private string windDirection;
        private string windSpeed;

        public int ErrNum
        {
            get
            {
                return this.errNum;
            }

            private set
            {
                this.errNum = value;
            }
        }

        public string ErrMsg
        {
            get
            {
                return this.errMsg;
            }

            private set
            {
                this.errMsg = value;
            }
        }

        public string City
        {
            get
            {
                return this.city;
            }

            private set
            {
                this.city = value;
            }
        }

        public string CityCode
        {
            get
            {
                return this.cityCode;
            }

            private set
            {
                this.cityCode = value;
            }
        }

        public DateTime Date
        {
            get
            {
                return this.date;
            }

            private set
            {
                this.date = value;
            }
        }

        public DateTime CTime
        {
            get
            {
                return this.cTime;
            }

            private set
            {
                this.cTime = value;
            }
        }

        public string Weather
        {
            get
            {
                return this.weather;
            }

            private set
            {
                this.weather = value;
            }
        }

        public string Temp
        {
            get
            {
                return this.temp;
            }

            private set
            {
                this.temp = value;
            }
        }

        /// <summary>
        /// L_Tmp and H_Tmp expose the lowTemp and highTemp fields, so their public names differ
        /// from the field names.
        /// </summary>
        public string L_Tmp
        {
            get
            {
                return this.lowTemp;
            }

            private set
            {
                this.lowTemp = value;
            }
        }

        public string H_Tmp
        {
            get
            {
                return this.highTemp;
            }

            private set
            {
                this.highTemp = value;
            }
        }

        /// <summary>
        /// WD returns windDirection and WS returns windSpeed, both as unparsed strings.
        /// </summary>
        public string WD
        {
            get
            {
                return this.windDirection;
            }

            private set
            {
                this.windDirection = value;
            }
        }

        public string WS
        {
            get
            {
                return this.windSpeed;
            }

            private set
            {
                this.windSpeed = value;
            }
        }
        /// <summary>
        /// Initialize gets the instance before the constructor finishes.
        /// </summary>
        public WeatherInfoMation() {
            Initialize(this);
        }
    }
}
