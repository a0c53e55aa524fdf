namespace NearAop
{
    using NearAop.Interfaces;
    using System;

    /// <summary>
    /// 添加方法等待前后委托
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Method,
        AllowMultiple = true,
        Inherited = true)]
    public sealed class AddProxyMethodAttribute
        : MethodProxyBase,
          IAopProxyMethodOnExit,
          IAopProxyMethodOnEntry
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddProxyMethodAttribute"/> class.
        /// </summary>
        /// <param name="proxyType">指定代理类的类型</param>
        public AddProxyMethodAttribute(Type proxyType) : base(proxyType)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether 指定是否将目标实例参数值给代理实例
        /// </summary>
        public bool IsSetValueOnExit { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether 指定是否将代理实例参数值设置给目标参数
        /// 默认false
        /// </summary>
        public bool IsUpdateValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether 指定是否全部启用
        /// </summary>
        public bool IsAllEnabled
        {
            // True only when both flags are true. Setting assigns both, so setting false clears
            // both, and setting one flag alone leaves this false.
            get => IsUpdateValue && IsSetValueOnExit;
            set
            {
                IsUpdateValue = value;
                IsSetValueOnExit = value;
            }
        }
    }
}
