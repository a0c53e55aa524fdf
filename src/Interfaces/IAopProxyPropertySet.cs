namespace NearAop.Interfaces
{
    using System;

    /// <summary>
    /// 属性写代理
    /// </summary>
    public interface IAopProxyPropertySet : IAop
    {
        /// <summary>
        /// Gets the 代理类的类型
        /// </summary>
        Type ProxyType { get; }
    }
}
