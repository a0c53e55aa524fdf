namespace NearAop
{
    using NearAop.Interfaces;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 阻止继承父类的Aop功能
    /// 默认情况下:
    /// 类 - 所有功能
    /// 方法 - 方法相关的功能
    /// 属性 - 属性相关的功能
    /// 变量 - 事件
    /// 事件 - 事件
    /// 有其他指定要求根据相应属性定义.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class |
                    AttributeTargets.Method |
                    AttributeTargets.Property |
                    AttributeTargets.Field |
                    AttributeTargets.Event,
                    AllowMultiple = false,
                    Inherited = true)]
    public sealed class SetCancelAopAttribute : Attribute,
        IAopSetCancel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetCancelAopAttribute"/> class.
        /// </summary>
        public SetCancelAopAttribute()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SetCancelAopAttribute"/> class.
        /// </summary>
        /// <param name="types">指定要阻止的类型</param>
        public SetCancelAopAttribute(params Type[] types)
        {
            // The parameterless constructor leaves CancelTypes null, not empty. A call with no
            // arguments resolves to that overload, so null means no specific types were named.
            CancelTypes = types;
        }

        /// <summary>
        /// Gets the 获取继承父类的Aop功能
        /// </summary>
        public IEnumerable<Type> CancelTypes { get; }
    }
}
