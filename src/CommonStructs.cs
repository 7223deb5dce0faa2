/*
 * Declares shared value types for backups, debug log records and kits, plus a coordinate-direction
 * enum. The structs are property bags over private fields and are copied by value, except that a
 * BackupStruct copy shares its MachineNames list with the original. DebugLogStruct implements
 * IComparable so collections of log records can be sorted by upload time, newest first.
 */
using System;

using System.Collections.Generic;
using DigPilotMath = DigPilot.Core.Location;
using DigPilotGNSS = DigPilot.GnssPositioning;
using DigPilotTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
  public class CommonEnums
  {

    public enum CoordinateSystemDirectionEnum : int { NorthEast = 1, NorthWest = 2 }


  }



  public class CommonStructs 
  {
    #region "Structs"

    #region "BackupStruct"

    public struct BackupStruct
    {
      private long _kitID;
      private long _coordinatorSerialNumber;
      private short _numberOfFiles;
      private long _companyID;
      private long _userIDUploader;
      private string _userNameUploader;
      private bool _officialBackup;

      private string _companyName;
      private DigPilotTimeAndPlace.TimeDP.DateTimeDP _backupTaken;

      private long _ID;
      /// <summary>
      /// Reference-typed list: copying the struct copies only the reference, and a
      /// default-constructed struct holds null here until a list is assigned.
      /// </summary>
      private List<string> _machineNames;

      public long KitID { get { return _kitID; } set { _kitID = value; } }
      public long CoordinatorSerialNumber { get { return _coordinatorSerialNumber; } set { _coordinatorSerialNumber = value; } }
      public short NumberOfFiles { get { return _numberOfFiles; } set { _numberOfFiles = value; } }
      public long CompanyID { get { return _companyID; } set { _companyID = value; } }
      public long UserIDUploader { get { return _userIDUploader; } set { _userIDUploader = value; } }
      public string UserNameUploader { get { return _userNameUploader; } set { _userNameUploader = value; } }
      public bool OfficialBackup { get { return _officialBackup; } set { _officialBackup = value; } }

      public string CompanyName { get { return _companyName; } set { _companyName = value; } }
      public DigPilotTimeAndPlace.TimeDP.DateTimeDP BackupTaken { get { return _backupTaken; } set { _backupTaken = value; } }

      public long ID { get { return _ID; } set { _ID = value; } }

      public List<String> MachineNames { get { return _machineNames; } set { _machineNames = value; } }
    }

    #endregion

    #region "DebugLogStruct"
    /// <summary>
    /// Reverses the usual ordering by comparing the other record's time against this one, so a
    /// default sort puts later uploads first.
    /// </summary>
    public struct DebugLogStruct : IComparable
    {
      private int _machineID;
      private long _iD;
      private DigPilotTimeAndPlace.TimeDP.DateTimeDP _timeUpLoaded;
      private string _fileName;
      private string _message;

      #region "IComparable Members"

      /// <summary>
      /// A null argument returns 1, placing this record after null. An argument that is not a
      /// DebugLogStruct makes the unboxing cast throw InvalidCastException. Example: this record at
      /// 10:00 and obj at 12:00 give a positive result, so this record sorts after obj.
      /// </summary>
      public int CompareTo(object obj)
      {
        if (obj == null)
        {
          return 1;
        }

        DebugLogStruct compareLog = (DebugLogStruct)obj;

        return compareLog.TimeUpLoaded.LocalDateTime.CompareTo(this.TimeUpLoaded.LocalDateTime);
      }

      #endregion


      public long ID { get { return _iD; } set { _iD = value; } }
      public Int32 MachineID { get { return _machineID; } set { _machineID = value; } }
      public DigPilotTimeAndPlace.TimeDP.DateTimeDP TimeUpLoaded { get { return _timeUpLoaded; } set { _timeUpLoaded = value; } }
      public string FileName { get { return _fileName; } set { _fileName = value; } }
      public string Message { get { return _message; } set { _message = value; } }
    }

    #endregion

    #region "KitStruct"
    /// <summary>
    /// Kit record tying an ID to its owning company and coordinator serial number; a
    /// default-constructed value has zeros and nulls in every field.
    /// </summary>
    public struct KitStruct
    {
      private long _companyID;
      private long _iD;
      private string _comments;
      private long _coordinatorSerialNumber;
      private string _companyName;

      public long CompanyID { get { return _companyID; } set { _companyID = value; } }
      public long ID { get { return _iD; } set { _iD = value; } }
      public string Comments { get { return _comments; } set { _comments = value; } }
      public long CoordinatorSerialNumber { get { return _coordinatorSerialNumber; } set { _coordinatorSerialNumber = value; } }
      public string CompanyName { get { return _companyName; } set { _companyName = value; } }
    }

    #endregion


    #endregion
  }
}
