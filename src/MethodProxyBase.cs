namespace NearAop
{
    using NearAop.Interfaces;
    using System;

    /// <summary>
    /// 方法代理特性基类
    /// </summary>
    public abstract class MethodProxyBase : Attribute, IAop
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodProxyBase"/> class.
        /// </summary>
        /// <param name="proxyType">指定代理类的类型</param>
        public MethodProxyBase(Type proxyType)
        {
            // Stored as given, without a null check. The property is virtual, so derived
            // attributes may supply a different value.
            ProxyType = proxyType;
        }

        /// <summary>
        /// Gets or sets the 代理类的类型
        /// </summary>
        public virtual Type ProxyType { get; protected set; }

        /// <summary>
        /// Gets or sets the 处理方法名
        /// </summary>
        public virtual string? HandlerName { get; set; }
    }
}
