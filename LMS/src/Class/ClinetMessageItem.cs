/*
 * Keeps an in-memory list of client messages, each wrapped with a sequential ID and a status flag
 * that starts false. Queries filter the list by flag or by sender and return array copies, so
 * callers get a snapshot that later calls to Add don't change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LMS.Frame.vService;

namespace LMS.Class
{
    class ClinetMessageItem
    {
        IList<ClinetMessageValue> vMeesageItem = new List<ClinetMessageValue>();
        public void Add(ClinetMessage value)
        {
            // IDs are 1-based in insertion order, so the third message added gets ID 3. Nothing
            // removes items, so IDs stay unique.
            ClinetMessageValue vMessageValue = new ClinetMessageValue(vMeesageItem.Count + 1, value);
            vMeesageItem.Add(vMessageValue);
        }

        public int GetCount(bool value)
        {
            // Counts the items whose flag equals the argument, so GetCount(false) plus
            // GetCount(true) equals the total.
            return vMeesageItem.Where(dbs => dbs.MessageStatus == value).Count();
        }

        public IList<ClinetMessageValue> GetMessageItemValue()
        {
            var vMeesageName = from dbs in vMeesageItem
                               where dbs.MessageStatus == false
                               select dbs;
            return vMeesageName.ToArray();
        }

        public IList<ClinetMessageValue> GetMessageItem()
        {
            var vMeesageName = from dbs in vMeesageItem
                               where dbs.MessageStatus == true
                               select dbs;
            return vMeesageName.ToArray();
        }

        public IList<ClinetMessageValue> GetUserMessageItem(string UserName)
        {
            var vMeesageName = from dbs in vMeesageItem
                               where dbs.SendUser == UserName
                               select dbs;
            return vMeesageName.ToArray();
        }
    }

    /// <summary>
    /// Copies the four message fields from the source instead of keeping a reference to it, and
    /// starts with the flag false.
    /// </summary>
    class ClinetMessageValue : ClinetMessage
    {
        public int MessageID { get; set; }
        public bool MessageStatus { get; set; }
        public ClinetMessageValue(int ID,ClinetMessage value)
        {
            LogoMessage = value.LogoMessage;
            LogoName = value.LogoName;
            SendTime = value.SendTime;
            SendUser = value.SendUser;
            MessageID = ID;
            MessageStatus = false;
        }
    }
}
