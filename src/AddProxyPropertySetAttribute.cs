namespace NearAop
{
    using NearAop.Interfaces;
    using System;

    /// <summary>
    /// 添加属性写委托
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property,
        AllowMultiple = false,
        Inherited = true)]
    public sealed class AddProxyPropertySetAttribute : Attribute,
        IAopProxyPropertySet
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AddProxyPropertySetAttribute"/> class.
        /// </summary>
        public AddProxyPropertySetAttribute()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddProxyPropertySetAttribute"/> class.
        /// </summary>
        /// <param name="proxyType">指定代理类的类型</param>
        public AddProxyPropertySetAttribute(Type proxyType)
        {
            // Without a type argument ProxyType stays null. The equality test defaults to true
            // either way.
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
