/*
 * Describes one firmware release: its version text, upload time, target hardware model, identifier
 * and importance.
 */
using ZalriVia = DigPilot;
using ZalriViaTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
    public class FirmwareClass
    {

        /// <summary>
        /// Mandatory is the only named value and is set to 1, so the default 0 in a new instance's
        /// Importance matches no named member until it is assigned.
        /// </summary>
        public enum ImportanceEnum : int
        {
            Mandatory = 1
        }

        private ImportanceEnum importance;
        public ImportanceEnum Importance
        {
            get { return importance; }
            set { importance = value; }
        }

        private ZalriVia.GnssPositioning.GnssRoverComponentId hardwareModel;
        public ZalriVia.GnssPositioning.GnssRoverComponentId HardwareModel
        {
            get { return hardwareModel; }
            set { hardwareModel = value; }
        }

        private long iD;
        public long ID
        {
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// Kept as a string, so no numeric ordering of versions happens here.
        /// </summary>
        private string versionNumber;
        public string VersionNumber
        {
            get { return versionNumber; }
            set { versionNumber = value; }
        }

        private ZalriViaTimeAndPlace.TimeDP.DateTimeDP timeUpLoaded;
        public ZalriViaTimeAndPlace.TimeDP.DateTimeDP TimeUpLoaded
        {
            get { return timeUpLoaded; }
            set { timeUpLoaded = value; }
        }
    }
}
