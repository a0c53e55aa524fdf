namespace NearAop
{
    using NearAop.Interfaces;
    using System;

    /// <summary>
    /// 添加属性读委托
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property,
        AllowMultiple = false,
        Inherited = true)]
    public sealed class AddProxyPropertyGetAttribute :
        Attribute,
        IAopProxyPropertyGet
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AddProxyPropertyGetAttribute"/> class.
        /// </summary>
        public AddProxyPropertyGetAttribute()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddProxyPropertyGetAttribute"/> class.
        /// </summary>
        /// <param name="proxyType">指定代理类的类型</param>
        public AddProxyPropertyGetAttribute(Type proxyType)
        {
            // Only this constructor sets ProxyType. The parameterless one leaves it null.
            ProxyType = proxyType;
        }
        #endregion

        #region Property
        /// <inheritdoc/>
        public Type ProxyType { get; }
        #endregion
    }
}
