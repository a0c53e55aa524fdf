namespace NearAop
{
    using NearAop.Interfaces;
    using System;

    /// <summary>
    /// 添加属性读写委托
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property,
        AllowMultiple = false,
        Inherited = true)]
    public sealed class AddProxyPropertyAttribute :
        Attribute,
        IAopProxyPropertySet,
        IAopProxyPropertyGet
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AddProxyPropertyAttribute"/> class.
        /// </summary>
        public AddProxyPropertyAttribute()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddProxyPropertyAttribute"/> class.
        /// </summary>
        /// <param name="proxyType">指定代理类的类型</param>
        public AddProxyPropertyAttribute(Type proxyType)
        {
            // The parameterless constructor leaves ProxyType null. IsTestEquals defaults to true
            // with either constructor.
            ProxyType = proxyType;
        }

        /// <summary>
        /// Gets or sets a value indicating whether 指定是否测试新老是否相等
        /// 默认true
        /// </summary>
        public bool IsTestEquals { get; set; } = true;
        #endregion

        #region Property
        /// <inheritdoc/>
        public Type ProxyType { get; }
        #endregion
    }
}
