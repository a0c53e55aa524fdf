namespace NearAop.Tests
{
    using NearAop.Interfaces;

    /// <summary>
    /// A caller's proxy class.
    /// </summary>
    public class SampleProxy : IAopHandlerProxy
    {
        /// <inheritdoc/>
        public object SourceData { get; set; } = new object();
    }
}
