namespace NearAop.Interfaces
{
    using System;

    /// <summary>
    /// 属性读代理
    /// </summary>
    public interface IAopProxyPropertyGet : IAop
    {
        /// <summary>
        /// Gets the 代理类的类型
        /// </summary>
        Type ProxyType { get; }
    }
}
