/*
 * Records one benchmark check of a machine's positioning and classifies it. It holds the measured
 * horizontal and vertical offsets and the accuracy thresholds they are judged against. Callers
 * fill the offsets and BenchMarkAccuracy through the properties, then call SetAccuaryResult, which
 * writes AccuracyResult. Until that call, AccuracyResult keeps whatever was last assigned; by
 * default that is the enum's zero value, which matches none of the defined members.
 */
using DigPilotMath = DigPilot.Core.Location;
using DigPilotGNSS = DigPilot.GnssPositioning;
using DigPilotTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
  public class BenchmarkTestClass
  {

    #region "enums"

    public enum AccuracyResultEnum : int { approved = 1, questionable = 2, failed = 3, notPerformed = 4 }

    #endregion

    #region "Constants"

    /// <summary>
    /// Sentinel offset: when both offsets equal this value, SetAccuaryResult reports notPerformed
    /// instead of comparing against any thresholds.
    /// </summary>
    private static double _noAccuracyPerformed = -5d;

    public static double NoAccuracyPerformed { get { return _noAccuracyPerformed; } }

    #endregion




    private long _lastUnitID;
    private long _benchMarkAccuracyID;
    private BenchmarkAccuracyClass _benchMarkAccuracy;
    private long _benchMarkID;
    private long _positionSystemID;
    private long _userID;
    private double _offsetVerticalInMeters;
    private double _offsetHorisontalInMeters;
    private string _machineControlMachineName;
    private string _machineControlBucketName;
    private DigPilotTimeAndPlace.TimeDP.DateTimeDP _timeTaken;

    private BenchmarkClass _benchmark;
    /// <summary>
    /// Written by SetAccuaryResult from the offsets, but also settable directly, so it can disagree
    /// with the offsets if they change after the call.
    /// </summary>
    private AccuracyResultEnum _accuracyResult;

    #region "Properties"

    public long LastUnitID { get { return _lastUnitID; } set { _lastUnitID = value; } }
    public long BenchMarkAccuracyID { get { return _benchMarkAccuracyID; } set { _benchMarkAccuracyID = value; } }
    public BenchmarkAccuracyClass BenchMarkAccuracy { get { return _benchMarkAccuracy; } set { _benchMarkAccuracy = value; } }
    public long BenchMarkID { get { return _benchMarkID; } set { _benchMarkID = value; } }
    public long PositionSystemID { get { return _positionSystemID; } set { _positionSystemID = value; } }
    public long UserID { get { return _userID; } set { _userID = value; } }
    public double OffsetVerticalInMeters { get { return _offsetVerticalInMeters; } set { _offsetVerticalInMeters = value; } }
    public double OffsetHorisontalInMeters { get { return _offsetHorisontalInMeters; } set { _offsetHorisontalInMeters = value; } }
    public string MachineControlMachineName { get { return _machineControlMachineName; } set { _machineControlMachineName = value; } }
    public string MachineControlBucketName { get { return _machineControlBucketName; } set { _machineControlBucketName = value; } }
    public DigPilotTimeAndPlace.TimeDP.DateTimeDP TimeTaken { get { return _timeTaken; } set { _timeTaken = value; } }

    public BenchmarkClass Benchmark { get { return _benchmark; } set { _benchmark = value; } }
    public AccuracyResultEnum AccuracyResult { get { return _accuracyResult; } set { _accuracyResult = value; } }

    #endregion

    #region "Methods"

    /// <summary>
    /// Picks the first band both offsets fit: approved, then questionable, else failed.
    /// BenchMarkAccuracy must be set unless both offsets hold the sentinel. Example: approved
    /// limits are 0.05 m horizontal and 0.03 m vertical, and questionable limits are 0.10 m for
    /// both. Offsets of 0.04 m horizontal and 0.06 m vertical fail the approved test on the
    /// vertical value and pass the questionable one.
    /// </summary>
    public void SetAccuaryResult()
    {
      // Exact equality test: only when both offsets hold the sentinel is the check treated as not
      // performed. If just one does, control falls through to the threshold comparisons.
      if (_offsetHorisontalInMeters == BenchmarkTestClass.NoAccuracyPerformed && _offsetVerticalInMeters == BenchmarkTestClass.NoAccuracyPerformed)
      {
        _accuracyResult = AccuracyResultEnum.notPerformed;
      }
      else
        if (_offsetHorisontalInMeters <= _benchMarkAccuracy.ApprovedHorisontal && _offsetVerticalInMeters <= _benchMarkAccuracy.ApprovedVertical)
        {
          _accuracyResult = AccuracyResultEnum.approved;
        }
        else
          if (_offsetHorisontalInMeters <= _benchMarkAccuracy.QuestionableHorisontal && _offsetVerticalInMeters <= _benchMarkAccuracy.QuestionableVertical)
          {
            _accuracyResult = AccuracyResultEnum.questionable;
          }
          else
          {
            // Reached when either offset exceeds its questionable limit.
            _accuracyResult = AccuracyResultEnum.failed;
          }
    }

    #endregion

  }

}
