namespace NearAop.Tests
{
    using NearAop.Attributes;

    /// <summary>
    /// Base of <see cref="Sample"/>, whose tags the override inherits.
    /// </summary>
    public class SampleBase
    {
        /// <summary>
        /// Tagged here, overridden untagged in <see cref="Sample"/>.
        /// </summary>
        /// <param name="count">count</param>
        /// <returns>the count</returns>
        [ReflectionName("run")]
        [ReflectionId(7)]
        public virtual int Run(int count) => count;
    }
}
