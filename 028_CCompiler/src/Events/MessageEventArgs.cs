/*
 * Event data carrying public title, message and details string fields.
 */
using System;

namespace Events
{
    internal class MessageEventArgs : EventArgs
    {
        public string Title;
        public string Message;
        public string Details;

        public MessageEventArgs(string title, string message, string details)
        {
        }
    }
}
