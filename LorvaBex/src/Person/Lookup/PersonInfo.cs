/*
 * Holds three person attributes, sex, birthday and address, as strings, plus an ErrNum/RetMsg
 * pair. The properties are read-only to callers because their setters are private. The constructor
 * hands the new object to Initialize.
 */
namespace Person.Lookup
{
    internal partial class PersonInfo : LorvaBex.Code.vNet.IPIDInforMation, LorvaBex.Code.vNet.InfoMation
    {
        private int errNum;
        private string retMsg;
        private string sexValue;
        private string birthdayValue;
        private string addressValue;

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

        /// <summary>
        /// The lowercase properties sex, birthday and address map to the fields sexValue,
        /// birthdayValue and addressValue.
        /// </summary>
        public string sex
        {
            get
            {
                return this.sexValue;
            }

            private set
            {
                this.sexValue = value;
            }
        }

        /// <summary>
        /// birthday is a string, so this class does no date parsing or validation.
        /// </summary>
        public string birthday
        {
            get
            {
                return this.birthdayValue;
            }

            private set
            {
                this.birthdayValue = value;
            }
        }

        public string address
        {
            get
            {
                return this.addressValue;
            }

            private set
            {
                this.addressValue = value;
            }
        }
        public PersonInfo() {
            Initialize(this);
        }
    }
}
