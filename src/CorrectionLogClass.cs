using ZalriViaTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
    /// <summary>
    /// Correction log record that carries the raw log file as bytes, together with the coordinator
    /// serial and the company it came from. CompanyName is stored alongside CompanyID and is not
    /// checked against it.
    /// </summary>
    public class CorrectionLogClass
    {

        private ZalriViaTimeAndPlace.TimeDP.DateTimeDP timeTaken;
        /// <summary>
        /// The time taken
        /// </summary>
        public ZalriViaTimeAndPlace.TimeDP.DateTimeDP TimeTaken
        {
            get { return timeTaken; }
            set { timeTaken = value; }
        }

        private long coordinatorSerial;
        /// <summary>
        /// The coordinator serial.
        /// </summary>
        public long CoordinatorSerial
        {
            get { return coordinatorSerial; }
            set { coordinatorSerial = value; }
        }

        private long companyID;
        /// <summary>
        /// The company id.
        /// </summary>
        public long CompanyID
        {
            get { return companyID; }
            set { companyID = value; }
        }

        private byte[] physicalFile;
        /// <summary>
        /// The physical file.
        /// </summary>
        public byte[] PhysicalFile
        {
            get { return physicalFile; }
            set { physicalFile = value; }
        }

        private string companyName;
        /// <summary>
        /// The name of the company.
        /// </summary>
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }


    }
}
