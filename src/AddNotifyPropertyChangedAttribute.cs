namespace NearAop
{
    using NearAop.Interfaces;
    using System;

    /// <summary>
    /// 添加属性事件
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property,
        AllowMultiple = false,
        Inherited = true)]
    public sealed class AddNotifyPropertyChangedAttribute : Attribute, IAopNotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets a value indicating whether 指定是否测试新老是否相等
        /// 默认true
        /// </summary>
        public bool IsTestEquals { get; set; } = true;
    }
}
