namespace NearAop
{
    using NearAop.Obfuscateds;
    using System;

    /// <summary>
    /// 指定Aop特性处理时的类型(默认自动处理)
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class SetCancelObfuscatedAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetCancelObfuscatedAttribute"/> class.
        /// </summary>
        /// <param name="memberType">指定类型</param>
        public SetCancelObfuscatedAttribute(MemberType memberType = MemberType.Auto)
        {
            // Defaults to MemberType.Auto. Only this constructor assigns the value.
            MemberType = memberType;
        }

        #region Property
        /// <summary>
        /// Gets the 获取指定的类型
        /// </summary>
        public MemberType MemberType { get; private set; }
        #endregion
    }
}
