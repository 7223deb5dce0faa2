namespace ClassDefinitions
{
    /// <summary>
    /// The benchmark that a benchmark test was taken on.
    /// </summary>
    public class BenchmarkClass
    {
    }
}
