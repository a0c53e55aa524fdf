namespace NearAop
{
    using NearAop.Interfaces;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 添加代理接口功能
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class,
        AllowMultiple = true,
        Inherited = true)]
    public sealed class AddProxyInterfaceAttribute : Attribute, IAopProxyInterface
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddProxyInterfaceAttribute"/> class.
        /// </summary>
        /// <param name="proxyType">指定代理类的类型</param>
        /// <param name="targetTypes">指定更多的兼容代理目标类</param>
        public AddProxyInterfaceAttribute(Type proxyType, params Type[] targetTypes)
        {
            // With no extra types the params array is empty, not null, so TargetTypes is empty.
            // This replaces the initializer's value.
            ProxyType = proxyType;
            TargetTypes = targetTypes;
        }

        /// <summary>
        /// Gets the 获取代理的目标类
        /// </summary>
        public IEnumerable<Type> TargetTypes { get; } = new Type[0];

        /// <inheritdoc/>
        public Type ProxyType { get; }
    }
}
