namespace NearAop
{
    using NearAop.Attributes;
    using System;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// 参数名字信息
    /// </summary>
    public class AopParamInfo
    {
        #region Fields
        /// <summary>
        /// Public and non-public, static and instance, so private and static members can be
        /// matched.
        /// </summary>
        private const BindingFlags ALL_MEMBERS 
            = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        private readonly Lazy<ParamNameMapping> paramNameMap;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AopParamInfo"/> class.
        /// 使用名字构建
        /// </summary>
        /// <param name="type">指定类型</param>
        /// <param name="memberName">指定成员名字</param>
        public AopParamInfo(Type type, string memberName)
        {
            // Matches on MemberInfo.ToString() signature text such as "Void Run(Int32)", not the
            // bare name, so overloads are told apart. First throws InvalidOperationException when
            // nothing matches.
            MemberInfo = type.GetMembers(ALL_MEMBERS).First(x => memberName == x.ToString());
            // The parameter mapping is built only on the first read of Mapping.
            paramNameMap = CreateParamNameMapping();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AopParamInfo"/> class.
        /// 使用<see cref="ReflectionIdAttribute"/>的id构建
        /// </summary>
        /// <param name="type">指定类型</param>
        /// <param name="id">成员id</param>
        public AopParamInfo(Type type, int id)
        {
            // The member is chosen by ReflectionIdAttribute.IsTarget. The first match wins, and no
            // match throws InvalidOperationException.
            MemberInfo = type.GetMembers(ALL_MEMBERS).First(x => ReflectionIdAttribute.IsTarget(x, id));
            paramNameMap = CreateParamNameMapping();
        }
        #endregion

        #region Property
        /// <summary>
        /// 成员描述
        /// 如果基类存在重载方法(属性)将指定指定查找成员
        /// </summary>
        public MemberInfo MemberInfo { get; }

        internal ParamNameMapping Mapping => paramNameMap.Value;
        #endregion

        #region method
        private Lazy<ParamNameMapping> CreateParamNameMapping()
        {
            // Properties, fields and events give null here, which yields an empty mapping whose
            // lookups throw.
            return new Lazy<ParamNameMapping>(() => new ParamNameMapping(MemberInfo as MethodInfo));
        }

        /// <summary>
        /// 创建懒加载名字信息
        /// </summary>
        /// <param name="type">指定类型</param>
        /// <param name="memberName">指定成员名字</param>
        /// <returns>名字信息</returns>
        public static Lazy<AopParamInfo> CreateFactory(Type type, string memberName)
        {
            // The member scan is deferred until Value is first read. Lazy's default mode runs the
            // factory once for concurrent readers and caches an exception it throws.
            return new Lazy<AopParamInfo>(() => new AopParamInfo(type, memberName));
        }

        /// <summary>
        /// 创建基于成员的名字信息
        /// </summary>
        /// <param name="member">成员描述</param>
        /// <returns>名字信息</returns>
        public static Lazy<AopParamInfo> CreateFactory(MemberInfo member)
        {
            // The member is looked up again on its DeclaringType by signature text, so member must
            // have a DeclaringType.
            return new Lazy<AopParamInfo>(() => new AopParamInfo(member.DeclaringType, member.ToString()));
        }

        /// <summary>
        /// 创建基于Id的名字信息
        /// </summary>
        /// <typeparam name="T">成员类型</typeparam>
        /// <param name="id">成员Id</param>
        /// <returns>名字信息</returns>
        public static Lazy<AopParamInfo> CreateFactory<T>(int id)
        {
            // T is the type whose members are searched for the id.
            return new Lazy<AopParamInfo>(() => new AopParamInfo(typeof(T), id));
        }
        #endregion
    }
}
