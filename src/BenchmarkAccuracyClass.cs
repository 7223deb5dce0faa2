/*
 * Holds four limits in meters, an approved and a questionable one for each of the horizontal and
 * vertical offsets, which BenchmarkTestClass.SetAccuaryResult reads to grade a test.
 */
namespace ClassDefinitions
{
    /// <summary>
    /// The accuracy limits, in meters, that a benchmark test's offsets are graded against.
    /// </summary>
    public class BenchmarkAccuracyClass
    {
        /// <summary>
        /// Each setter stores the value as given; with the limits 0.05 and 0.10 used in
        /// RecordsTests, a 0.08 vertical offset is graded questionable.
        /// </summary>
        private double approvedHorisontal;
        public double ApprovedHorisontal
        {
            get { return approvedHorisontal; }
            set { approvedHorisontal = value; }
        }

        private double approvedVertical;
        public double ApprovedVertical
        {
            get { return approvedVertical; }
            set { approvedVertical = value; }
        }

        private double questionableHorisontal;
        public double QuestionableHorisontal
        {
            get { return questionableHorisontal; }
            set { questionableHorisontal = value; }
        }

        private double questionableVertical;
        public double QuestionableVertical
        {
            get { return questionableVertical; }
            set { questionableVertical = value; }
        }
    }
}
