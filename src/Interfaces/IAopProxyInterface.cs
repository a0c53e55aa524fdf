namespace NearAop.Interfaces
{
    using System;

    /// <summary>
    /// 代理接口
    /// </summary>
    public interface IAopProxyInterface : IAop
    {
        /// <summary>
        /// Gets the 代理类的类型
        /// </summary>
        Type ProxyType { get; }
    }
}
