/*
 * Exercises the record classes through small cases: grading a benchmark test's offsets, ordering
 * debug logs, companies, sites and users, the horizontal offset of a coordinate control, and
 * disposing a plan label's font.
 */
using System;
using System.Drawing;
using ClassDefinitions;
using DigPilot.Core.Location.Vector;
using Microsoft.DirectX;
using Utils.TimeAndPlace.TimeDP;
using Xunit;

namespace ClassDefinitions.Tests
{
    public class RecordsTests
    {
        /// <summary>
        /// With limits 0.05 and 0.10 and horizontal 0.03, vertical 0.04 is approved, 0.08
        /// questionable and 0.20 failed; -5 on both axes means notPerformed, but -5 with 0.20 still
        /// fails.
        /// </summary>
        [Theory]
        [InlineData(0.03, 0.08, BenchmarkTestClass.AccuracyResultEnum.questionable)]
        [InlineData(0.03, 0.04, BenchmarkTestClass.AccuracyResultEnum.approved)]
        [InlineData(0.03, 0.20, BenchmarkTestClass.AccuracyResultEnum.failed)]
        [InlineData(-5d, -5d, BenchmarkTestClass.AccuracyResultEnum.notPerformed)]
        [InlineData(-5d, 0.20, BenchmarkTestClass.AccuracyResultEnum.failed)]
        public void SetAccuaryResult_GradesOffsetsAgainstTheLimits(double horisontal, double vertical, BenchmarkTestClass.AccuracyResultEnum expected)
        {
            BenchmarkAccuracyClass accuracy = new BenchmarkAccuracyClass();
            accuracy.ApprovedHorisontal = 0.05;
            accuracy.ApprovedVertical = 0.05;
            accuracy.QuestionableHorisontal = 0.10;
            accuracy.QuestionableVertical = 0.10;
            BenchmarkTestClass test = new BenchmarkTestClass();
            test.BenchMarkAccuracy = accuracy;
            test.OffsetHorisontalInMeters = horisontal;
            test.OffsetVerticalInMeters = vertical;

            // The limits and both offsets are set before this call, whose grade the test reads
            // from AccuracyResult.
            test.SetAccuaryResult();

            Assert.Equal(expected, test.AccuracyResult);
        }

        private static CommonStructs.DebugLogStruct Log(long iD, DateTime timeUpLoaded)
        {
            CommonStructs.DebugLogStruct log = new CommonStructs.DebugLogStruct();
            log.ID = iD;
            log.TimeUpLoaded = new DateTimeDP(timeUpLoaded);
            return log;
        }

        [Fact]
        public void DebugLogs_SortLatestUploadFirst()
        {
            DateTime ten = new DateTime(2026, 3, 1, 10, 0, 0, DateTimeKind.Local);
            // Log 2 is stored in UTC yet is expected between the other two, so the order follows
            // the moment, not the DateTime kind: latest upload first gives 3, 2, 1.
            CommonStructs.DebugLogStruct[] logs = new CommonStructs.DebugLogStruct[] { Log(1, ten), Log(3, ten.AddHours(2)), Log(2, ten.AddHours(1).ToUniversalTime()) };

            Array.Sort(logs);

            Assert.Equal(new long[] { 3, 2, 1 }, Array.ConvertAll(logs, log => log.ID));
            // A log compared with null returns 1.
            Assert.Equal(1, logs[0].CompareTo(null));
        }

        [Fact]
        public void Companies_SortByName()
        {
            CompanyClass b = new CompanyClass(1);
            b.Name = "Bravo";
            CompanyClass a = new CompanyClass(2);
            a.Name = "Alpha";

            // SortByName is expected to return the same two objects in name order.
            Assert.Equal(new CompanyClass[] { a, b }, CompanyClass.SortByName(new CompanyClass[] { b, a }));
        }

        [Fact]
        public void CoordinateControl_HorisontalOffsetLeavesOutZ()
        {
            CoordinateControlClass control = new CoordinateControlClass();
            control.XDifference = new double[] { 1, 3 };
            control.YDifference = new double[] { 1, 4 };
            control.ZDifference = new double[] { 1, 12 };

            // Index 1 gives the square root of 3 squared plus 4 squared, which is 5; taking in Z's
            // 12 as well would give 13.
            Assert.Equal(5, control.GetHorisontalOffset(1));
        }

        [Fact]
        public void Sites_OrderActiveOnHoldFinished()
        {
            SiteStatus[] statuses = new SiteStatus[] { SiteStatus.Finished, SiteStatus.Active, SiteStatus.OnHold };
            SiteClass[] sites = Array.ConvertAll(statuses, status => new SiteClass { SiteStatus = status });

            // SiteClassComparer puts Active first, then OnHold, then Finished.
            Array.Sort(sites, new SiteClassComparer());

            Assert.Equal(new SiteStatus[] { SiteStatus.Active, SiteStatus.OnHold, SiteStatus.Finished }, Array.ConvertAll(sites, site => site.SiteStatus));
        }

        [Fact]
        public void TextInPlans_HoldsItsLabelAndDisposesItsFont()
        {
            TextInPlansClass label = new TextInPlansClass();
            label.Text = "Manhole 3";
            label.Font = new Font(FontFamily.GenericSansSerif, 12f);
            label.Color = Color.Red;
            // The double position keeps 6500000.125 exactly, which the float Vector3 in Position
            // could not.
            label.PositionInDouble = new dVector3 { X = 6500000.125, Y = 580000.25, Z = 12.5 };
            label.Position = new Vector3 { X = 1f, Y = 2f, Z = 3f };

            label.Dispose();

            // After Dispose the label's Font is disposed, so using it throws ArgumentException.
            Assert.Throws<ArgumentException>(() => label.Font.GetHeight());
            Assert.Throws<NullReferenceException>(() => new TextInPlansClass().Dispose());
        }

        private static UserClass User(string companyName, string username)
        {
            // Both constructor arguments are 1 for every user here; only company and username
            // differ.
            UserClass user = new UserClass(1, 1);
            user.CompanyName = companyName;
            user.Username = username;
            return user;
        }

        [Fact]
        public void Users_SortByCompanyThenUsername_AndHaveAccessRights()
        {
            UserClass[] users = new UserClass[] { User("North", "anna"), User("East", "zed"), User("North", "adam"), User("East", "bo") };

            // Sorts in place by company, then username: East bo, East zed, North adam, North anna.
            UserClass.SortByCompanyAndUserName(users);

            Assert.Equal(new string[] { "bo", "zed", "adam", "anna" }, Array.ConvertAll(users, user => user.Username));
            Assert.NotNull(users[0].AccessRightsInOwnCompany);
            // The parameterless constructor also gives AccessRightsInOwnCompany a value.
            Assert.NotNull(new UserClass().AccessRightsInOwnCompany);
        }
    }
}
