namespace NearAop
{
    using NearAop.Interfaces;
    using System;

    /// <summary>
    /// 添加方法退出委托
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Method,
        AllowMultiple = true,
        Inherited = true)]
    public sealed class AddProxyMethodExitAttribute
        : MethodProxyBase,
          IAopProxyMethodOnExit
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddProxyMethodExitAttribute"/> class.
        /// </summary>
        /// <param name="proxyType">指定代理类的类型</param>
        public AddProxyMethodExitAttribute(Type proxyType) : base(proxyType)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether 指定是否将目标实例参数值给代理实例
        /// </summary>
        public bool IsSetValueOnExit { get; set; }
    }
}
