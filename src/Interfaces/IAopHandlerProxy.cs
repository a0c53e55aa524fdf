namespace NearAop.Interfaces
{
    /// <summary>
    /// 代理类实现的接口,接收被代理对象
    /// </summary>
    public interface IAopHandlerProxy
    {
        /// <summary>
        /// Gets or sets the 被代理对象
        /// </summary>
        object SourceData { get; set; }
    }
}
