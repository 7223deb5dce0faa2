/*
 * Holds one feature entry with subject, body, attachment count, type, creation time and uploader
 * details. The identifier has no setter and comes only from the FeaturesClass(long) constructor.
 * The parameterless constructor leaves it at 0 and every reference field null.
 */
using ZalriViaTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
    public class FeaturesClass
    {
        /// <summary>
        /// A plain count with no range check, so negative values are stored as given.
        /// </summary>
        int attachments;
        public int Attachments
        {
            get { return attachments; }
            set { attachments = value; }
        }

        private string subject;
        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }
        private ZalriViaTimeAndPlace.TimeDP.DateTimeDP timeMade;
        public ZalriViaTimeAndPlace.TimeDP.DateTimeDP TimeMade
        {
            get { return timeMade; }
            set { timeMade = value; }
        }
        private string body;
        public string Body
        {
            get { return body; }
            set { body = value; }
        }
        private TypeOfFeatures featuresType;
        public TypeOfFeatures FeaturesType
        {
            get { return featuresType; }
            set { featuresType = value; }
        }
        private long iD;
        public long ID
        {
            get { return iD; }
        }
        /// <summary>
        /// Stored separately from UsernameOfUploader; nothing here keeps the two consistent.
        /// </summary>
        private long userIDUploadeder;
        public long UserIDUploadeder
        {
            get { return userIDUploadeder; }
            set { userIDUploadeder = value; }
        }
        private string usernameOfUploader;
        public string UsernameOfUploader
        {
            get { return usernameOfUploader; }
            set { usernameOfUploader = value; }
        }

        public FeaturesClass(long FeaturesID)
        {
            iD = FeaturesID;
        }

        public FeaturesClass()
        { 
        }
    }
}
