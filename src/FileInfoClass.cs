using ZalriViaTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
    /// <summary>
    /// An uploaded file with its contents, name, upload time and uploader.
    /// </summary>
    public class FileInfoClass
    {
        #region Variables

        private bool isNew;
        /// <summary>
        /// Is the file new?
        /// </summary>
        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        private long iD;
        /// <summary>
        /// The ID of the file.
        /// </summary>
        public long ID
        {
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// The file starts out as an empty byte array rather than null, but the setter still
        /// accepts null.
        /// </summary>
        private byte[] byteArray = new byte[0];
        /// <summary>
        /// The byte array of the file.
        /// </summary>
        public byte[] ByteArray
        {
            get { return byteArray; }
            set { byteArray = value; }
        }

        private string fileName;
        /// <summary>
        /// The name of the file.
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        private ZalriViaTimeAndPlace.TimeDP.DateTimeDP timeUpLoaded;
        /// <summary>
        /// Time the file was uploaded.
        /// </summary>
        public ZalriViaTimeAndPlace.TimeDP.DateTimeDP TimeUpLoaded
        {
            get { return timeUpLoaded; }
            set { timeUpLoaded = value; }
        }

        private long userIDOfUploader;
        /// <summary>
        /// The user ID of the Uploader of the file.
        /// </summary>
        public long UserIDOfUploader
        {
            get { return userIDOfUploader; }
            set { userIDOfUploader = value; }
        }
        #endregion Variables
    }
}
