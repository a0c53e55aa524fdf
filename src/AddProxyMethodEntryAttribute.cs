namespace NearAop
{
    using NearAop.Interfaces;
    using System;

    /// <summary>
    /// 添加方法入口委托
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Method,
        AllowMultiple = true,
        Inherited = true)]
    public sealed class AddProxyMethodEntryAttribute
        : MethodProxyBase,
          IAopProxyMethodOnEntry
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddProxyMethodEntryAttribute"/> class.
        /// </summary>
        /// <param name="proxyType">指定代理类的类型</param>
        public AddProxyMethodEntryAttribute(Type proxyType) : base(proxyType)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether 指定是否将代理实例参数值设置给目标参数
        /// 默认false
        /// </summary>
        public bool IsUpdateValue { get; set; }
    }
}
