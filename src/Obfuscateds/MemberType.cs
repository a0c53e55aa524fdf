namespace NearAop.Obfuscateds
{
    /// <summary>
    /// Aop特性处理时的成员类型
    /// </summary>
    public enum MemberType
    {
        /// <summary>
        /// 自动处理
        /// </summary>
        Auto,
    }
}
