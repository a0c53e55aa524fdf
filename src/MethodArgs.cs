namespace NearAop
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;

    /// <summary>
    /// 方法参数
    /// 所有参数都在Aop层重新组织,意味着使用ref,out关键字将不会由反射调用直接传递,请使用:SetValue,OutValue
    /// </summary>
    public partial class MethodArgs
    {
        #region Fields
        private readonly Lazy<AopParamInfo> aopParam;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodArgs"/> class.
        /// </summary>
        /// <param name="aopParam">参数信息</param>
        /// <param name="sender">指定方法所属成员</param>
        public MethodArgs(Lazy<AopParamInfo> aopParam, object sender)
        {
            // aopParam is not evaluated here. Reflection runs on the first access to NameMap or
            // MethodInfo.
            this.aopParam = aopParam;
            Sender = sender;
        }
        #endregion

        #region property
        /// <summary>
        /// Reading this forces both the member lookup and the parameter mapping.
        /// </summary>
        private ParamNameMapping NameMap => aopParam.Value.Mapping;
        /// <summary>
        /// Gets MethodInfo
        /// </summary>
        public MethodInfo MethodInfo => aopParam.Value.MemberInfo as MethodInfo;

        /// <summary>
        /// Gets the 获取(指定方法所属成员)
        /// 类为类型值,对象成员为对象
        /// </summary>
        public object Sender { get; }

        /// <summary>
        /// 获取Sender的类型
        /// </summary>
        /// <returns>类型</returns>
        public Type GetSenderType()
        {
            // Sender is a Type for static members and an instance otherwise, so both yield the
            // declaring type.
            return Sender as Type ?? Sender.GetType();
        }

        /// <summary>
        /// Gets the 获取参数名列表
        /// </summary>
        public string[] ParamNames => NameMap.ParamNames;
        #endregion

        #region method
        /// <summary>
        /// (支持类型最多支持10个可定义类型)
        /// 支持一个参数有输出的参数类型
        /// 设计给扩展
        /// Set(string name,object value)
        /// Set(int index,object value)
        /// 用于输出参数的值使用
        /// </summary>
        public void OutValue()
        {
            //具体生成类型实现
        }

        /// <summary>
        /// Gets a value indicating 是否是无返回值类型
        /// </summary>
        public bool IsVoid => MethodInfo.ReturnType == typeof(void);
        #endregion
    }
}
