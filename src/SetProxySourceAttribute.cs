namespace NearAop
{
    using NearAop.Interfaces;
    using System;

    /// <summary>
    /// 指定容纳代理实例的类或属性成员(只支持属性或变量类型)
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Property | AttributeTargets.Field,
        AllowMultiple = false,
        Inherited = true)]
    public sealed class SetProxySourceAttribute : Attribute, IAopSetProxySource
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SetProxySourceAttribute"/> class.
        /// </summary>
        public SetProxySourceAttribute()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SetProxySourceAttribute"/> class.
        /// </summary>
        /// <param name="proxyTypes">指定代理类的类型</param>
        public SetProxySourceAttribute(params Type[] proxyTypes)
        {
            // A call with no arguments resolves to the parameterless constructor, which keeps the
            // empty array. CastType's error message points to this attribute.
            ProxyTypes = proxyTypes;
        }

        #endregion

        #region Property
        /// <summary>
        /// Gets the 获取代理的类型
        /// </summary>
        public Type[] ProxyTypes { get; } = new Type[0];
        #endregion
    }
}
