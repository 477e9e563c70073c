/*
 * Carries the result of an IP lookup: the address, its location from country down to district, the
 * carrier, and an ErrNum/ErrMsg pair. Each field sits behind a public getter with a private
 * setter, so only code in this class can fill it. The constructor hands the instance to Initialize
 * straight away.
 */
namespace Geo.IpLookup
{
    internal partial class IpInfo : LorvaBex.Code.vNet.IIpAddressFrame, LorvaBex.Code.vNet.InfoMation
    {
        /// <summary>
        /// All string fields start as null and errNum starts at 0 until they are assigned inside
        /// the class.
        /// </summary>
        private int errNum;
        private string errMsg;
        private string ip;
        private string country;
        private string province;
        private string city;
        private string district;
        private string carrier;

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

        /// <summary>
        /// Ip is held as a plain string, and nothing here parses or checks its format.
        /// </summary>
        public string Ip
        {
            get
            {
                return this.ip;
            }

            private set
            {
                this.ip = value;
            }
        }

        public string Country
        {
            get
            {
                return this.country;
            }

            private set
            {
                this.country = value;
            }
        }

        public string Province
        {
            get
            {
                return this.province;
            }

            private set
            {
                this.province = value;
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

        public string District
        {
            get
            {
                return this.district;
            }

            private set
            {
                this.district = value;
            }
        }

        public string Carrier
        {
            get
            {
                return this.carrier;
            }

            private set
            {
                this.carrier = value;
            }
        }
        /// <summary>
        /// Initialize receives the object while it is still being built, before the constructor
        /// returns.
        /// </summary>
        public IpInfo() {
            Initialize(this);
        }
    }
}
