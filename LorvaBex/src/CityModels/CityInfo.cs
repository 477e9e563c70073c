/*
 * Holds one city record, made up of a name, a province and three code strings, plus an ErrNum and
 * RetMsg pair, and exposes it through the two implemented interfaces. Every property has a private
 * setter, so values can be assigned only from code inside this class. The constructor passes the
 * new instance to Initialize before any caller sees it.
 */
namespace CityModels
{
    internal partial class CityInfo : LorvaBex.Code.vNet.ICityInfoMation, LorvaBex.Code.vNet.InfoMation
    {
        /// <summary>
        /// errNum defaults to 0 and the string fields below default to null until code inside the
        /// class assigns them.
        /// </summary>
        private int errNum;
        private string retMsg;
        private string cityName;
        private string provinceName;
        private string cityCode;
        private string zipCode;
        private string telAreaCode;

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

        public string RetMsg
        {
            get
            {
                return this.retMsg;
            }

            private set
            {
                this.retMsg = value;
            }
        }

        public string CityName
        {
            get
            {
                return this.cityName;
            }

            private set
            {
                this.cityName = value;
            }
        }

        public string ProvinceName
        {
            get
            {
                return this.provinceName;
            }

            private set
            {
                this.provinceName = value;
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

        public string ZipCode
        {
            get
            {
                return this.zipCode;
            }

            private set
            {
                this.zipCode = value;
            }
        }

        public string TelAreaCode
        {
            get
            {
                return this.telAreaCode;
            }

            private set
            {
                this.telAreaCode = value;
            }
        }
        /// <summary>
        /// Initialize(this) is the last step of the constructor, so whatever it assigns is already
        /// in place when new CityInfo() returns.
        /// </summary>
        public CityInfo() {
            Initialize(this);
        }
    }
}
