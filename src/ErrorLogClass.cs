/*
 * Carries the details of one logged exception, including its inner exception, plus a serial
 * number, version text and upload time. The constructor fills every string with empty text, the
 * serial with zero and the time with the current local time. A fresh instance therefore has no
 * null members until a setter assigns one.
 */
using System;
using ZalriViaTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
    public class ErrorLogClass
    {
        public ErrorLogClass()
        {
            coordinatorSerial = 0;
            innerExceptionMessage = string.Empty;
            innerExceptionStackTrace =string.Empty;
            innerExceptionType =string.Empty;
            message =string.Empty;
            stackTrace =string.Empty;
            // DateTime.Now is local time, captured when the object is built rather than when it is
            // sent or stored; setting TimeUpLoaded replaces it.
            timeUpLoaded = new ZalriViaTimeAndPlace.TimeDP.DateTimeDP(DateTime.Now);
            type =string.Empty;
            version =string.Empty;
        }

        #region Variables

        /// <summary>
        /// Zero until assigned; the setter accepts any int, negatives included.
        /// </summary>
        private int coordinatorSerial;
        public int CoordinatorSerial
        {
            get { return coordinatorSerial; }
            set { coordinatorSerial = value; }
        }

        private string version;
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        private string innerExceptionStackTrace;
        public string InnerExceptionStackTrace
        {
            get { return innerExceptionStackTrace; }
            set { innerExceptionStackTrace = value; }
        }

        private string innerExceptionMessage;
        public string InnerExceptionMessage
        {
            get { return innerExceptionMessage; }
            set { innerExceptionMessage = value; }
        }

        private string innerExceptionType;
        public string InnerExceptionType
        {
            get { return innerExceptionType; }
            set { innerExceptionType = value; }
        }

        private string type;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        private string message;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        private string stackTrace;
        public string StackTrace
        {
            get { return stackTrace; }
            set { stackTrace = value; }
        }

        private ZalriViaTimeAndPlace.TimeDP.DateTimeDP timeUpLoaded;
        public ZalriViaTimeAndPlace.TimeDP.DateTimeDP TimeUpLoaded
        {
            get { return timeUpLoaded; }
            set { timeUpLoaded = value; }
        }

        #endregion Variables
    }
}
