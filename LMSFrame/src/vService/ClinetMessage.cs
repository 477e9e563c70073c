/*
 * Carries a client message for data-contract serialization: logo name, text, sender, send time and
 * ClinetMD. ServerCallBackEventArg wraps one message for event handlers.
 */
using System;
using System.Runtime.Serialization;

namespace LMS.Frame.vService
{
    [DataContract]
    public class ClinetMessage
    {
        [DataMember]
        public string LogoName { get; set; }
        [DataMember]
        public string LogoMessage { get; set; }
        [DataMember]
        public string SendUser { get; set; }
        [DataMember]
        public string SendTime { get; set; }
        /// <summary>
        /// vType has no DataMember attribute, so data-contract serialization leaves it out.
        /// </summary>
        public int vType { get; set; }

        [DataMember]
        public string ClinetMD { get; set; }
    }

    public class ServerCallBackEventArg : EventArgs
    {
        public ClinetMessage vMessage;
    }

}
