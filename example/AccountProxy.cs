namespace NearAop.Example
{
    using NearAop.Interfaces;

    /// <summary>
    /// 代理类:接收被代理的账户
    /// </summary>
    public class AccountProxy : IAopHandlerProxy
    {
        /// <inheritdoc/>
        public object SourceData { get; set; } = "(none)";
    }
}
